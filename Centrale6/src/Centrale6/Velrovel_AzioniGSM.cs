/*
 * Edits the GSM settings held in the panel memory image _ram across five tabs: actions triggered
 * by incoming calls or SMS, a command list with up to two macros per slot, outgoing SMS texts,
 * remaining-credit checks, and survival settings. The constructor builds the grids and then loads
 * every tab from _ram through the StructToForm family. The FormToStruct family copies every tab
 * back into _ram when the form closes, before printing and before a write. The read and write
 * toolbar handlers move _ram to and from the panel through Comm, and lock this toolbar and the
 * main form's navigation while they run. Grid value lists are built from description tables in
 * _ram, so they change whenever _ram is reloaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Centrale6
{
	/// <summary>
	/// One instance edits one _ram for its whole life. Every tab reads from that field and writes
	/// back to it, and the drop-down lists in the grids take their captions from _ram's description
	/// tables and from the string table in _DatiGlobali.
	/// </summary>
	public class Velrovel_AzioniGSM : System.Windows.Forms.Form
	{
		/// <summary>
		/// Macro type codes for built-in actions. They sit above the 1..8 range used by ordinary
		/// macros (list value i+1 for table index i), so the two kinds never overlap in tipo_macro
		/// or tipo_macro2.
		/// </summary>
		public const byte RichiestaCredito          =128;
		/// <summary>
		/// Esclusione and Inclusione are never offered by GetTipoMacro. They are recognised only
		/// when they come from _ram: GetMacro gives them a caption, and GetParametriMacro treats
		/// them as fixed types that lock the second macro of the row.
		/// </summary>
		public const byte Esclusione                =129;
		public const byte Inclusione                =130;
		public const byte Client                    =131;
		/// <summary>
		/// Code is the only built-in type offered in the second type column. Choosing it in either
		/// type column makes ugListaComandi_CellListSelect show a message before the parameter list
		/// is rebuilt.
		/// </summary>
		public const byte Code                      =132;

		/// <summary>
		/// The memory image that every tab reads and writes. Comm receives it by ref on read and
		/// write, and the print form receives it as well, so all of them see the values the tabs
		/// stored last.
		/// </summary>
		private general.Tag_RAM_Globale             _ram;
		/// <summary>
		/// Passed by ref to Comm and to the firmware revision check, which can update it, and later
		/// handed to the print form.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici  _Cliente;
		private globaldef.globaldatatype            _DatiGlobali;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		/// <summary>
		/// The main form supplies gModello, which filters the macro types, and the navigation
		/// controls that AbilitaDisabilitaOperazioni locks. After a read it also receives the
		/// events through aggiungiEventi.
		/// </summary>
		private formMain                            _myForm;
		/// <summary>
		/// Column index of the checkbox header that was right-clicked last, or -1 when the click
		/// was elsewhere. SelectAll, DeSelectAll and InvertiAll use it as the target column.
		/// </summary>
		private int                                 indiceColonnaAzioniGSM;
		private System.Windows.Forms.ToolStripButton   toolStripButton1;
		private System.Windows.Forms.ToolStripButton   toolStripButton2;
		private System.Windows.Forms.ToolStripProgressBar   toolStripProgressBar1;
		/// <summary>
		/// Each data source backs one grid. Rows are added through the data source, while most
		/// values are read back through the bound grid, so each row index names the same slot in
		/// both.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udListaComandi;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udSms;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udAzioniGSM;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ContextMenuStrip menuselezione;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.TabPage tpCreditoResiduo;
		private Infragistics.Win.Misc.UltraGroupBox ugCreditoResiduo;
		private System.Windows.Forms.Label lbintrich;
		private System.Windows.Forms.NumericUpDown nudintrich;
		private System.Windows.Forms.Label lbLimiteCre;
		private System.Windows.Forms.NumericUpDown nudLimiteCre;
		private System.Windows.Forms.CheckBox rbabilita;
		private System.Windows.Forms.GroupBox gbManuale;
		private System.Windows.Forms.GroupBox gbrisposta;
		private System.Windows.Forms.RadioButton rbSmsrispo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbnumrisp;
		private System.Windows.Forms.RadioButton rbchiamrispo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbsmsrisp;
		private System.Windows.Forms.Label lbsmsrisp;
		private System.Windows.Forms.Label lbnumrisp;
		private System.Windows.Forms.GroupBox gbrichiesta;
		private System.Windows.Forms.RadioButton rbrichiestaSms;
		private System.Windows.Forms.Label lbsmsrich;
		private System.Windows.Forms.RadioButton rbChiamata;
		private System.Windows.Forms.Label lbNumrich;
		private System.Windows.Forms.CheckBox rbComandorete;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbsmsrich;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbnumrich;
		private System.Windows.Forms.RadioButton rbManuale;
		private System.Windows.Forms.RadioButton rbAutomatico;
		private System.Windows.Forms.TabPage tpInvioSMS;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugSms;
		private System.Windows.Forms.TabPage tpListaComandi;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugListaComandi;
		private System.Windows.Forms.TabPage tpAzioni;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugAzioniGSM;
		private System.Windows.Forms.TabControl tcAzioniGSM;
		private System.Windows.Forms.TabPage tpSurvival;
		private Infragistics.Win.Misc.UltraGroupBox ugSopravvivenza;
		private System.Windows.Forms.CheckBox chkEnable;
		private System.Windows.Forms.GroupBox gbParSurvive;
		private System.Windows.Forms.Label lblNumeroTentativi;
		private System.Windows.Forms.NumericUpDown nudNumTentativi;
		private System.Windows.Forms.Label lblTempoIntervallo;
		private System.Windows.Forms.NumericUpDown nudTempoIntervallo;
		private System.Windows.Forms.RadioButton rbSlave;
		private System.Windows.Forms.RadioButton rbMaster;
		private Infragistics.Win.Misc.UltraLabel lblNumeroTelefonico2;
		private System.Windows.Forms.TextBox txtNumeroTelefonico2;
		private Infragistics.Win.Misc.UltraLabel lblNumeroTelefonico1;
		private System.Windows.Forms.TextBox txtNumeroTelefonico1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoIntervallo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		public System.Windows.Forms.ToolStrip toolStrip1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region Init
        /// <summary>
        /// Builds the GSM settings form over the shared panel image in ram. The order matters:
        /// captions are set first, then the grid columns and value lists are created, and only then
        /// does StructToForm fill rows, since rows can only be added to columns that already exist.
        /// </summary>
        public Velrovel_AzioniGSM(ref general.Tag_RAM_Globale ram,globaldef.globaldatatype DatiGlobali,globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,formMain myForm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The fields are stored before ImpostaLingua and Inizializza run, because the captions
			// come from _DatiGlobali.StringheGlobali and the value lists are built from _ram and
			// _myForm.gModello.
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_Cliente = cliente;
			_pb=pb;
			_myForm=myForm;

			ImpostaLingua();
			Inizializza();
			// Loading the credit tab changes rbabilita, so rbabilita_CheckedChanged and
			// rbAutomatico_CheckedChanged already fire here, while the form is being constructed.
			StructToForm();

		}
        /// <summary>
        /// Sets up the "actions from GSM" grid: one row per phone slot. Columns are gathered into
        /// header groups for incoming call (number and code), incoming SMS (text) and the actions
        /// taken.
        /// </summary>
        private void InizializzaGridAzioniGSM()
        {
            // The grid is bound to udAzioniGSM in InitializeComponent, so the columns added to the
            // data source below can be reached through ugAzioniGSM.DisplayLayout.Bands[0] right
            // after they are added.
            udAzioniGSM.Band.Key                = "RIGHE";
            // _conta holds the 1-based slot number as text. It is filled on load and cannot be
            // edited, so it always matches the row's position.
            udAzioniGSM.Band.Columns.Add("_conta").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udAzioniGSM.Band.Columns.Add("_numero");
            udAzioniGSM.Band.Columns.Add("_codice");
            udAzioniGSM.Band.Columns.Add("_testo_sms");
            udAzioniGSM.Band.Columns.Add("_macro");
            // _deviazione is typed bool so that its checkbox stores true or false.
            // FormToStruct_AzioniGSM turns this into rifiuta as 1 or 0.
            udAzioniGSM.Band.Columns.Add("_deviazione", typeof(bool));
            // _ab_dev has no declared type. On load it receives the bool buff from
            // StructToForm_AzioniGSM, and it is read with Convert.ToBoolean when saving and when
            // clicked.
            udAzioniGSM.Band.Columns.Add("_ab_dev");

            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_conta"].Header.Caption         = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,100);
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_conta"].Width                  = 40; 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_conta"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                                                          
            // Colonna Telefono 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_numero"].Header.Caption        = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,101); 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_numero"].Width                 = 100;                         
            // Limited to 20 so the text fits the 20-byte numero buffer that SetNumero fills.
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_numero"].MaxLength             = 20;                          

            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_codice"].Header.Caption        = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,102); 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_codice"].Width                 = 100;                         
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_codice"].Style                 = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // Values are code indexes 0..MAX_NUM_CODICI-1. A stored 0xFF is turned into 0 on load
            // so that it matches an entry in this list.
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_codice"].ValueList             = GetCodici();                 

            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_testo_sms"].Header.Caption        = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,103); 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_testo_sms"].Width                 = 120;                         
            // Limited to 16 characters, the same limit as the command description column.
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_testo_sms"].MaxLength             = 16;                          

            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_macro"].Header.Caption       = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,104); 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_macro"].Width                = 120; 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_macro"].Style                = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;    
            // Values are command list indexes, plus 255 for "none"; GetMacroSmartLink builds them.
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_macro"].ValueList            = GetMacroSmartLink();   

            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_deviazione"].Header.Caption   = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,105);  
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_deviazione"].Width            = 95; 
            // A click toggles this checkbox freely on every row. Only _ab_dev is kept to one
            // ticked row, by ugAzioniGSM_Click.
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_deviazione"].Style            = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                                                            
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_ab_dev"].Header.Caption       = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,106); 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_ab_dev"].Width                = 98; 
            ugAzioniGSM.DisplayLayout.Bands[0].Columns["_ab_dev"].Style                = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;


            // The groups are created in display order: a blank-titled group over the row number,
            // then incoming call, incoming SMS and actions. Each column below is assigned to
            // exactly one of them.
            Infragistics.Win.UltraWinGrid.UltraGridBand ugb = ugAzioniGSM.DisplayLayout.Bands[0];

            Infragistics.Win.UltraWinGrid.UltraGridGroup baseGroup;
            baseGroup = ugb.Groups.Add("_grp_base", "");

            Infragistics.Win.UltraWinGrid.UltraGridGroup entranteChiamataGroup;
            entranteChiamataGroup = ugb.Groups.Add("_grp_chiamate_entranti", myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,107));

            Infragistics.Win.UltraWinGrid.UltraGridGroup entranteSmsGroup;
            entranteSmsGroup = ugb.Groups.Add("_grp_sms_entranti", myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,108));

            Infragistics.Win.UltraWinGrid.UltraGridGroup azioni;
            azioni = ugb.Groups.Add("_grp_azioni", myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,109));

            // The slot number column sits alone in the untitled base group, so it shows with no
            // group caption above it.
            baseGroup.Columns.Add(ugAzioniGSM.DisplayLayout.Bands[0].Columns["_conta"]);

            entranteChiamataGroup.Columns.Add(ugAzioniGSM.DisplayLayout.Bands[0].Columns["_numero"]);
            entranteChiamataGroup.Columns.Add(ugAzioniGSM.DisplayLayout.Bands[0].Columns["_codice"]);

            entranteSmsGroup.Columns.Add(ugAzioniGSM.DisplayLayout.Bands[0].Columns["_testo_sms"]);

            azioni.Columns.Add(ugAzioniGSM.DisplayLayout.Bands[0].Columns["_macro"]);
            azioni.Columns.Add(ugAzioniGSM.DisplayLayout.Bands[0].Columns["_deviazione"]);
            azioni.Columns.Add(ugAzioniGSM.DisplayLayout.Bands[0].Columns["_ab_dev"]);



        }
        /// <summary>
        /// Sets up the command list grid. Each row holds two macro type and parameter pairs plus a
        /// confirmation mode. The parameter lists start as a lone "-" and are replaced per row once
        /// the macro type is known.
        /// </summary>
        private void InizializzaGridListaComandi()
        {
            // The grid is bound to udListaComandi, so the columns added here are reached through
            // ugListaComandi.DisplayLayout.Bands[0] in the lines that follow.
            udListaComandi.Band.Key = "RIGHE";
            udListaComandi.Band.Columns.Add("_conta").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
            udListaComandi.Band.Columns.Add("_descrizione");
            udListaComandi.Band.Columns.Add("_tipo_macro");
            udListaComandi.Band.Columns.Add("_parametro");
            udListaComandi.Band.Columns.Add("_tipo_macro2");
            udListaComandi.Band.Columns.Add("_parametro2");
            // _conferma holds a single mode value rather than the raw stored byte; see
            // ValoreConferma for how a byte is reduced on load.
            udListaComandi.Band.Columns.Add("_conferma");


            ugListaComandi.DisplayLayout.Bands[0].Columns["_Conta"].CellAppearance.BackColor=System.Drawing.Color.LightSteelBlue;
            ugListaComandi.DisplayLayout.Bands[0].Columns["_Conta"].Header.Caption=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,110);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_Conta"].Width = 45;

            ugListaComandi.DisplayLayout.Bands[0].Columns["_descrizione"].Header.Caption = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,111);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_descrizione"].Width = 100;
            ugListaComandi.DisplayLayout.Bands[0].Columns["_descrizione"].MaxLength=16;

            // Opt 1 adds the credit request, client and code entries to the first type column
            // only.
            ugListaComandi.DisplayLayout.Bands[0].Columns["_tipo_macro"].ValueList=GetTipoMacro(1);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_tipo_macro"].Header.Caption = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,112);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_tipo_macro"].Width = 100;

            // This shared list is only the column default. StructToForm_ListaComandi and
            // CellListSelect give each cell its own list, which takes the place of this one for
            // that cell.
            ugListaComandi.DisplayLayout.Bands[0].Columns["_parametro"].ValueList=GetParametri();
            ugListaComandi.DisplayLayout.Bands[0].Columns["_parametro"].Header.Caption = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,113);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_parametro"].Width = 100;

            // Opt 2 adds only the code entry to the second type column.
            ugListaComandi.DisplayLayout.Bands[0].Columns["_tipo_macro2"].ValueList=GetTipoMacro(2);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_tipo_macro2"].Header.Caption = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,114);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_tipo_macro2"].Width = 100;

            ugListaComandi.DisplayLayout.Bands[0].Columns["_parametro2"].ValueList=GetParametri();
            ugListaComandi.DisplayLayout.Bands[0].Columns["_parametro2"].Width = 100;
            ugListaComandi.DisplayLayout.Bands[0].Columns["_parametro2"].Header.Caption = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,115);

            // Confirmation values 0, 1, 2 and 4 match the single bit that ValoreConferma keeps
            // from the stored byte.
            ugListaComandi.DisplayLayout.Bands[0].Columns["_conferma"].ValueList=GetConferma(0);
            ugListaComandi.DisplayLayout.Bands[0].Columns["_conferma"].Width = 78;
            ugListaComandi.DisplayLayout.Bands[0].Columns["_conferma"].Header.Caption = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,116);

        }
        /// <summary>
        /// Sets up the SMS grid, with a read-only slot number and one text column whose length is
        /// capped by the struct size.
        /// </summary>
        private void InizializzaGridSMS()
        {
            // The band key matches the other two data sources; the grid reads these columns
            // through Bands[0].
            udSms.Band.Key = "RIGHE";
            udSms.Band.Columns.Add("_conta").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
            udSms.Band.Columns.Add("_sms");

            ugSms.DisplayLayout.Bands[0].Columns["_Conta"].Width = 40;
            ugSms.DisplayLayout.Bands[0].Columns["_Conta"].CellAppearance.BackColor=System.Drawing.Color.LightSteelBlue;
            ugSms.DisplayLayout.Bands[0].Columns["_Conta"].Header.Caption=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,117);

            // The editor limit follows the struct size, so the stored text cannot grow past what
            // the panel holds.
            ugSms.DisplayLayout.Bands[0].Columns["_sms"].MaxLength = general.MAX_STRUCT_SMS;
            // The text column is made wide so that a long SMS stays visible; ugSms_InitializeRow
            // later limits typing with an input mask.
            ugSms.DisplayLayout.Bands[0].Columns["_sms"].Width = 580;
            ugSms.DisplayLayout.Bands[0].Columns["_sms"].Header.Caption=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,118);
        }
        private void InizializzaSurvival()
        {
            // Item 0 is stored as ore_minuti 0 and item 1 as 1, so the item order here must match
            // FormToStruct_Survival and StructToForm_Survival.
            CaricaCombo("ORMI", ref cmbUdmTempoIntervallo,0);
        }
        /// <summary>
        /// The grids must be built before StructToForm, which adds rows and then addresses cells by
        /// column key.
        /// </summary>
        private void Inizializza()
        {
            // All four set-up steps only create columns, value lists and combo items. None of them
            // adds rows, which is left to StructToForm.
            InizializzaGridListaComandi();
            InizializzaGridSMS();
            // GetMacroSmartLink here reads the command list that _ram held when the form was
            // created. The labels are rebuilt after a read and each time the actions tab is
            // entered.
            InizializzaGridAzioniGSM();
            InizializzaSurvival();
        }
        #endregion
        #region Imposta Lingua
        /// <summary>
        /// Sets every visible caption and tooltip from the string table. The texts given in the
        /// designer are all overwritten here, so they never reach the user for the controls listed.
        /// </summary>
        private void ImpostaLingua()
        {
            //Impostazione dei Tooltip
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,119);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,120);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,170);
            gbrichiesta.Text            =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,121);
            gbrisposta.Text             =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,122);


            //tabPage
            tpAzioni.Text               =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,138);
            tpListaComandi.Text         =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,139);
            tpInvioSMS.Text             =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,140);
            tpCreditoResiduo.Text       =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,141);
            tpSurvival.Text             =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,142);

            //Credito Residuo
            ugCreditoResiduo.Text       =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,143);
            rbabilita.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,144);
            rbAutomatico.Text           =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,145);
            rbManuale.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,146);
            lbLimiteCre.Text            =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,147);
            lbintrich.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,148);
            gbManuale.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,149);
            // This second assignment to gbrichiesta.Text replaces the one made above, and the same
            // happens below to gbrisposta.Text, so only the later strings are shown.
            gbrichiesta.Text            =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,150);
            rbrichiestaSms.Text         =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,151);
            rbChiamata.Text             =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,152);
            rbComandorete.Text          =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,153);
            lbNumrich.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,154);
            lbsmsrich.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,155);
            gbrisposta.Text             =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,156);
            rbSmsrispo.Text             =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,157);
            rbchiamrispo.Text           =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,158);
            lbnumrisp.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,159);
            lbsmsrisp.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,160);

            //Sopravvivenza
            ugSopravvivenza.Text        =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,161);
            chkEnable.Text              =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,162);
            gbParSurvive.Text           =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,163);
            rbMaster.Text               =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,164);
            rbSlave.Text                =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,165);
            lblTempoIntervallo.Text     =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,166);
            lblNumeroTentativi.Text     =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,167);
            lblNumeroTelefonico1.Text   =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,168);
            lblNumeroTelefonico2.Text   =myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,169);


        }
        #endregion
        #region Metodi Comuni
        /// <summary>
        /// Fills a two-item combo box and selects sel. sel must be 0 or 1. An unknown mode leaves
        /// the combo as it is.
        /// </summary>
        private void CaricaCombo(string mode,ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb,int sel)
        {
            // Both modes clear the items before adding them, so calling again rebuilds the list
            // instead of growing it.
            switch(mode)
            {
                case "SEMI":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,123));
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,124));
                    cmb.SelectedIndex=sel;
                    break;
                case "ORMI":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,125));
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,126));
                    cmb.SelectedIndex=sel;
                    break;
            }
        }
        /// <summary>
        /// Builds the macro type list. Table index i is shown as value i+1, so 0 stays free for
        /// "-". Models G and GP hide values 1, 2, 4 and 7 (indexes 0, 1, 3, 6); every other model
        /// hides only 7. StructToForm_ListaComandi clears the same values for GP so that loaded
        /// rows always match an entry.
        /// </summary>
        private Infragistics.Win.ValueList GetTipoMacro(byte Opt)
        {
            // A new list is built on every call, so the two type columns never share one list
            // object and can hold different built-in entries.
            Infragistics.Win.ValueList ValoreTipo = new Infragistics.Win.ValueList();
            // Value 0 is "-", which FormToStruct_ListaComandi stores as type 0, meaning no macro.
            ValoreTipo.ValueListItems.Add(0, "-");

            // Only indexes 0..7 are offered here. Indexes 8, 11 and 12 are reached only through
            // the fixed codes added below.
            for (byte i = 0;i<8;i++)
            {
                // gModello is read on every pass. Any model not named here falls to the default
                // branch, which behaves like P, P+ and GP+ and hides only index 6.
                switch (_myForm.gModello)
                {
                    // For G, the loop keeps i = 2, 4, 5 and 7, so the list offers "-" followed by
                    // values 3, 5, 6 and 8.
                    case "G":
                        // The single & operators give the same result as && here, because every
                        // operand is a plain comparison.
                        if(i!=0 & i!=1 & i!=3 & i!=6)
                            ValoreTipo.ValueListItems.Add(i+1, _ram.Descrizioni.macro_azionigsm[i].descrizione);    
                        break;
                    case "GP+":
                        if(i!=6)
                            ValoreTipo.ValueListItems.Add(i+1, _ram.Descrizioni.macro_azionigsm[i].descrizione);    
                        break;
                    case "GP":
                        if(i!=0 & i!=1 & i!=3 & i!=6)
                            ValoreTipo.ValueListItems.Add(i+1, _ram.Descrizioni.macro_azionigsm[i].descrizione);    
                        break;
                    case "P":
                    case "P+":
                        if(i!=6)
                            ValoreTipo.ValueListItems.Add(i+1, _ram.Descrizioni.macro_azionigsm[i].descrizione);    
                        break;
                    default:
                        if(i!=6)
                            ValoreTipo.ValueListItems.Add(i+1, _ram.Descrizioni.macro_azionigsm[i].descrizione);    
                        break;
                }
            }

            // Opt selects which built-in entries follow the ordinary ones; any Opt other than 1 or
            // 2 adds none of them.
            if(Opt==1)
            {
                // The fixed codes read their captions from table indexes 8, 11 and 12, not from
                // index code-1 as ordinary macros do.
                ValoreTipo.ValueListItems.Add(RichiestaCredito,_ram.Descrizioni.macro_azionigsm[8].descrizione);
                ValoreTipo.ValueListItems.Add(Client,_ram.Descrizioni.macro_azionigsm[11].descrizione);
                ValoreTipo.ValueListItems.Add(Code,_ram.Descrizioni.macro_azionigsm[12].descrizione);
            }
            if(Opt==2)
            {
                ValoreTipo.ValueListItems.Add((int)Code,_ram.Descrizioni.macro_azionigsm[12].descrizione);
            }
            // The caller attaches the list to a column, so it is built once at start-up and not
            // rebuilt when the model changes.
            return ValoreTipo;
        }
        /// <summary>
        /// Placeholder list holding only "-". StructToForm_ListaComandi and CellListSelect replace
        /// it per row.
        /// </summary>
        private Infragistics.Win.ValueList GetParametri()
        {
            // Colonna Parametri
            Infragistics.Win.ValueList ValoreParametri = new Infragistics.Win.ValueList();
            // Value 0 must exist here, because loaded rows and rows with no parameter store 0 in
            // the parameter cells.
            ValoreParametri.ValueListItems.Add(0, "-");
            return ValoreParametri;
        }
        private void caricaComboParametriMacro(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo,int TipoMacro,byte selected)
        {
            
        }
        /// <summary>
        /// Compares items by the text of their DataValue. It returns the position of the first
        /// match in indice and leaves indice unchanged when nothing matches.
        /// </summary>
        private bool IsItemInList(Infragistics.Win.ValueList myList, string sSelected,ref int indice)
        {
            // indice is written only on a match, so the caller's starting value survives when
            // nothing is found.
            bool ret=false;

            for (int i=0;i<myList.ValueListItems.Count;i++)
            {
                // Comparing text lets the byte passed as selected match DataValues that were added
                // as byte. Example: a list holding 3 and 7 with sSelected "7" gives indice 1 and
                // true.
                if (myList.ValueListItems[i].DataValue.ToString()==sSelected)
                {
                    indice=i;
                    ret=true;
                    break;
                }
            }

            return ret;
        }
        /// <summary>
        /// Builds the parameter list for one macro type and reports back through the ref flags.
        /// IsVuota means only "-" was offered. IsFixed means the type takes no parameter and locks
        /// the second macro. NotInLista means the stored value is not among the choices. Primo is
        /// the first valid scenario or terminal index, or -1 when there is none.
        /// </summary>
        private Infragistics.Win.ValueList GetParametriMacro(byte TipoMacro,byte selected,ref bool IsVuota,ref bool IsFixed,ref bool NotInLista,ref int Primo)
        {
            // indice receives a list position from IsItemInList and is used only to preselect the
            // matching item.
            int indice=0;

            // Colonna Parametri
            Infragistics.Win.ValueList ValoreParametri = new Infragistics.Win.ValueList();
            // Each flag is reset on every call, because the callers reuse the same variables for
            // both macros of a row.
            IsVuota=true;
            NotInLista=true;
            IsFixed=false;

            Primo=-1;
            
            // Only types 1, 5 and 6 get real choices. The built-in fixed types lock the row, and
            // every other value, including 0 and Code, gets only "-" with IsVuota left true.
            switch (TipoMacro)
            {
                case 1:
                    // Type 1 offers one entry per insertion scenario. Its values are scenario
                    // indexes starting at 0.
                    for (byte  i = 0;i<general.MAX_NUM_MODI_INS;i++)
                        ValoreParametri.ValueListItems.Add(i, _ram.Descrizioni.scenario[i].descrizione);
                    // The count is 0 only when MAX_NUM_MODI_INS is 0. In that case "-" is added
                    // and IsVuota stays true.
                    if(ValoreParametri.ValueListItems.Count==0)
                    {
                        ValoreParametri.ValueListItems.Add(0, "-");
                    }
                    else
                    {
                        IsVuota=false;
                        // Scenario values start at 0 and have no gaps, so the first valid entry is
                        // always 0.
                        Primo=0;
                        // Example: selected 2 with at least three scenarios gives indice 2 and
                        // NotInLista false. A stored value past the end leaves NotInLista true,
                        // and the caller then moves the cell to Primo.
                        if(IsItemInList(ValoreParametri, selected.ToString(),ref indice))
                        {
                            NotInLista=false;
                            ValoreParametri.SelectedIndex=indice;
                        }
                    }
                    break;
                case 5:
                case 6:
                    // Types 5 and 6 offer only physical terminals whose tipo_term is 1 or 2.
                    // Values are the terminal indexes, so gaps are normal. For example, if only
                    // terminals 3 and 7 qualify, the list holds 3 and 7 and Primo is 3.
                    for (byte  i = 0;i<general.MAX_NUM_TERMINALI_FISICI;i++)
                    {
                        // A terminal is offered only when tipo_term is exactly 1 or 2. Any other
                        // value, whatever it stands for, leaves that terminal out.
                        if (_ram.Terminali[i].tipo_term==1 || _ram.Terminali[i].tipo_term==2)
                        {
                            ValoreParametri.ValueListItems.Add(i, _ram.Descrizioni.terminali[i].descrizione.Trim());
                            // Primo is set once, by the lowest qualifying index, because later
                            // matches find it no longer -1.
                            if(Primo==-1) Primo=i;
                        }
                    }
                    if(ValoreParametri.ValueListItems.Count==0)
                    {
                        ValoreParametri.ValueListItems.Add(0, "-");
                    }
                    else
                    {
                        IsVuota=false;
                        // Example: the list holds 3 and 7 and selected is 7, which gives indice 1.
                        // indice is a position in the list, not a terminal index.
                        if(IsItemInList(ValoreParametri, selected.ToString(),ref indice))
                        {
                            NotInLista=false;
                            ValoreParametri.SelectedIndex=indice;
                        }
                    }
                    break;
                // These types carry no parameter. The caller uses IsFixed to disable the second
                // macro and to limit the confirmation choices.
                case RichiestaCredito:
                case Esclusione:
                case Inclusione:
                case Client:
                    // IsVuota stays true here, so every caller sets the parameter cell to 0, the
                    // value of the lone "-".
                    IsFixed=true;
                    ValoreParametri.ValueListItems.Add(0, "-");
                    ValoreParametri.SelectedIndex=0;
                    break;
                default :
                    // Unknown types, type 0 and Code all end here with a single "-". NotInLista
                    // stays true, but IsVuota is also true, so callers use the empty branch.
                    ValoreParametri.ValueListItems.Add(0, "-");
                    ValoreParametri.SelectedIndex=0;
                    break;
            }
            return ValoreParametri;
        }
        /// <summary>
        /// opt 0 gives every confirmation mode. opt 1 gives only "-" and 4; it is used for the
        /// fixed macros. Any other opt returns an empty list.
        /// </summary>
        private Infragistics.Win.ValueList GetConferma(byte opt)
        {
            // A new list is built on every call, so each row's _conferma cell can hold its own
            // list without affecting the others.
            Infragistics.Win.ValueList ValoreConferma = new Infragistics.Win.ValueList();

            switch(opt)
            {
                // Value 4 is in both lists, so a stored 0 or 4 still matches an entry when a row
                // switches between a fixed first macro and an ordinary one.
                case 0:
                    ValoreConferma.ValueListItems.Add(0, "-");
                    ValoreConferma.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,127));
                    ValoreConferma.ValueListItems.Add(2, myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,128));
                    ValoreConferma.ValueListItems.Add(4, myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,129));
                    break;
                case 1:
                    ValoreConferma.ValueListItems.Add(0, "-");
                    ValoreConferma.ValueListItems.Add(4, myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,129));
                    break;
            }

            return ValoreConferma;
        }
        /// <summary>
        /// Caption for a stored macro type. Both 0 and 255 mean "none". Ordinary types map to table
        /// index quale-1, so type 3 reads entry 2. An index outside the table gives an empty
        /// caption instead of an exception.
        /// </summary>
        private string GetMacro(byte quale)
        {
            // ret starts empty and is always set by one branch before it is returned.
            string ret = "";

            // 0 and 255 are tested before the switch, so neither reaches the table lookup, where 0
            // would give index -1.
            if (quale==0 || quale==255)
                ret="-";
            else
            {
                switch(quale)
                {
                    case RichiestaCredito:
                        ret=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,130);
                        break;
                    case Esclusione:
                        ret=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,131);
                        break;
                    case Inclusione:
                        ret=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,132);
                        break;
                    case Client:
                        ret=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,133);
                        break;
                    case Code:
                        ret=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,171);
                        break;
                default :
                    try
                    {
                        // Types 1 to 127 and 133 to 254 land here. Example: type 5 reads entry 4.
                        // Any value that runs past the end of the table is caught below.
                        ret=_ram.Descrizioni.macro_azionigsm[quale-1].descrizione;
                    }
                        
                    catch
                    {
                        ret="";
                    }
                    break;
                }
            }
                
            return ret;
        }
        /// <summary>
        /// quale is a 0-based command list index and must be below the size of
        /// AzioniGsm_ListaComandi.
        /// </summary>
        private string GetMacroDesc(byte quale)
        {
            return _ram.AzioniGsm_ListaComandi[quale].descrizione;
        }
        /// <summary>
        /// Lists every command slot for the actions grid, using 255 for none. The label is the
        /// description if there is one, else the caption of the first macro, else the second,
        /// followed by the 1-based slot number. For example, an empty slot 0 with tipo_macro 3
        /// shows the caption of type 3 and "(1)".
        /// </summary>
        private Infragistics.Win.ValueList GetMacroSmartLink()
        {
            // 255 means none here because 0 is a real slot index in this list.
            Infragistics.Win.ValueList ValoreSmt = new Infragistics.Win.ValueList();
            ValoreSmt.ValueListItems.Add(255, "-");

            // An item is added for every slot, even an empty one, so any stored macro_index below
            // MAX_MACRO_SLINK has a matching entry.
            for (byte i=0;i<general.MAX_MACRO_SLINK;i++)
            {
                if (_ram.AzioniGsm_ListaComandi[i].descrizione!="")
                    ValoreSmt.ValueListItems.Add(i, GetMacroDesc(i)+" ("+System.Convert.ToString(i+1)+")");
                else if (_ram.AzioniGsm_ListaComandi[i].tipo_macro!=0)
                    ValoreSmt.ValueListItems.Add(i, GetMacro(_ram.AzioniGsm_ListaComandi[i].tipo_macro)+" ("+System.Convert.ToString(i+1)+")");
                else if (_ram.AzioniGsm_ListaComandi[i].tipo_macro2!=0)
                    ValoreSmt.ValueListItems.Add(i, GetMacro(_ram.AzioniGsm_ListaComandi[i].tipo_macro2)+" ("+System.Convert.ToString(i+1)+")");                
                else
                    ValoreSmt.ValueListItems.Add(i, "("+System.Convert.ToString(i+1)+")");
            }
            return ValoreSmt;
        }
        private Infragistics.Win.ValueList GetCodici()
        {
            // Each item's value is the code index, so a stored code_index must be below
            // MAX_NUM_CODICI to appear with a caption.
            Infragistics.Win.ValueList myCod = new Infragistics.Win.ValueList();

            // The value is the code index itself, starting from 0.
            for (byte i=0;i<general.MAX_NUM_CODICI;i++)
            {
                myCod.ValueListItems.Add(i, _ram.Descrizioni.codici[i].descrizione);
            }
            return myCod;
        }
        private Infragistics.Win.ValueList GetTipo()
        {
            Infragistics.Win.ValueList myTip = new Infragistics.Win.ValueList();
            myTip.ValueListItems.Add(0, "-");

            for (byte i=0;i<general.MAX_NUM_MACRO;i++)
            {
                myTip.ValueListItems.Add(System.Convert.ToByte(i+1), _ram.Descrizioni.macro[i].descrizione);
            }
            return myTip;
        }
        private string GetParametro(byte parametro)
        {
            string[] modelloC=new string[255];
            string valore="";

            return valore;
        }
        /// <summary>
        /// Reduces the stored confirmation byte to one mode, and the lowest set bit wins. For
        /// example, 6 (bits 1 and 2) gives 2, and 5 gives 1. A byte with none of bits 0..2 set
        /// gives 0.
        /// </summary>
        private byte ValoreConferma(byte conferma)
        {
            // Example: 8 has only bit 3 set, so it passes the zero test and none of the bit tests,
            // and the last branch returns 0.
            if(conferma==0) return 0;
            else if (myLib.general.IsBitSet(conferma, 0)) return 1;
            else if (myLib.general.IsBitSet(conferma, 1)) return 2;
            else if (myLib.general.IsBitSet(conferma, 2)) return 4;
            else return 0;
        }
        #endregion

        #region Utility
        /// <summary>
        /// Reads a text that is padded with 0x00 or 0xFF and stops at the first such byte. temp
        /// holds 20 characters, so length must not exceed 20 even when no terminator is met.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            char[] temp=new char[20];
            stringa="";
            for(int i=0; i<length; i++)
            {
                // The single | evaluates both tests. Either byte ends the text, so "12" followed
                // by 0xFF gives "12".
                if (data[i]==0xFF | data[i]==0x00) {return;}
                // Each byte becomes the character with the same code. Example: 0x33 gives '3'.
                temp[i]=System.Convert.ToChar(data[i]);
                stringa+=temp[i];
            }
        }
		/// <summary>
		/// Copies at most length characters and pads the rest with 0x00. An empty or null string
		/// gives all zeros. data must hold at least length bytes.
		/// </summary>
		public void strToByte (string stringa, int length, ref byte [] data)
		{
			char [] car;

			// For null, the first test is true and the second false, so null reaches the all-zero
			// branch together with the empty string.
			if(stringa!= "" && stringa!= null)
			{
				car = new char [1];
				// Example: "AB" with length 4 gives 'A', 'B', 0, 0, and "ABCDE" with length 3
				// keeps only "ABC".
				for (int i=0; i<length; i++)
				{
					if(i<stringa.Length)
					{
						 stringa.CopyTo (i, car, 0, 1);
						 // The character goes through ConvertiToByte, as SetNumero does, so both
						 // writers turn text into bytes the same way.
						 data[i]=myLib.general.ConvertiToByte(car[0]);
					}
					else
					{
                        data[i] = (byte)0x00;
					}
				}
			}
			else
			{
				for (int i=0; i<length; i++)
				{
					data[i]=0x00;
				}
			}

		}
        #endregion
        #region FormToStruct
        /// <summary>
        /// Bit 1 of option_req_credit set means credit checking is off. Bit 0 set means manual
        /// mode, clear means automatic. When checking is off, the limit, interval and manual fields
        /// are left as they are in ram.
        /// </summary>
        public void FormToStruct_CreditoResiduo()
        {
            // The unchecked branch writes only bit 1 and leaves every other credit field as it was
            // in _ram.
            if(!rbabilita.Checked)
            {
                _ram.AzioniGsm_Opzioni.option_req_credit = myLib.general.SetBit(_ram.AzioniGsm_Opzioni.option_req_credit,1,true);
            }
            else
            {
                // The NumericUpDown ranges, 1..99 and 1..240, both fit in a byte, so
                // Convert.ToByte receives a value it can store.
                _ram.AzioniGsm_AltriPar.LimiteCredito=System.Convert.ToByte(nudLimiteCre.Value);
                _ram.AzioniGsm_AltriPar.intervallorichcre=System.Convert.ToByte(nudintrich.Value);
                _ram.AzioniGsm_Opzioni.option_req_credit = myLib.general.SetBit(_ram.AzioniGsm_Opzioni.option_req_credit,1,false);
                if(rbAutomatico.Checked) 
                    _ram.AzioniGsm_Opzioni.option_req_credit = myLib.general.SetBit(_ram.AzioniGsm_Opzioni.option_req_credit,0,false);
                else
                {
                    // With checking on, one mode is normally checked, because
                    // rbabilita_CheckedChanged checks rbAutomatico. If neither were checked, bit 0
                    // would keep its old value.
                    if(rbManuale.Checked)
                    {
                        _ram.AzioniGsm_Opzioni.option_req_credit = myLib.general.SetBit(_ram.AzioniGsm_Opzioni.option_req_credit,0,true);
                            
                        // In credit_byte, bit 1 set means the request is sent by SMS and clear
                        // means by call; bit 0 is the network command; bit 2 set means the reply
                        // comes by SMS. If neither radio button of a pair is checked, that bit
                        // keeps its old value.
                        if(rbrichiestaSms.Checked) 
                            _ram.AzioniGsm_Credito[0].credit_byte = myLib.general.SetBit(_ram.AzioniGsm_Credito[0].credit_byte,1,true);
                        if(rbChiamata.Checked) 
                            _ram.AzioniGsm_Credito[0].credit_byte = myLib.general.SetBit(_ram.AzioniGsm_Credito[0].credit_byte,1,false);
                        // rbComandorete is a checkbox rather than a radio pair, so bit 0 is
                        // written in both states, unlike bits 1 and 2.
                        if(rbComandorete.Checked) 
                            _ram.AzioniGsm_Credito[0].credit_byte = myLib.general.SetBit(_ram.AzioniGsm_Credito[0].credit_byte,0,true);
                        else
                            _ram.AzioniGsm_Credito[0].credit_byte = myLib.general.SetBit(_ram.AzioniGsm_Credito[0].credit_byte,0,false);
                        if(rbSmsrispo.Checked)
                            _ram.AzioniGsm_Credito[0].credit_byte = myLib.general.SetBit(_ram.AzioniGsm_Credito[0].credit_byte,2,true);
                        if(rbchiamrispo.Checked)
                            _ram.AzioniGsm_Credito[0].credit_byte = myLib.general.SetBit(_ram.AzioniGsm_Credito[0].credit_byte,2,false);

                        // num_e_mess_richiesta holds the number in bytes 0..19 and the message
                        // from byte 21. Byte 20 is never written, so it stays 0 between the two
                        // fields. The editors are limited to 20 and 19 characters, so the message
                        // ends at byte 39.
                        for (byte  i=0;i<40;i++) _ram.AzioniGsm_Credito[0].num_e_mess_richiesta[i]=(byte)0x00;
                        // Each character is stored as its code. tbnumrich has MaxLength 20, so i
                        // stays inside bytes 0..19.
                        for (byte  i=0;i<tbnumrich.Text.Length;i++) _ram.AzioniGsm_Credito[0].num_e_mess_richiesta[i]=System.Convert.ToByte(tbnumrich.Text[i]);
                        // Example: the message "ABC" fills bytes 21, 22 and 23, and the rest of
                        // the message area stays 0 from the clearing above.
                        for (byte i=0;i<tbsmsrich.Text.Length;i++) _ram.AzioniGsm_Credito[0].num_e_mess_richiesta[i+21]=System.Convert.ToByte(tbsmsrich.Text[i]);
                        // Each buffer is cleared before it is written, so a shorter new text
                        // leaves no tail of the old one.
                        for (byte  i=0;i<20;i++) _ram.AzioniGsm_Credito[0].numero_risposta[i]=(byte)0x00;
                        // numero_risposta is cleared over 20 bytes and tbnumrisp is capped at 20
                        // characters, so the number fills at most the whole buffer.
                        for (byte  i=0;i<tbnumrisp.Text.Length;i++) _ram.AzioniGsm_Credito[0].numero_risposta[i]=System.Convert.ToByte(tbnumrisp.Text[i]);
                        for (byte  i=0;i<30;i++) _ram.AzioniGsm_Credito[0].messaggio_risposta[i]=(byte)0x00;
                        // messaggio_risposta is cleared over 30 bytes, but tbsmsrisp is capped at
                        // 20 characters, so bytes 20..29 always stay 0.
                        for (byte  i=0;i<tbsmsrisp.Text.Length;i++) _ram.AzioniGsm_Credito[0].messaggio_risposta[i]=System.Convert.ToByte(tbsmsrisp.Text[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Row i writes to slot i. The grid has MAX_SMS_SLINK rows, as built by StructToForm_SMS.
        /// </summary>
        public void FormToStruct_SMS()
        {
            // Row i writes slot i, and the rows were added in slot order by StructToForm_SMS.
            for (byte i = 0; i<ugSms.Rows.Count;i++)
            {
                // A cell holding DBNull gives an empty string through ToString, so a blank row
                // stores empty text.
                _ram.AzioniGsm_SMS[i].sms = ugSms.Rows[i].Cells["_sms"].Value.ToString();
            }
        }
        /// <summary>
        /// Only the first byte of each parameter array is edited here. The other bytes keep what
        /// was read from the panel.
        /// </summary>
        public void FormToStruct_ListaComandi()
        {
            // The loop counts the data source rows but reads the bound grid's rows at the same
            // index, since both hold the same slots.
            for (byte i=0;i<udListaComandi.Rows.Count;i++)
            {
                // Convert.ToString turns a DBNull description into an empty string instead of
                // throwing.
                _ram.AzioniGsm_ListaComandi[i].descrizione=System.Convert.ToString(ugListaComandi.Rows[i].Cells["_descrizione"].Value);
                // Choosing "-" stores 0, and the built-in types 128 to 132 still fit in a byte.
                _ram.AzioniGsm_ListaComandi[i].tipo_macro=System.Convert.ToByte(ugListaComandi.Rows[i].Cells["_tipo_macro"].Value);
                _ram.AzioniGsm_ListaComandi[i].parametro[0]=System.Convert.ToByte(ugListaComandi.Rows[i].Cells["_parametro"].Value);
                _ram.AzioniGsm_ListaComandi[i].tipo_macro2=System.Convert.ToByte(ugListaComandi.Rows[i].Cells["_tipo_macro2"].Value);
                _ram.AzioniGsm_ListaComandi[i].parametro2[0]=System.Convert.ToByte(ugListaComandi.Rows[i].Cells["_parametro2"].Value);
                // The stored value is the single mode chosen in the grid, so any other bits of the
                // original byte are not written back.
                _ram.AzioniGsm_ListaComandi[i].conferma=System.Convert.ToByte(ugListaComandi.Rows[i].Cells["_conferma"].Value);
            }
        }
        /// <summary>
        /// ricevi_deviati holds the single row whose divert flag is set, or 0xFF when none is. If
        /// several rows were ticked, the last one wins.
        /// </summary>
        public void FormToStruct_AzioniGSM()
        {
            _ram.AzioniGsm_AltriPar.ricevi_deviati=0xFF;
            for (byte i = 0; i<ugAzioniGSM.Rows.Count; i++)
            {
                // Grid cell values may be DBNull; ToString turns these into an empty number or
                // text.
                SetNumero(ugAzioniGSM.Rows[i].Cells["_numero"].Value.ToString(),ref _ram.AzioniGsm_AzioniGSM[i].numero);
                // code_index is the value from GetCodici, so it is the code index itself.
                _ram.AzioniGsm_AzioniGSM[i].code_index = myLib.general.ConvertiToByte(ugAzioniGSM.Rows[i].Cells["_codice"].Value);
                // macro_index is a command slot index, or 255 for none, as built by
                // GetMacroSmartLink.
                _ram.AzioniGsm_AzioniGSM[i].macro_index = myLib.general.ConvertiToByte(ugAzioniGSM.Rows[i].Cells["_macro"].Value);
                // The checkbox value is stored as 1 for true and 0 for false.
                _ram.AzioniGsm_AzioniGSM[i].opzioni.rifiuta = System.Convert.ToByte(System.Convert.ToBoolean(ugAzioniGSM.Rows[i].Cells["_deviazione"].Value));
                // descrizione receives the incoming SMS text, which ugAzioniGSM_CellChange has
                // already upper-cased.
                _ram.AzioniGsm_AzioniGSM[i].descrizione = ugAzioniGSM.Rows[i].Cells["_testo_sms"].Value.ToString();
                // Example: with rows 2 and 5 ticked, the loop writes 2 and then 5, so 5 is what
                // stays in ricevi_deviati.
                if (System.Convert.ToBoolean(ugAzioniGSM.Rows[i].Cells["_ab_dev"].Value)) _ram.AzioniGsm_AltriPar.ricevi_deviati=i;
            }
        }
        /// <summary>
        /// Stores the survival settings. Any exception ends the copy without a message, so the
        /// fields after the failing one keep their old values.
        /// </summary>
        public void FormToStruct_Survival()
        {
            try
            {
                // enable and master_slave are stored as exactly 0 or 1, the values
                // StructToForm_Survival tests for.
                if(chkEnable.Checked)                               _ram.survival.enable        = 0x01;
                else                                                _ram.survival.enable        = 0x00;

                if(rbMaster.Checked)                                _ram.survival.master_slave  = 0x01;
                else                                                _ram.survival.master_slave  = 0x00;

                // Combo index 0 is stored as 0 and any other index as 1. This matches the two
                // items added by CaricaCombo "ORMI".
                if(cmbUdmTempoIntervallo.SelectedIndex==0)          _ram.survival.ore_minuti     = 0x00;
                else                                                _ram.survival.ore_minuti    = 0x01;

                // Both ranges, 1..255 and 1..15, fit in a byte, so these conversions receive
                // values they can store.
                _ram.survival.tempo_intervallo                      = System.Convert.ToByte(nudTempoIntervallo.Value);
                _ram.survival.num_tentativi                         = System.Convert.ToByte(nudNumTentativi.Value);           
                SetNumero(txtNumeroTelefonico1.Text,ref _ram.survival.numero1);
                // txtNumeroTelefonico2 is hidden in the designer but still written here, so
                // numero2 receives whatever that box holds.
                SetNumero(txtNumeroTelefonico2.Text,ref _ram.survival.numero2);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies every tab back into ram. Read, write and print all rely on this running before
        /// they use ram.
        /// </summary>
        public void FormToStruct()
        {
            // Each call writes its own fields of _ram, so one tab's values do not overwrite
            // another's.
            FormToStruct_CreditoResiduo();
            FormToStruct_SMS();
            FormToStruct_ListaComandi();
            FormToStruct_AzioniGSM();
            FormToStruct_Survival();
        }
        #endregion
        #region StructToForm
        /// <summary>
        /// Loads the credit tab. Checking rbabilita fires its handler, which resets the mode to
        /// automatic, so the manual or automatic choice is set after it.
        /// </summary>
        public void StructToForm_CreditoResiduo()
        {
            // Bit 1 clear means checking is on. FormToStruct_CreditoResiduo writes the same bit
            // with the same meaning.
            if(!myLib.general.IsBitSet(_ram.AzioniGsm_Opzioni.option_req_credit,1))
            {
                // When rbabilita is already checked no CheckedChanged fires, and the mode radios
                // then take their state only from the lines that follow.
                rbabilita.Checked=true;
                if(myLib.general.IsBitSet(_ram.AzioniGsm_Opzioni.option_req_credit,0))
                {
                    // rbAutomatico is cleared before rbManuale is checked. Both changes call
                    // rbAutomatico_CheckedChanged, and the later call sees rbManuale checked and
                    // enables gbManuale.
                    rbAutomatico.Checked=false;
                    rbManuale.Checked=true;
                }
                else
                {
                    rbAutomatico.Checked=true;
                    rbManuale.Checked=false;
                }
            }
            else
            {
                // Unchecking fires rbabilita_CheckedChanged, which clears both modes, so rbManuale
                // is false below and the manual fields are not loaded.
                rbabilita.Checked=false;
            }

            // The manual fields are loaded only in manual mode. Otherwise the radio handler has
            // already cleared them.
            if(rbManuale.Checked)
            {
                // Bit 1 set selects SMS for the request and clear selects a call, the same meaning
                // FormToStruct_CreditoResiduo writes.
                if(myLib.general.IsBitSet(_ram.AzioniGsm_Credito[0].credit_byte,1))
                {
                    rbChiamata.Checked=false;
                    rbrichiestaSms.Checked=true;
                }
                else
                {
                    rbChiamata.Checked=true;
                    rbrichiestaSms.Checked=false;
                }
                    
                if (myLib.general.IsBitSet(_ram.AzioniGsm_Credito[0].credit_byte,0)) 
                    rbComandorete.Checked=true;
                else 
                    rbComandorete.Checked=false;
                if(myLib.general.IsBitSet(_ram.AzioniGsm_Credito[0].credit_byte,2))
                {
                    rbchiamrispo.Checked=false;
                    rbSmsrispo.Checked=true;
                }
                else
                {
                    rbchiamrispo.Checked=true;
                    rbSmsrispo.Checked=false;
                }

                string num="";
                // Example: the bytes '1', '2', 0, '3' give "123", because a zero byte is skipped
                // and reading goes on.
                for (byte  i=0;i<20;i++)
                {
                    if(System.Convert.ToChar(_ram.AzioniGsm_Credito[0].num_e_mess_richiesta[i])!=0x00)
                        num+=System.Convert.ToChar(_ram.AzioniGsm_Credito[0].num_e_mess_richiesta[i]);
                }
                // The number is read from bytes 0..19 and the message from 21..39. Zero bytes are
                // skipped, not treated as the end, and only the number is trimmed.
                tbnumrich.Text=num.Trim();
                num = "";
                // Byte 20 is not read, which matches the gap that FormToStruct_CreditoResiduo
                // leaves between the two fields.
                for (byte i = 21 ;i<40;i++)
                {
                    if(System.Convert.ToChar(_ram.AzioniGsm_Credito[0].num_e_mess_richiesta[i])!=0x00)
                    num+=System.Convert.ToChar(_ram.AzioniGsm_Credito[0].num_e_mess_richiesta[i]);
                }
                tbsmsrich.Text=num;
                num = "";
                for (byte  i=0;i<20;i++)
                {
                    if(System.Convert.ToChar(_ram.AzioniGsm_Credito[0].numero_risposta[i])!=0x00)
                        num += System.Convert.ToChar(_ram.AzioniGsm_Credito[0].numero_risposta[i]);
                }
                tbnumrisp.Text=num;
                num = "";
                // The reply message is read over all 30 bytes, although the editor accepts only 20
                // characters.
                for (byte  i = 0;i< 30;i++)
                {
                    if(System.Convert.ToChar(_ram.AzioniGsm_Credito[0].messaggio_risposta[i])!=0x00)
                        num +=System.Convert.ToChar(_ram.AzioniGsm_Credito[0].messaggio_risposta[i]);
                }
                tbsmsrisp.Text=num;
            }

            // 0 and 255 mean the value was never set, so the defaults 5 and 36 are shown instead.
            // Both lie inside the ranges of the NumericUpDown controls (1..99 and 1..240).
            if(_ram.AzioniGsm_AltriPar.LimiteCredito==0 || _ram.AzioniGsm_AltriPar.LimiteCredito==255)
                nudLimiteCre.Value=5;
            else
                nudLimiteCre.Value=_ram.AzioniGsm_AltriPar.LimiteCredito;
            // Example: a stored 12 shows 12, while a stored 0 or 255 shows 36.
            if(_ram.AzioniGsm_AltriPar.intervallorichcre==0 || _ram.AzioniGsm_AltriPar.intervallorichcre==255)
                nudintrich.Value=36;
            else
                nudintrich.Value=_ram.AzioniGsm_AltriPar.intervallorichcre;
        }
        /// <summary>
        /// One row per SMS slot, numbered from 1. The grid row order is the slot order that
        /// FormToStruct_SMS relies on.
        /// </summary>
        public void StructToForm_SMS()
        {
            // The rows are cleared first, so a load after a panel read replaces them instead of
            // adding to them.
            udSms.Rows.Clear();
            for (byte i=0;i<general.MAX_SMS_SLINK;i++)
            {
                // Values follow the column order: slot number text first, then the SMS text.
                udSms.Rows.Add(System.Convert.ToString(i+1),_ram.AzioniGsm_SMS[i].sms);
            }
        }
        /// <summary>
        /// Loads the command list and then sets each row's parameter lists, edit locks and
        /// confirmation choices from its macro types.
        /// </summary>
        public void StructToForm_ListaComandi()
        {
            // pos receives Primo from each GetParametriMacro call and is used when a stored
            // parameter is no longer offered.
            int pos=-1;
            // The rows are cleared first, so a reload rebuilds every row together with its locks
            // and lists.
            udListaComandi.Rows.Clear();
            //Campi fissi Lista Comandi
            for (byte i=0;i<general.MAX_MACRO_SLINK;i++)
            {
                // For model GP, types 1, 2, 4 and 7 are not in the type list, so they are cleared
                // in ram as well as in the grid. A later write then sends 0 for those types.
                if(_myForm.gModello=="GP" && 
                    (_ram.AzioniGsm_ListaComandi[i].tipo_macro==1 ||
                    _ram.AzioniGsm_ListaComandi[i].tipo_macro==2 ||
                    _ram.AzioniGsm_ListaComandi[i].tipo_macro==4 ||
                    _ram.AzioniGsm_ListaComandi[i].tipo_macro==7))
                    _ram.AzioniGsm_ListaComandi[i].tipo_macro=0;

                // The same GP rule applies to the second macro, clearing it both in _ram and in
                // the row added just below.
                if(_myForm.gModello=="GP" &&
                    (_ram.AzioniGsm_ListaComandi[i].tipo_macro2==1 ||
                     _ram.AzioniGsm_ListaComandi[i].tipo_macro2==2 ||
                     _ram.AzioniGsm_ListaComandi[i].tipo_macro2==4 ||
                     _ram.AzioniGsm_ListaComandi[i].tipo_macro2==7))
                    _ram.AzioniGsm_ListaComandi[i].tipo_macro2=0;

                // The confirmation byte is reduced to one mode, so saving writes back the
                // single-bit value and not the original byte.
                udListaComandi.Rows.Add(System.Convert.ToString(i+1),_ram.AzioniGsm_ListaComandi[i].descrizione,
                                _ram.AzioniGsm_ListaComandi[i].tipo_macro,             
                                _ram.AzioniGsm_ListaComandi[i].parametro[0],
                                _ram.AzioniGsm_ListaComandi[i].tipo_macro2,
                                _ram.AzioniGsm_ListaComandi[i].parametro2[0],
                                ValoreConferma(_ram.AzioniGsm_ListaComandi[i].conferma)
                    );
            }

            byte tipo1=0;
            byte tipo2=0;

            // These starting values are overwritten by every GetParametriMacro call before they
            // are read.
            bool isEmpty=false;
            bool isFixed=false;
            bool notInList=true;

            for (int i=0;i<ugListaComandi.Rows.Count;i++)
            {
                // The types are read back from the cells, which hold the same values as _ram after
                // the GP clearing above.
                tipo1=System.Convert.ToByte(ugListaComandi.Rows[i].Cells["_tipo_macro"].Value);
                tipo2=System.Convert.ToByte(ugListaComandi.Rows[i].Cells["_tipo_macro2"].Value);

                // The same flag variables serve both macros, and GetParametriMacro resets them on
                // each call. isFixed must be read before the second call overwrites it.
                ugListaComandi.Rows[i].Cells["_parametro"].ValueList=GetParametriMacro(tipo1,_ram.AzioniGsm_ListaComandi[i].parametro[0],ref isEmpty,ref isFixed,ref notInList,ref pos);
                // An empty list means the parameter cell takes 0, whatever byte was stored for it
                // in _ram.
                if(isEmpty)
                {
                    // If the list holds only "-", the value 0 selects it.
                    ugListaComandi.Rows[i].Cells["_parametro"].Value=0;
                }
                else
                {
                    // A stored parameter that is no longer offered is moved to the first valid
                    // entry.
                    if(notInList)
                        ugListaComandi.Rows[i].Cells["_parametro"].Value=pos;
                }

                // A fixed first macro also restricts the confirmation list to "-" and 4.
                if(isFixed)
                {
                    ugListaComandi.Rows[i].Cells["_tipo_macro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_parametro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_tipo_macro2"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    ugListaComandi.Rows[i].Cells["_parametro2"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    ugListaComandi.Rows[i].Cells["_conferma"].ValueList=GetConferma(1);
                }
                else
                {
                    // Rows with an ordinary first macro are set back to editable and white, since
                    // the same row may have been locked by an earlier load.
                    ugListaComandi.Rows[i].Cells["_tipo_macro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ugListaComandi.Rows[i].Cells["_parametro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ugListaComandi.Rows[i].Cells["_tipo_macro2"].Appearance.BackColor=System.Drawing.Color.White;
                    ugListaComandi.Rows[i].Cells["_parametro2"].Appearance.BackColor=System.Drawing.Color.White;
                    ugListaComandi.Rows[i].Cells["_conferma"].ValueList=GetConferma(0);
                }

                // This call overwrites isFixed, but the row's locks and confirmation list were
                // already set from the first macro above.
                ugListaComandi.Rows[i].Cells["_parametro2"].ValueList=GetParametriMacro(tipo2,_ram.AzioniGsm_ListaComandi[i].parametro2[0],ref isEmpty,ref isFixed,ref notInList,ref pos);
                if(isEmpty)
                {
                    ugListaComandi.Rows[i].Cells["_parametro2"].Value=0;
                }
                else
                {
                    if(notInList)
                        ugListaComandi.Rows[i].Cells["_parametro2"].Value=pos;
                }
                //Blocco gli ultimi quattro
                if(i==general.MAX_MACRO_SLINK-1 || i==general.MAX_MACRO_SLINK-2 || i==general.MAX_MACRO_SLINK-3 || i==general.MAX_MACRO_SLINK-4)
                {
                    // The last four rows are disabled whatever their types. This runs after the
                    // type-based settings above, so these locks win for those rows.
                    ugListaComandi.Rows[i].Cells["_descrizione"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_descrizione"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    ugListaComandi.Rows[i].Cells["_tipo_macro"].Activation=Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_tipo_macro"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    ugListaComandi.Rows[i].Cells["_parametro"].Activation=Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_parametro"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    ugListaComandi.Rows[i].Cells["_tipo_macro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_tipo_macro2"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    ugListaComandi.Rows[i].Cells["_parametro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_parametro2"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    ugListaComandi.Rows[i].Cells["_conferma"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    ugListaComandi.Rows[i].Cells["_conferma"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                }
            }
        }
        /// <summary>
        /// Loads one row per phone slot. The divert checkbox is ticked only on the row equal to
        /// ricevi_deviati; 0xFF ticks none.
        /// </summary>
        public void StructToForm_AzioniGSM()
        {
            // The rows are cleared first, so a reload after a read replaces all phone slots.
            udAzioniGSM.Rows.Clear();
            //Campi fissi Azioni
            string num;
            bool buff=false;
            for (byte i=0;i<general.MAX_N_TEL_SLINK;i++)
            {
                num = "";
                // Example: ricevi_deviati 3 ticks the fourth row, the one labelled 4.
                if(i==_ram.AzioniGsm_AltriPar.ricevi_deviati)
                    buff=true;
                else
                    buff=false;

                // The number is read for at most 20 bytes and stops at the first 0x00 or 0xFF.
                byteToStr(_ram.AzioniGsm_AzioniGSM[i].numero, 20, ref num);
                // 0xFF is changed to 0 in ram itself, not only in the grid, so it must be a valid
                // entry in GetCodici.
                if(_ram.AzioniGsm_AzioniGSM[i].code_index==0xFF) _ram.AzioniGsm_AzioniGSM[i].code_index=0;
                // The values follow the column order set in InizializzaGridAzioniGSM: label,
                // number, code, SMS text, macro, rifiuta and divert flag.
                udAzioniGSM.Rows.Add(System.Convert.ToString(i+1), 
                    num, 
                    _ram.AzioniGsm_AzioniGSM[i].code_index,
                    _ram.AzioniGsm_AzioniGSM[i].descrizione,
                    _ram.AzioniGsm_AzioniGSM[i].macro_index,
                    _ram.AzioniGsm_AzioniGSM[i].opzioni.rifiuta,buff
                    );
            }
            // The last four phone slots are read-only, like the last four command slots.
            for (int i=general.MAX_N_TEL_SLINK-4;i<general.MAX_N_TEL_SLINK;i++)
            {
                // Example: if MAX_N_TEL_SLINK were 10, rows 6 to 9, labelled 7 to 10, would be
                // locked.
                ugAzioniGSM.Rows[i].Cells["_numero"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ugAzioniGSM.Rows[i].Cells["_numero"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;

                ugAzioniGSM.Rows[i].Cells["_codice"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ugAzioniGSM.Rows[i].Cells["_codice"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;

                ugAzioniGSM.Rows[i].Cells["_testo_sms"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ugAzioniGSM.Rows[i].Cells["_testo_sms"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;

                ugAzioniGSM.Rows[i].Cells["_macro"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ugAzioniGSM.Rows[i].Cells["_macro"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;

                ugAzioniGSM.Rows[i].Cells["_deviazione"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ugAzioniGSM.Rows[i].Cells["_deviazione"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;

                ugAzioniGSM.Rows[i].Cells["_ab_dev"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ugAzioniGSM.Rows[i].Cells["_ab_dev"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
            }
        }
        /// <summary>
        /// Loads the survival tab. ore_minuti must be 0 or 1, and the two counts must lie in the
        /// ranges of their controls (1..255 and 1..15). An out-of-range value throws and leaves the
        /// remaining fields unloaded without a message.
        /// </summary>
        public void StructToForm_Survival()
        {
            try
            {
                string num="";

                // Only the byte 1 counts as enabled; any other value leaves the box unchecked.
                chkEnable.Checked=_ram.survival.enable==0x01;

                // A master_slave byte other than 0 or 1 leaves both radio buttons unchecked.
                rbMaster.Checked=_ram.survival.master_slave==0x01;
                rbSlave.Checked=_ram.survival.master_slave==0x00;

                cmbUdmTempoIntervallo.SelectedIndex=_ram.survival.ore_minuti;

                nudTempoIntervallo.Value=_ram.survival.tempo_intervallo;
                nudNumTentativi.Value=_ram.survival.num_tentativi;


                // byteToStr sets num to empty before it reads, so the second number does not keep
                // any text from the first.
                byteToStr(_ram.survival.numero1, 20, ref num);
                txtNumeroTelefonico1.Text=num;

                byteToStr(_ram.survival.numero2, 20, ref num);
                txtNumeroTelefonico2.Text=num;

            }
            catch
            {
            }
        }
        /// <summary>
        /// Called by the constructor and after a read in which every block succeeded, so the tabs
        /// always show one consistent image.
        /// </summary>
        public void StructToForm()
        {
            StructToForm_CreditoResiduo();
            StructToForm_SMS();
            StructToForm_ListaComandi();
            StructToForm_AzioniGSM();
            StructToForm_Survival();            
        }
        #endregion
        #region Eventi

		/// <summary>
		/// Clears the 20-byte buffer and then copies the characters. The text must not be longer
		/// than 20; the editors and the key filter limit it to that.
		/// </summary>
		private void SetNumero(string numero, ref byte[] num)
		{
			// Example: "+3912" fills bytes 0..4 and leaves bytes 5..19 at 0.
			for (int i=0; i<20; i++) num[i]=(byte)0x00;
			// Each character goes through ConvertiToByte, the same routine strToByte uses.
			for (int i=0; i<numero.Length; i++) num[i]=myLib.general.ConvertiToByte(numero[i]);
		}

        /// <summary>
        /// Closing stores the edits in ram only. Nothing is sent to the panel here.
        /// </summary>
        private void formSmartLink_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // This runs on every close, including after a failed read, and stores whatever the
            // tabs show at that moment.
            FormToStruct();
        }

        /// <summary>
        /// Shared by both the automatic and manual radio buttons. Leaving manual mode clears the
        /// manual texts, so they are stored empty.
        /// </summary>
        private void rbAutomatico_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both radio buttons share this handler, so one mode change fires it twice. The call
            // made after both changes settles the final state.
            if(rbManuale.Checked)
            {
                gbManuale.Enabled=true;
            }
            else
            {
                // The texts are cleared here, so going back to manual mode and saving without
                // retyping stores empty strings.
                gbManuale.Enabled=false;
                tbnumrich.Text="";
                tbnumrisp.Text="";
                tbsmsrich.Text="";
                tbsmsrisp.Text="";
            }
        }

        /// <summary>
        /// Turning checking on always starts in automatic mode. Turning it off clears both modes,
        /// so FormToStruct leaves bit 0 untouched.
        /// </summary>
        private void rbabilita_CheckedChanged(object sender, System.EventArgs e)
        {
            // When checking is off the limit and interval boxes are disabled as well, matching
            // FormToStruct_CreditoResiduo, which skips them.
            if (!rbabilita.Checked)
            {
                rbAutomatico.Checked=false;
                rbManuale.Checked=false;
                rbAutomatico.Enabled=false;
                rbManuale.Enabled=false;
                nudLimiteCre.Enabled=false;
                nudintrich.Enabled=false;
            }
            else
            {
                // rbAutomatico is checked before rbManuale is cleared. Both fire
                // rbAutomatico_CheckedChanged, which disables gbManuale and clears the manual
                // texts.
                rbAutomatico.Checked=true;
                rbManuale.Checked=false;
                rbAutomatico.Enabled=true;
                rbManuale.Enabled=true;
                nudLimiteCre.Enabled=true;
                nudintrich.Enabled=true;
            }
        }
        /// <summary>
        /// Op 1 locks this toolbar and the main form's navigation during panel communication; Op 0
        /// unlocks them. Every exit path of a transfer must call Op 0.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Any Op other than 0 or 1 changes nothing.
            switch(Op)
            {
                case 0:
                    toolStrip1.Enabled=true;
                    _myForm.utSezioni.Enabled=true;
                    _myForm.tabControl1.Enabled=true;
                    break;
                case 1:
                    toolStrip1.Enabled=false;
                    _myForm.utSezioni.Enabled=false;
                    _myForm.tabControl1.Enabled=false;
                    break;
            }
        }
        //Leggi
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Every flag starts false, so a block that is skipped counts as failed in the final
            // test.
            bool ret=false;
            bool ret2=false;
            bool ret3=false;
            bool ret4=false;
            bool ret5=false;

            // Reads from the panel. The firmware check must pass first; then terminals and events
            // are read, followed by the GSM blocks in a fixed order.
            Comm myComm= new Comm(_ram,_DatiGlobali,ref _Cliente,(byte)0,true);
            this.Cursor=Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1);

            // On failure the lock and the wait cursor are undone before returning, so the form
            // stays usable.
            if(!myComm.LeggiRevisioneFirmware(_Cliente.Firmware,ref _Cliente,_ram.CodiceInstallatore,ref _myForm._ActiveTab))
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor=Cursors.Default;
                return;
            }
            // Terminals are read first because GetParametriMacro builds its lists from their
            // types.
            if(myComm.LeggiTerminali(ref _ram,ref toolStripProgressBar1))
            {
                // Events are passed to the main form only if LeggiEventi succeeds. The output
                // vectors are refreshed after any successful terminal read.
                if (myComm.LeggiEventi(ref _ram,65535,ref toolStripProgressBar1))   _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                general.AggiornaVettoriUscite(ref _ram);
            }

            // Each block is read only if all earlier ones succeeded. The form is refreshed only
            // when all five succeed, so a partial read is never shown.
            ret=myComm.LeggiMacroSmartLink(ref _ram,ref toolStripProgressBar1);
            if(ret)
                ret2=myComm.LeggiComandodachiamata(ref _ram,ref toolStripProgressBar1);
            if(ret==true && ret2==true)
                ret3=myComm.LeggiTestoXinvioSMS(ref _ram,ref toolStripProgressBar1);
            if(ret==true && ret2==true && ret3==true)
                ret4=myComm.LeggiAltriParNexus(ref _ram,ref toolStripProgressBar1);
            if(ret==true && ret2==true && ret3==true && ret4==true)
                ret5=myComm.LeggiParSurvival(ref _ram,ref toolStripProgressBar1);
            if(ret==true && ret2==true && ret3==true && ret4==true && ret5==true)
            {
                StructToForm();
                // Rebuilt after loading so the labels reflect the command list just read.
                ugAzioniGSM.DisplayLayout.Bands[0].Columns["_Macro"].ValueList=GetMacroSmartLink();
            }

            // Reached on every path except the firmware failure, which unlocks the controls
            // itself.
            AbilitaDisabilitaOperazioni(0);
            this.Cursor=Cursors.Default;
        }//Leggi

        //</Invia
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            bool ret=false;
            bool ret2=false;
            bool ret3=false;
            bool ret4=false;
            bool ret5=false;
            bool ret6=false;
            // Moving focus out of the grids commits any cell still being edited before
            // FormToStruct reads the values.
            toolStrip1.Focus();
            {
                // FormToStruct runs before Comm is created, so every edit is already in _ram when
                // the first block is written.
                FormToStruct();
                Comm myComm= new Comm(_ram,_DatiGlobali,ref _Cliente,(byte)0,true);
                this.Cursor=Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);

                if(!myComm.LeggiRevisioneFirmware(_Cliente.Firmware,ref _Cliente,_ram.CodiceInstallatore,ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor=Cursors.Default;
                    return;
                }
                // Writing stops at the first failed block, just like reading. ResetBus runs
                // afterwards whether or not the writes succeeded.
                ret=myComm.ScriviTerminali(ref _ram,ref toolStripProgressBar1);
                if(ret==true)
                    ret2=myComm.ScriviMacroSmartLink(ref _ram,ref toolStripProgressBar1);
                if(ret==true && ret2==true)
                    ret3=myComm.ScriviComandodachiamata(ref _ram,ref toolStripProgressBar1);
                if(ret==true && ret2==true && ret3==true)
                    ret4=myComm.ScriviTestoXinvioSMS(ref _ram,ref toolStripProgressBar1);
                if(ret==true && ret2==true && ret3==true && ret4==true)
                    ret5=myComm.ScriviAltriParNexus(ref _ram,ref toolStripProgressBar1);
                if(ret==true && ret2==true && ret3==true && ret4==true && ret5==true)
                    ret6=myComm.ScriviParSurvival(ref _ram,ref toolStripProgressBar1);

                // ResetBus is not reached when the firmware check fails, because that path returns
                // earlier.
                myComm.ResetBus();

                // The controls are unlocked whatever the write results were; no message here
                // reports a failed block.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor=Cursors.Default;
            }
            
        }//Invia/>

        private void ugSms_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only the _sms column updates the header. ActiveCell is the cell being edited, so its
            // text length drives the count.
            if(e.Cell.Column.Key=="_sms")
            {
                // The header shows how many characters are left. For example, with a limit of 100
                // and 37 typed, it shows [63].
                ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption=myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,134)+"["+System.Convert.ToString(general.MAX_STRUCT_SMS - ugSms.ActiveCell.Text.Length)+"]";;
            }
        }
        private void ugSms_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void ugSms_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
        }

        /// <summary>
        /// Gives every SMS cell a mask of MAX_SMS_CHAR_SLINK "C" characters. For example, a limit
        /// of 3 gives "CCC", which caps the length while typing.
        /// </summary>
        private void ugSms_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // A new editor and its settings are created for every row as the grid initialises it.
            Infragistics.Win.EmbeddableEditorBase editor = null;
            Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings editorOwnerSettings = null;
 
            // Set up the editor
            editorOwnerSettings = new Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings();
            // The editor works on string values, the same type the _sms cells receive from _ram.
            editorOwnerSettings.DataType = typeof(string);
            editor = new Infragistics.Win.EditorWithMask(new Infragistics.Win.UltraWinEditors.DefaultEditorOwner(editorOwnerSettings));
             
            // MAX_SMS_CHAR_SLINK limits typing through the mask, while the column MaxLength and
            // the header count use MAX_STRUCT_SMS.
            editorOwnerSettings.MaxLength = (int)general.MAX_SMS_CHAR_SLINK;
            string maskedInputString = "C";
            // PadRight returns "C" unchanged when the limit is 0 or 1, so the mask always holds at
            // least one character.
            maskedInputString = maskedInputString.PadRight(editorOwnerSettings.MaxLength, 'C');
            // Cells[1] below is the _sms column, the second column added in InizializzaGridSMS.
            editorOwnerSettings.MaskInput = maskedInputString;
 
            // Set the new editor to the cell
            e.Row.Cells[1].Editor = editor;
        }

        /// <summary>
        /// Reacts when a macro type is picked. The parameter list is rebuilt, and the stored
        /// parameter of the same slot is kept if it is still offered.
        /// </summary>
        private void ugListaComandi_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            int pos=-1;
            byte tipo=0;
            bool isEmpty=false;
            bool isFixed=false;
            bool notInList=true;


            // Only the two type columns react. Choosing a parameter or a confirmation mode does
            // nothing in this handler.
            if(ugListaComandi.ActiveCell.Column.Key=="_tipo_macro")
            {
                // The new type is read from the item selected in the cell's resolved list.
                tipo=(byte)System.Convert.ToByte(e.Cell.ValueListResolved.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
            
                if (tipo==Code)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,172));

                // The row number in _Conta is 1-based, so subtracting 1 gives the ram slot.
                e.Cell.Row.Cells["_parametro"].ValueList=GetParametriMacro(tipo,_ram.AzioniGsm_ListaComandi[System.Convert.ToInt32(e.Cell.Row.Cells["_Conta"].Value)-1].parametro[0],ref isEmpty,ref isFixed,ref notInList,ref pos);
                if(isEmpty)
                {
                    e.Cell.Row.Cells["_parametro"].Value=0;
                }
                else
                {
                    // Example: switching a type 5 row to type 6 keeps the slot's stored terminal
                    // if it still qualifies; otherwise the first qualifying terminal is chosen.
                    if(notInList)
                        e.Cell.Row.Cells["_parametro"].Value=pos;
                }

                // A fixed macro in the first position disables the second macro and limits the
                // confirmation choices.
                if(isFixed)
                {
                    // A fixed first macro locks and greys the second macro here, as
                    // StructToForm_ListaComandi does on load.
                    e.Cell.Row.Cells["_tipo_macro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["_parametro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["_tipo_macro2"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    e.Cell.Row.Cells["_parametro2"].Appearance.BackColor=System.Drawing.Color.LightSteelBlue;
                    e.Cell.Row.Cells["_conferma"].ValueList=GetConferma(1);
                }

                else
                {
                    // Leaving a fixed type enables the second macro again but does not rebuild its
                    // parameter list or change its current value.
                    e.Cell.Row.Cells["_tipo_macro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    e.Cell.Row.Cells["_parametro2"].Activation= Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    e.Cell.Row.Cells["_tipo_macro2"].Appearance.BackColor=System.Drawing.Color.White;
                    e.Cell.Row.Cells["_parametro2"].Appearance.BackColor=System.Drawing.Color.White;
                    e.Cell.Row.Cells["_conferma"].ValueList=GetConferma(0);
                }
            }


            // Changing the second type rebuilds only its parameter list; the locks and the
            // confirmation list follow the first type alone.
            if(ugListaComandi.ActiveCell.Column.Key=="_tipo_macro2")
            {
                tipo=(byte)System.Convert.ToByte(e.Cell.ValueListResolved.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));

                if (tipo==Code)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,172));

                // The second parameter is matched against parametro2 of the same slot in _ram,
                // again using the 1-based _Conta minus 1.
                e.Cell.Row.Cells["_parametro2"].ValueList=GetParametriMacro(tipo,_ram.AzioniGsm_ListaComandi[System.Convert.ToInt32(e.Cell.Row.Cells["_Conta"].Value)-1].parametro2[0],ref isEmpty,ref isFixed,ref notInList,ref pos);
                if(isEmpty)
                {
                    e.Cell.Row.Cells["_parametro2"].Value=0;
                }
                else
                {
                    if(notInList)
                        e.Cell.Row.Cells["_parametro2"].Value=pos;
                }
            }
        }

        /// <summary>
        /// When the actions tab is entered, the current command list edits are stored first, so the
        /// macro labels are rebuilt from what the user just typed.
        /// </summary>
        private void tcAzioniGSM_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The page is matched by name, so the refresh depends on the tab page keeping the name
            // tpAzioni.
            if(tcAzioniGSM.SelectedTab.Name=="tpAzioni")
            {
                // This stores the command list in _ram without sending anything to the panel, so
                // the labels match the edits made so far.
                FormToStruct_ListaComandi();
                for (int i=0;i<ugAzioniGSM.Rows.Count;i++)
                {
                    // Each row gets its own new list, which takes the place of the column list set
                    // at start-up for that row.
                    ugAzioniGSM.Rows[i].Cells["_macro"].ValueList=GetMacroSmartLink();
                }
            }
        }

        /// <summary>
        /// Keeps at most one row with the divert flag. Clicking a ticked box clears it; clicking an
        /// empty one clears all rows, and the grid's own toggle then ticks the clicked one.
        /// </summary>
        private void ugAzioniGSM_Click(object sender, System.EventArgs e)
        {
            // Click fires for any part of the grid, so nothing happens unless a cell is active.
            if(ugAzioniGSM.ActiveCell!=null)
            {
                if(ugAzioniGSM.ActiveCell.Column.Key=="_ab_dev")
                {
                    // Example: with row 2 ticked and row 5 clicked, every row is cleared first and
                    // the grid's toggle then ticks row 5.
                    if(System.Convert.ToBoolean(udAzioniGSM.Rows[ugAzioniGSM.ActiveCell.Row.Index].GetCellValue("_ab_dev")))
                        udAzioniGSM.Rows[ugAzioniGSM.ActiveCell.Row.Index].SetCellValue("_ab_dev",false);
                    else
                    {
                        for(byte i = 0;i<udAzioniGSM.Rows.Count;i++)
                        {
                            udAzioniGSM.Rows[i].SetCellValue("_ab_dev",false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forces the SMS text to upper case. The caret position is saved and restored because
        /// assigning Value moves it.
        /// </summary>
        private void ugAzioniGSM_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key=="_testo_sms")
            {
                // Example: after typing "abc" with the caret at 3, the text becomes "ABC" and the
                // caret goes back to 3.
                int position=e.Cell.SelStart;
                e.Cell.Value=e.Cell.Text.ToUpper();
                e.Cell.SelStart=position;
            }
        }

        /// <summary>
        /// Records in indiceColonnaAzioniGSM the column whose checkbox header was right-clicked, or
        /// -1 if it was some other place. The select, deselect and invert handlers rely on this
        /// index. Row 0 is used to find the editor, so the grid must have rows.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid=(Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            // The last element the mouse entered is taken as the element that was clicked.
            Infragistics.Win.UIElement el=grid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader header=el.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            // The editor is looked up on row 0 to learn each column's editor; in this grid
            // _deviazione and _ab_dev are the checkbox columns.
            if((header!=null) && (ugAzioniGSM.Rows[0].Cells[header.Column.Index].EditorResolved is Infragistics.Win.CheckEditor))
            {
                indiceColonnaAzioniGSM=header.Column.Index;
                return true;
            }
            else
            {
                indiceColonnaAzioniGSM=-1;
                return false;
            }
        }

        private bool isColumnHeaderClick(object sender)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid=(Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            Infragistics.Win.UIElement el=grid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader header=el.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            return (header != null);
        }

        /// <summary>
        /// Sets the checkbox column chosen by the last header right-click on every row.
        /// </summary>
        private void SelectAll(object sender, System.EventArgs e)
        {
            // The menu opens only after a right-click on a checkbox header, so the index points at
            // a checkbox column whenever this runs.
            for(int i=0;i<ugAzioniGSM.Rows.Count;i++)
            {
                ugAzioniGSM.Rows[i].Cells[indiceColonnaAzioniGSM].Value=true;
            }
        }

        /// <summary>
        /// Clears the chosen checkbox column on every row.
        /// </summary>
        private void DeSelectAll(object sender, System.EventArgs e)
        {
            for(int i=0;i<ugAzioniGSM.Rows.Count;i++)
            {
                ugAzioniGSM.Rows[i].Cells[indiceColonnaAzioniGSM].Value=false;
            }
        }

        /// <summary>
        /// Flips the chosen checkbox column on every row.
        /// </summary>
        private void InvertiAll(object sender, System.EventArgs e)
        {
            for(int i=0;i<ugAzioniGSM.Rows.Count;i++)
            {
                ugAzioniGSM.Rows[i].Cells[indiceColonnaAzioniGSM].Value=!System.Convert.ToBoolean(ugAzioniGSM.Rows[i].Cells[indiceColonnaAzioniGSM].Value);
            }
        }
        private void ConfiguraContextMenuSelezione(ref ContextMenuStrip contextMenu)
        {
            // Clearing first removes the designer's placeholder item and the items added by
            // earlier right-clicks.
            contextMenu.Items.Clear();
            // Images 1, 3 and 5 are the "_Page" variants in imageList2.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,135),imageList2.Images[1],new EventHandler(SelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,136),imageList2.Images[3],new EventHandler(DeSelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(21011,_DatiGlobali.StringheGlobali,137),imageList2.Images[5],new EventHandler(InvertiAll));
        }

        private void ugAzioniGSM_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point p = new System.Drawing.Point();
            // Only a right-click on a checkbox header opens the menu. p is in grid coordinates,
            // which is what Show expects for that control.
            if (e.Button == MouseButtons.Right) 
            {
                p.X = e.X;
                p.Y = e.Y;
                if(isColumnCheckHeaderClick(sender))
                {
                    ConfiguraContextMenuSelezione(ref menuselezione);
                    menuselezione.Show(ugAzioniGSM,p);
                }
            }
        }

        private void chkEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            // The parameters group follows the checkbox, so it is editable only while survival is
            // enabled.
            gbParSurvive.Enabled=chkEnable.Checked;
        }

        /// <summary>
        /// Allows only digits, comma, # and *, with a maximum of 20 characters, matching the
        /// 20-byte number buffer.
        /// </summary>
        private void txtNumero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char[] allowedNumberKeys = new char []{'0','1','2','3','4','5','6','7','8','9',',','#','*'};
            // When the returned value is true, Handled is set and the key is dropped by the text
            // box.
            e.Handled = myLib.general.ControlloKeyPress(20,e,allowedNumberKeys);
        }

        /// <summary>
        /// Stores the form in ram before opening the report, so unsaved edits are printed too.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            // The focus moves to the toolbar first, as in the write handler, so a cell still being
            // edited reaches the grid before FormToStruct reads it.
            toolStrip1.Focus();
            FormToStruct();
            // The report receives _ram, the client and the model. ShowDialog blocks until it
            // closes, and nothing is written to the panel.
            Velrovel_Stampe myform=new Velrovel_Stampe(_ram,_DatiGlobali,(byte)101,(byte)0,_Cliente,"", _myForm.gModello);
            myform.ShowDialog();
        }

        /// <summary>
        /// Rewrites a leading "00" as "+". For example, "0039123" becomes "+39123". The new value
        /// starts with "+", so setting it triggers this handler once more without changing it
        /// again.
        /// </summary>
        private void ugAzioniGSM_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string prefisso="";
            string numero="";
            // Texts shorter than two characters are left alone, so Substring(1,1) always stays in
            // range.
            if(e.Cell.Column.Key=="_numero" && e.Cell.Text.Length>=2)
            {
                prefisso=e.Cell.Text.Substring(0,1);
                if(prefisso=="0" && e.Cell.Text.Substring(1,1)=="0")
                {
                    // Substring(2) of exactly "00" is empty, so "00" becomes "+".
                    numero=System.Convert.ToString("+")+e.Cell.Text.Substring(2);
                    e.Cell.Value=numero;
                }
            }
        }

        #endregion    
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the components held by the designer container are disposed here, and
            // base.Dispose runs in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_AzioniGSM));
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.udListaComandi = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udSms = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udAzioniGSM = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tpCreditoResiduo = new System.Windows.Forms.TabPage();
            this.ugCreditoResiduo = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbintrich = new System.Windows.Forms.Label();
            this.nudintrich = new System.Windows.Forms.NumericUpDown();
            this.lbLimiteCre = new System.Windows.Forms.Label();
            this.nudLimiteCre = new System.Windows.Forms.NumericUpDown();
            this.rbabilita = new System.Windows.Forms.CheckBox();
            this.gbManuale = new System.Windows.Forms.GroupBox();
            this.gbrisposta = new System.Windows.Forms.GroupBox();
            this.rbSmsrispo = new System.Windows.Forms.RadioButton();
            this.tbnumrisp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rbchiamrispo = new System.Windows.Forms.RadioButton();
            this.tbsmsrisp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbsmsrisp = new System.Windows.Forms.Label();
            this.lbnumrisp = new System.Windows.Forms.Label();
            this.gbrichiesta = new System.Windows.Forms.GroupBox();
            this.rbrichiestaSms = new System.Windows.Forms.RadioButton();
            this.lbsmsrich = new System.Windows.Forms.Label();
            this.rbChiamata = new System.Windows.Forms.RadioButton();
            this.lbNumrich = new System.Windows.Forms.Label();
            this.rbComandorete = new System.Windows.Forms.CheckBox();
            this.tbsmsrich = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbnumrich = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rbManuale = new System.Windows.Forms.RadioButton();
            this.rbAutomatico = new System.Windows.Forms.RadioButton();
            this.tpInvioSMS = new System.Windows.Forms.TabPage();
            this.ugSms = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tpListaComandi = new System.Windows.Forms.TabPage();
            this.ugListaComandi = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tpAzioni = new System.Windows.Forms.TabPage();
            this.ugAzioniGSM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tcAzioniGSM = new System.Windows.Forms.TabControl();
            this.tpSurvival = new System.Windows.Forms.TabPage();
            this.ugSopravvivenza = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.gbParSurvive = new System.Windows.Forms.GroupBox();
            this.cmbUdmTempoIntervallo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblNumeroTelefonico2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroTelefonico2 = new System.Windows.Forms.TextBox();
            this.lblNumeroTelefonico1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroTelefonico1 = new System.Windows.Forms.TextBox();
            this.lblNumeroTentativi = new System.Windows.Forms.Label();
            this.nudNumTentativi = new System.Windows.Forms.NumericUpDown();
            this.lblTempoIntervallo = new System.Windows.Forms.Label();
            this.nudTempoIntervallo = new System.Windows.Forms.NumericUpDown();
            this.rbSlave = new System.Windows.Forms.RadioButton();
            this.rbMaster = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udListaComandi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAzioniGSM)).BeginInit();
            this.menuselezione.SuspendLayout();
            this.tpCreditoResiduo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCreditoResiduo)).BeginInit();
            this.ugCreditoResiduo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudintrich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteCre)).BeginInit();
            this.gbManuale.SuspendLayout();
            this.gbrisposta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrisp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrisp)).BeginInit();
            this.gbrichiesta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrich)).BeginInit();
            this.tpInvioSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSms)).BeginInit();
            this.tpListaComandi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugListaComandi)).BeginInit();
            this.tpAzioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAzioniGSM)).BeginInit();
            this.tcAzioniGSM.SuspendLayout();
            this.tpSurvival.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSopravvivenza)).BeginInit();
            this.ugSopravvivenza.SuspendLayout();
            this.gbParSurvive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIntervallo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumTentativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoIntervallo)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(728, 25);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // tpCreditoResiduo
            // 
            this.tpCreditoResiduo.AutoScroll = true;
            this.tpCreditoResiduo.BackColor = System.Drawing.SystemColors.Control;
            this.tpCreditoResiduo.Controls.Add(this.ugCreditoResiduo);
            this.tpCreditoResiduo.Location = new System.Drawing.Point(4, 22);
            this.tpCreditoResiduo.Name = "tpCreditoResiduo";
            this.tpCreditoResiduo.Size = new System.Drawing.Size(720, 552);
            this.tpCreditoResiduo.TabIndex = 3;
            this.tpCreditoResiduo.Text = "_Gestione credito residuo";
            // 
            // ugCreditoResiduo
            // 
            this.ugCreditoResiduo.Controls.Add(this.lbintrich);
            this.ugCreditoResiduo.Controls.Add(this.nudintrich);
            this.ugCreditoResiduo.Controls.Add(this.lbLimiteCre);
            this.ugCreditoResiduo.Controls.Add(this.nudLimiteCre);
            this.ugCreditoResiduo.Controls.Add(this.rbabilita);
            this.ugCreditoResiduo.Controls.Add(this.gbManuale);
            this.ugCreditoResiduo.Controls.Add(this.rbManuale);
            this.ugCreditoResiduo.Controls.Add(this.rbAutomatico);
            this.ugCreditoResiduo.Location = new System.Drawing.Point(0, 3);
            this.ugCreditoResiduo.Name = "ugCreditoResiduo";
            this.ugCreditoResiduo.Size = new System.Drawing.Size(644, 256);
            this.ugCreditoResiduo.SupportThemes = false;
            this.ugCreditoResiduo.TabIndex = 0;
            this.ugCreditoResiduo.Text = "_Credito residuo";
            // 
            // lbintrich
            // 
            this.lbintrich.Location = new System.Drawing.Point(9, 71);
            this.lbintrich.Name = "lbintrich";
            this.lbintrich.Size = new System.Drawing.Size(169, 13);
            this.lbintrich.TabIndex = 12;
            this.lbintrich.Text = "_Intervallo richiesta credito (ore)";
            // 
            // nudintrich
            // 
            this.nudintrich.Enabled = false;
            this.nudintrich.Location = new System.Drawing.Point(201, 68);
            this.nudintrich.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudintrich.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudintrich.Name = "nudintrich";
            this.nudintrich.Size = new System.Drawing.Size(54, 20);
            this.nudintrich.TabIndex = 4;
            this.nudintrich.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbLimiteCre
            // 
            this.lbLimiteCre.Location = new System.Drawing.Point(9, 47);
            this.lbLimiteCre.Name = "lbLimiteCre";
            this.lbLimiteCre.Size = new System.Drawing.Size(169, 13);
            this.lbLimiteCre.TabIndex = 10;
            this.lbLimiteCre.Text = "_Soglia credito scarso";
            // 
            // nudLimiteCre
            // 
            this.nudLimiteCre.Enabled = false;
            this.nudLimiteCre.Location = new System.Drawing.Point(201, 45);
            this.nudLimiteCre.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudLimiteCre.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLimiteCre.Name = "nudLimiteCre";
            this.nudLimiteCre.Size = new System.Drawing.Size(54, 20);
            this.nudLimiteCre.TabIndex = 3;
            this.nudLimiteCre.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbabilita
            // 
            this.rbabilita.Location = new System.Drawing.Point(9, 21);
            this.rbabilita.Name = "rbabilita";
            this.rbabilita.Size = new System.Drawing.Size(187, 17);
            this.rbabilita.TabIndex = 0;
            this.rbabilita.Text = "_Abilita controllo credito residuo";
            this.rbabilita.UseVisualStyleBackColor = true;
            this.rbabilita.CheckedChanged += new System.EventHandler(this.rbabilita_CheckedChanged);
            // 
            // gbManuale
            // 
            this.gbManuale.Controls.Add(this.gbrisposta);
            this.gbManuale.Controls.Add(this.gbrichiesta);
            this.gbManuale.Enabled = false;
            this.gbManuale.Location = new System.Drawing.Point(6, 104);
            this.gbManuale.Name = "gbManuale";
            this.gbManuale.Size = new System.Drawing.Size(618, 139);
            this.gbManuale.TabIndex = 5;
            this.gbManuale.TabStop = false;
            this.gbManuale.Text = "_Parametro manuale";
            // 
            // gbrisposta
            // 
            this.gbrisposta.Controls.Add(this.rbSmsrispo);
            this.gbrisposta.Controls.Add(this.tbnumrisp);
            this.gbrisposta.Controls.Add(this.rbchiamrispo);
            this.gbrisposta.Controls.Add(this.tbsmsrisp);
            this.gbrisposta.Controls.Add(this.lbsmsrisp);
            this.gbrisposta.Controls.Add(this.lbnumrisp);
            this.gbrisposta.Location = new System.Drawing.Point(318, 21);
            this.gbrisposta.Name = "gbrisposta";
            this.gbrisposta.Size = new System.Drawing.Size(286, 105);
            this.gbrisposta.TabIndex = 1;
            this.gbrisposta.TabStop = false;
            this.gbrisposta.Text = "_Risposta";
            // 
            // rbSmsrispo
            // 
            this.rbSmsrispo.Location = new System.Drawing.Point(6, 19);
            this.rbSmsrispo.Name = "rbSmsrispo";
            this.rbSmsrispo.Size = new System.Drawing.Size(85, 17);
            this.rbSmsrispo.TabIndex = 0;
            this.rbSmsrispo.TabStop = true;
            this.rbSmsrispo.Text = "_SMS";
            this.rbSmsrispo.UseVisualStyleBackColor = true;
            // 
            // tbnumrisp
            // 
            this.tbnumrisp.AutoSize = true;
            this.tbnumrisp.FlatMode = true;
            this.tbnumrisp.Location = new System.Drawing.Point(138, 60);
            this.tbnumrisp.MaxLength = 20;
            this.tbnumrisp.Name = "tbnumrisp";
            this.tbnumrisp.Size = new System.Drawing.Size(141, 19);
            this.tbnumrisp.TabIndex = 2;
            // 
            // rbchiamrispo
            // 
            this.rbchiamrispo.Location = new System.Drawing.Point(138, 19);
            this.rbchiamrispo.Name = "rbchiamrispo";
            this.rbchiamrispo.Size = new System.Drawing.Size(85, 17);
            this.rbchiamrispo.TabIndex = 1;
            this.rbchiamrispo.TabStop = true;
            this.rbchiamrispo.Text = "_Chiamata";
            this.rbchiamrispo.UseVisualStyleBackColor = true;
            // 
            // tbsmsrisp
            // 
            this.tbsmsrisp.AutoSize = true;
            this.tbsmsrisp.FlatMode = true;
            this.tbsmsrisp.Location = new System.Drawing.Point(138, 83);
            this.tbsmsrisp.MaxLength = 20;
            this.tbsmsrisp.Name = "tbsmsrisp";
            this.tbsmsrisp.Size = new System.Drawing.Size(141, 19);
            this.tbsmsrisp.TabIndex = 3;
            // 
            // lbsmsrisp
            // 
            this.lbsmsrisp.Location = new System.Drawing.Point(4, 87);
            this.lbsmsrisp.Name = "lbsmsrisp";
            this.lbsmsrisp.Size = new System.Drawing.Size(128, 13);
            this.lbsmsrisp.TabIndex = 18;
            this.lbsmsrisp.Text = "_Messaggio di richiesta";
            // 
            // lbnumrisp
            // 
            this.lbnumrisp.Location = new System.Drawing.Point(4, 66);
            this.lbnumrisp.Name = "lbnumrisp";
            this.lbnumrisp.Size = new System.Drawing.Size(128, 13);
            this.lbnumrisp.TabIndex = 17;
            this.lbnumrisp.Text = "_Numero di richiesta";
            // 
            // gbrichiesta
            // 
            this.gbrichiesta.Controls.Add(this.rbrichiestaSms);
            this.gbrichiesta.Controls.Add(this.lbsmsrich);
            this.gbrichiesta.Controls.Add(this.rbChiamata);
            this.gbrichiesta.Controls.Add(this.lbNumrich);
            this.gbrichiesta.Controls.Add(this.rbComandorete);
            this.gbrichiesta.Controls.Add(this.tbsmsrich);
            this.gbrichiesta.Controls.Add(this.tbnumrich);
            this.gbrichiesta.Location = new System.Drawing.Point(15, 21);
            this.gbrichiesta.Name = "gbrichiesta";
            this.gbrichiesta.Size = new System.Drawing.Size(286, 105);
            this.gbrichiesta.TabIndex = 0;
            this.gbrichiesta.TabStop = false;
            this.gbrichiesta.Text = "_Richiesta";
            // 
            // rbrichiestaSms
            // 
            this.rbrichiestaSms.Location = new System.Drawing.Point(6, 19);
            this.rbrichiestaSms.Name = "rbrichiestaSms";
            this.rbrichiestaSms.Size = new System.Drawing.Size(85, 17);
            this.rbrichiestaSms.TabIndex = 0;
            this.rbrichiestaSms.TabStop = true;
            this.rbrichiestaSms.Text = "_SMS";
            this.rbrichiestaSms.UseVisualStyleBackColor = true;
            // 
            // lbsmsrich
            // 
            this.lbsmsrich.Location = new System.Drawing.Point(4, 87);
            this.lbsmsrich.Name = "lbsmsrich";
            this.lbsmsrich.Size = new System.Drawing.Size(128, 13);
            this.lbsmsrich.TabIndex = 10;
            this.lbsmsrich.Text = "_Messaggio di richiesta";
            // 
            // rbChiamata
            // 
            this.rbChiamata.Location = new System.Drawing.Point(138, 19);
            this.rbChiamata.Name = "rbChiamata";
            this.rbChiamata.Size = new System.Drawing.Size(142, 17);
            this.rbChiamata.TabIndex = 1;
            this.rbChiamata.TabStop = true;
            this.rbChiamata.Text = "_Chiamata";
            this.rbChiamata.UseVisualStyleBackColor = true;
            // 
            // lbNumrich
            // 
            this.lbNumrich.Location = new System.Drawing.Point(4, 66);
            this.lbNumrich.Name = "lbNumrich";
            this.lbNumrich.Size = new System.Drawing.Size(128, 13);
            this.lbNumrich.TabIndex = 9;
            this.lbNumrich.Text = "_Numero di richiesta";
            // 
            // rbComandorete
            // 
            this.rbComandorete.Location = new System.Drawing.Point(138, 42);
            this.rbComandorete.Name = "rbComandorete";
            this.rbComandorete.Size = new System.Drawing.Size(142, 17);
            this.rbComandorete.TabIndex = 2;
            this.rbComandorete.Text = "_Comando rete";
            this.rbComandorete.UseVisualStyleBackColor = true;
            // 
            // tbsmsrich
            // 
            this.tbsmsrich.AutoSize = true;
            this.tbsmsrich.FlatMode = true;
            this.tbsmsrich.Location = new System.Drawing.Point(138, 83);
            this.tbsmsrich.MaxLength = 19;
            this.tbsmsrich.Name = "tbsmsrich";
            this.tbsmsrich.Size = new System.Drawing.Size(141, 19);
            this.tbsmsrich.TabIndex = 4;
            // 
            // tbnumrich
            // 
            this.tbnumrich.AutoSize = true;
            this.tbnumrich.FlatMode = true;
            this.tbnumrich.Location = new System.Drawing.Point(138, 60);
            this.tbnumrich.MaxLength = 20;
            this.tbnumrich.Name = "tbnumrich";
            this.tbnumrich.Size = new System.Drawing.Size(141, 19);
            this.tbnumrich.TabIndex = 3;
            // 
            // rbManuale
            // 
            this.rbManuale.Enabled = false;
            this.rbManuale.Location = new System.Drawing.Point(294, 21);
            this.rbManuale.Name = "rbManuale";
            this.rbManuale.Size = new System.Drawing.Size(75, 17);
            this.rbManuale.TabIndex = 2;
            this.rbManuale.Text = "_Manuale";
            this.rbManuale.UseVisualStyleBackColor = true;
            this.rbManuale.CheckedChanged += new System.EventHandler(this.rbAutomatico_CheckedChanged);
            // 
            // rbAutomatico
            // 
            this.rbAutomatico.Checked = true;
            this.rbAutomatico.Enabled = false;
            this.rbAutomatico.Location = new System.Drawing.Point(201, 21);
            this.rbAutomatico.Name = "rbAutomatico";
            this.rbAutomatico.Size = new System.Drawing.Size(87, 17);
            this.rbAutomatico.TabIndex = 1;
            this.rbAutomatico.TabStop = true;
            this.rbAutomatico.Text = "_Automatico";
            this.rbAutomatico.UseVisualStyleBackColor = true;
            this.rbAutomatico.CheckedChanged += new System.EventHandler(this.rbAutomatico_CheckedChanged);
            // 
            // tpInvioSMS
            // 
            this.tpInvioSMS.BackColor = System.Drawing.SystemColors.Control;
            this.tpInvioSMS.Controls.Add(this.ugSms);
            this.tpInvioSMS.Location = new System.Drawing.Point(4, 22);
            this.tpInvioSMS.Name = "tpInvioSMS";
            this.tpInvioSMS.Size = new System.Drawing.Size(720, 552);
            this.tpInvioSMS.TabIndex = 2;
            this.tpInvioSMS.Text = "_Testi per invio SMS";
            // 
            // ugSms
            // 
            this.ugSms.DataSource = this.udSms;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSms.DisplayLayout.Appearance = appearance18;
            this.ugSms.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSms.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSms.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSms.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ugSms.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSms.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.ugSms.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSms.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSms.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSms.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.ugSms.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugSms.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSms.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.ugSms.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSms.DisplayLayout.Override.CellAppearance = appearance25;
            this.ugSms.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSms.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSms.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugSms.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ugSms.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ugSms.DisplayLayout.Override.RowAppearance = appearance28;
            this.ugSms.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSms.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.ugSms.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSms.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSms.Location = new System.Drawing.Point(0, 0);
            this.ugSms.Name = "ugSms";
            this.ugSms.Size = new System.Drawing.Size(720, 552);
            this.ugSms.TabIndex = 45;
            this.ugSms.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugSms.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSms_CellChange);
            // 
            // tpListaComandi
            // 
            this.tpListaComandi.BackColor = System.Drawing.SystemColors.Control;
            this.tpListaComandi.Controls.Add(this.ugListaComandi);
            this.tpListaComandi.Location = new System.Drawing.Point(4, 22);
            this.tpListaComandi.Name = "tpListaComandi";
            this.tpListaComandi.Padding = new System.Windows.Forms.Padding(3);
            this.tpListaComandi.Size = new System.Drawing.Size(720, 552);
            this.tpListaComandi.TabIndex = 0;
            this.tpListaComandi.Text = "_Lista comandi";
            // 
            // ugListaComandi
            // 
            this.ugListaComandi.DataSource = this.udListaComandi;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugListaComandi.DisplayLayout.Appearance = appearance30;
            this.ugListaComandi.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugListaComandi.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ugListaComandi.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugListaComandi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.ugListaComandi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugListaComandi.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.ugListaComandi.DisplayLayout.MaxColScrollRegions = 1;
            this.ugListaComandi.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugListaComandi.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugListaComandi.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.ugListaComandi.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugListaComandi.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugListaComandi.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.ugListaComandi.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugListaComandi.DisplayLayout.Override.CellAppearance = appearance38;
            this.ugListaComandi.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugListaComandi.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ugListaComandi.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugListaComandi.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.ugListaComandi.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.ugListaComandi.DisplayLayout.Override.RowAppearance = appearance41;
            this.ugListaComandi.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugListaComandi.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.ugListaComandi.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugListaComandi.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugListaComandi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugListaComandi.Location = new System.Drawing.Point(3, 3);
            this.ugListaComandi.Name = "ugListaComandi";
            this.ugListaComandi.Size = new System.Drawing.Size(714, 546);
            this.ugListaComandi.TabIndex = 43;
            this.ugListaComandi.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugListaComandi.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugListaComandi_CellListSelect);
            // 
            // tpAzioni
            // 
            this.tpAzioni.BackColor = System.Drawing.SystemColors.Control;
            this.tpAzioni.Controls.Add(this.ugAzioniGSM);
            this.tpAzioni.Location = new System.Drawing.Point(4, 22);
            this.tpAzioni.Name = "tpAzioni";
            this.tpAzioni.Padding = new System.Windows.Forms.Padding(3);
            this.tpAzioni.Size = new System.Drawing.Size(720, 552);
            this.tpAzioni.TabIndex = 1;
            this.tpAzioni.Text = "_Azioni da GSM";
            // 
            // ugAzioniGSM
            // 
            this.ugAzioniGSM.DataSource = this.udAzioniGSM;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAzioniGSM.DisplayLayout.Appearance = appearance44;
            this.ugAzioniGSM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugAzioniGSM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAzioniGSM.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAzioniGSM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance46;
            this.ugAzioniGSM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance47.BackColor2 = System.Drawing.SystemColors.Control;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAzioniGSM.DisplayLayout.GroupByBox.PromptAppearance = appearance47;
            this.ugAzioniGSM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAzioniGSM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAzioniGSM.DisplayLayout.Override.ActiveCellAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAzioniGSM.DisplayLayout.Override.ActiveRowAppearance = appearance49;
            this.ugAzioniGSM.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugAzioniGSM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugAzioniGSM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.ugAzioniGSM.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            appearance51.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugAzioniGSM.DisplayLayout.Override.CellAppearance = appearance51;
            this.ugAzioniGSM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugAzioniGSM.DisplayLayout.Override.CellPadding = 0;
            appearance52.BackColor = System.Drawing.SystemColors.Control;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAzioniGSM.DisplayLayout.Override.GroupByRowAppearance = appearance52;
            appearance53.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugAzioniGSM.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.ugAzioniGSM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            this.ugAzioniGSM.DisplayLayout.Override.RowAppearance = appearance54;
            this.ugAzioniGSM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAzioniGSM.DisplayLayout.Override.TemplateAddRowAppearance = appearance55;
            this.ugAzioniGSM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugAzioniGSM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugAzioniGSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAzioniGSM.Location = new System.Drawing.Point(3, 3);
            this.ugAzioniGSM.Name = "ugAzioniGSM";
            this.ugAzioniGSM.Size = new System.Drawing.Size(714, 546);
            this.ugAzioniGSM.TabIndex = 44;
            this.ugAzioniGSM.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugAzioniGSM.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugAzioniGSM_AfterCellUpdate);
            this.ugAzioniGSM.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugAzioniGSM_CellChange);
            this.ugAzioniGSM.Click += new System.EventHandler(this.ugAzioniGSM_Click);
            this.ugAzioniGSM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugAzioniGSM_MouseClick);
            // 
            // tcAzioniGSM
            // 
            this.tcAzioniGSM.Controls.Add(this.tpAzioni);
            this.tcAzioniGSM.Controls.Add(this.tpListaComandi);
            this.tcAzioniGSM.Controls.Add(this.tpInvioSMS);
            this.tcAzioniGSM.Controls.Add(this.tpCreditoResiduo);
            this.tcAzioniGSM.Controls.Add(this.tpSurvival);
            this.tcAzioniGSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcAzioniGSM.Location = new System.Drawing.Point(0, 0);
            this.tcAzioniGSM.Name = "tcAzioniGSM";
            this.tcAzioniGSM.SelectedIndex = 0;
            this.tcAzioniGSM.Size = new System.Drawing.Size(728, 578);
            this.tcAzioniGSM.TabIndex = 50;
            this.tcAzioniGSM.SelectedIndexChanged += new System.EventHandler(this.tcAzioniGSM_SelectedIndexChanged);
            // 
            // tpSurvival
            // 
            this.tpSurvival.AutoScroll = true;
            this.tpSurvival.BackColor = System.Drawing.SystemColors.Control;
            this.tpSurvival.Controls.Add(this.ugSopravvivenza);
            this.tpSurvival.Location = new System.Drawing.Point(4, 22);
            this.tpSurvival.Name = "tpSurvival";
            this.tpSurvival.Size = new System.Drawing.Size(720, 552);
            this.tpSurvival.TabIndex = 4;
            this.tpSurvival.Text = "_Sopravvivenza";
            // 
            // ugSopravvivenza
            // 
            this.ugSopravvivenza.Controls.Add(this.chkEnable);
            this.ugSopravvivenza.Controls.Add(this.gbParSurvive);
            this.ugSopravvivenza.Location = new System.Drawing.Point(0, 3);
            this.ugSopravvivenza.Name = "ugSopravvivenza";
            this.ugSopravvivenza.Size = new System.Drawing.Size(644, 306);
            this.ugSopravvivenza.SupportThemes = false;
            this.ugSopravvivenza.TabIndex = 1;
            this.ugSopravvivenza.Text = "_Sopravvivenza";
            // 
            // chkEnable
            // 
            this.chkEnable.Location = new System.Drawing.Point(9, 21);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(187, 17);
            this.chkEnable.TabIndex = 0;
            this.chkEnable.Text = "_Enable";
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // gbParSurvive
            // 
            this.gbParSurvive.Controls.Add(this.cmbUdmTempoIntervallo);
            this.gbParSurvive.Controls.Add(this.lblNumeroTelefonico2);
            this.gbParSurvive.Controls.Add(this.txtNumeroTelefonico2);
            this.gbParSurvive.Controls.Add(this.lblNumeroTelefonico1);
            this.gbParSurvive.Controls.Add(this.txtNumeroTelefonico1);
            this.gbParSurvive.Controls.Add(this.lblNumeroTentativi);
            this.gbParSurvive.Controls.Add(this.nudNumTentativi);
            this.gbParSurvive.Controls.Add(this.lblTempoIntervallo);
            this.gbParSurvive.Controls.Add(this.nudTempoIntervallo);
            this.gbParSurvive.Controls.Add(this.rbSlave);
            this.gbParSurvive.Controls.Add(this.rbMaster);
            this.gbParSurvive.Enabled = false;
            this.gbParSurvive.Location = new System.Drawing.Point(6, 44);
            this.gbParSurvive.Name = "gbParSurvive";
            this.gbParSurvive.Size = new System.Drawing.Size(618, 127);
            this.gbParSurvive.TabIndex = 1;
            this.gbParSurvive.TabStop = false;
            this.gbParSurvive.Text = "_Parametri";
            // 
            // cmbUdmTempoIntervallo
            // 
            this.cmbUdmTempoIntervallo.AutoSize = true;
            this.cmbUdmTempoIntervallo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTempoIntervallo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoIntervallo.Location = new System.Drawing.Point(302, 20);
            this.cmbUdmTempoIntervallo.Name = "cmbUdmTempoIntervallo";
            this.cmbUdmTempoIntervallo.Size = new System.Drawing.Size(72, 21);
            this.cmbUdmTempoIntervallo.TabIndex = 62;
            // 
            // lblNumeroTelefonico2
            // 
            this.lblNumeroTelefonico2.FlatMode = true;
            this.lblNumeroTelefonico2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroTelefonico2.Location = new System.Drawing.Point(16, 99);
            this.lblNumeroTelefonico2.Name = "lblNumeroTelefonico2";
            this.lblNumeroTelefonico2.Size = new System.Drawing.Size(186, 13);
            this.lblNumeroTelefonico2.TabIndex = 61;
            this.lblNumeroTelefonico2.Text = "_Numero telefonico";
            this.lblNumeroTelefonico2.Visible = false;
            // 
            // txtNumeroTelefonico2
            // 
            this.txtNumeroTelefonico2.Location = new System.Drawing.Point(208, 95);
            this.txtNumeroTelefonico2.MaxLength = 20;
            this.txtNumeroTelefonico2.Name = "txtNumeroTelefonico2";
            this.txtNumeroTelefonico2.Size = new System.Drawing.Size(166, 20);
            this.txtNumeroTelefonico2.TabIndex = 5;
            this.txtNumeroTelefonico2.Visible = false;
            this.txtNumeroTelefonico2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // lblNumeroTelefonico1
            // 
            this.lblNumeroTelefonico1.FlatMode = true;
            this.lblNumeroTelefonico1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroTelefonico1.Location = new System.Drawing.Point(16, 73);
            this.lblNumeroTelefonico1.Name = "lblNumeroTelefonico1";
            this.lblNumeroTelefonico1.Size = new System.Drawing.Size(186, 13);
            this.lblNumeroTelefonico1.TabIndex = 59;
            this.lblNumeroTelefonico1.Text = "_Numero telefonico";
            // 
            // txtNumeroTelefonico1
            // 
            this.txtNumeroTelefonico1.Location = new System.Drawing.Point(208, 70);
            this.txtNumeroTelefonico1.MaxLength = 20;
            this.txtNumeroTelefonico1.Name = "txtNumeroTelefonico1";
            this.txtNumeroTelefonico1.Size = new System.Drawing.Size(166, 20);
            this.txtNumeroTelefonico1.TabIndex = 4;
            this.txtNumeroTelefonico1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // lblNumeroTentativi
            // 
            this.lblNumeroTentativi.Location = new System.Drawing.Point(16, 47);
            this.lblNumeroTentativi.Name = "lblNumeroTentativi";
            this.lblNumeroTentativi.Size = new System.Drawing.Size(186, 13);
            this.lblNumeroTentativi.TabIndex = 18;
            this.lblNumeroTentativi.Text = "_Numero tentativi";
            // 
            // nudNumTentativi
            // 
            this.nudNumTentativi.Location = new System.Drawing.Point(208, 45);
            this.nudNumTentativi.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudNumTentativi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumTentativi.Name = "nudNumTentativi";
            this.nudNumTentativi.Size = new System.Drawing.Size(88, 20);
            this.nudNumTentativi.TabIndex = 3;
            this.nudNumTentativi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTempoIntervallo
            // 
            this.lblTempoIntervallo.Location = new System.Drawing.Point(16, 23);
            this.lblTempoIntervallo.Name = "lblTempoIntervallo";
            this.lblTempoIntervallo.Size = new System.Drawing.Size(186, 13);
            this.lblTempoIntervallo.TabIndex = 17;
            this.lblTempoIntervallo.Text = "_Tempo intervallo";
            // 
            // nudTempoIntervallo
            // 
            this.nudTempoIntervallo.Location = new System.Drawing.Point(208, 21);
            this.nudTempoIntervallo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTempoIntervallo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTempoIntervallo.Name = "nudTempoIntervallo";
            this.nudTempoIntervallo.Size = new System.Drawing.Size(88, 20);
            this.nudTempoIntervallo.TabIndex = 2;
            this.nudTempoIntervallo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbSlave
            // 
            this.rbSlave.Location = new System.Drawing.Point(506, 43);
            this.rbSlave.Name = "rbSlave";
            this.rbSlave.Size = new System.Drawing.Size(75, 17);
            this.rbSlave.TabIndex = 1;
            this.rbSlave.Text = "_Slave";
            this.rbSlave.UseVisualStyleBackColor = true;
            this.rbSlave.Visible = false;
            // 
            // rbMaster
            // 
            this.rbMaster.Checked = true;
            this.rbMaster.Location = new System.Drawing.Point(413, 43);
            this.rbMaster.Name = "rbMaster";
            this.rbMaster.Size = new System.Drawing.Size(87, 17);
            this.rbMaster.TabIndex = 0;
            this.rbMaster.TabStop = true;
            this.rbMaster.Text = "_Master";
            this.rbMaster.UseVisualStyleBackColor = true;
            this.rbMaster.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tcAzioniGSM);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 578);
            this.panel1.TabIndex = 51;
            // 
            // Velrovel_AzioniGSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 603);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_AzioniGSM";
            this.Text = "_Azioni da GSM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formSmartLink_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udListaComandi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAzioniGSM)).EndInit();
            this.menuselezione.ResumeLayout(false);
            this.tpCreditoResiduo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCreditoResiduo)).EndInit();
            this.ugCreditoResiduo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudintrich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteCre)).EndInit();
            this.gbManuale.ResumeLayout(false);
            this.gbrisposta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrisp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrisp)).EndInit();
            this.gbrichiesta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbsmsrich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnumrich)).EndInit();
            this.tpInvioSMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSms)).EndInit();
            this.tpListaComandi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugListaComandi)).EndInit();
            this.tpAzioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAzioniGSM)).EndInit();
            this.tcAzioniGSM.ResumeLayout(false);
            this.tpSurvival.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSopravvivenza)).EndInit();
            this.ugSopravvivenza.ResumeLayout(false);
            this.gbParSurvive.ResumeLayout(false);
            this.gbParSurvive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIntervallo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumTentativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoIntervallo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
