/*
 * Builds the main window's menu bar and toolbar, keeps a five-entry most-recent list of opened
 * records in a text file, and decides from the Firebird database whether the current group may
 * open a given record. The constructor runs the designer setup first and then PopolaToolBars,
 * which needs the toolbar manager and its two named toolbars that the setup creates.
 * PopolaToolBars registers every tool on the manager before placing it by key in popup menus and
 * toolbars. scriviultimasoluzione and IsUtenteAbilitato both build their file paths from
 * DatiGlobali.path_data, and IsUtenteAbilitato also reads the group's authorizations from
 * DatiGlobali.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using globaldef;
using System.Threading;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace IxraVex
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Win32 call that suspends drawing of the given window until it is called again with
		/// IntPtr.Zero; only one window can be locked at a time, so a second lock fails while
		/// another is held.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern bool LockWindowUpdate(IntPtr hWndLock);

		/// <summary>
		/// Both limits are byte constants and size the arrays below: ten slots for the parallel
		/// customer and form arrays, five for each panel-family RAM array.
		/// </summary>
		private const byte MAX_NUM_TABS = 10;	
		private const byte MAX_NUM_TABS_PER_CENTRALE = 5;		

		/// <summary>
		/// One RAM array per panel family, each with five slots; the element types come from seven
		/// separate namespaces, so each family needs its own array rather than a shared one.
		/// </summary>
		private Centrale1.general.Tag_RAM_Globale[ ] TalmenexGsm_Ram = new Centrale1.general.Tag_RAM_Globale[MAX_NUM_TABS_PER_CENTRALE];
		private Centrale2.general.Tag_RAM_Globale[ ] SmartLoop_Ram = new Centrale2.general.Tag_RAM_Globale[MAX_NUM_TABS_PER_CENTRALE];
		private Centrale3.general.Tag_RAM_Globale[ ] SmallLoop_Ram = new Centrale3.general.Tag_RAM_Globale[MAX_NUM_TABS_PER_CENTRALE];
		private Centrale4.general.Tag_RAM_Globale[ ] SmartLine_Ram = new Centrale4.general.Tag_RAM_Globale[MAX_NUM_TABS_PER_CENTRALE];
		private Centrale5.general.Tag_RAM_Globale[ ] SmartLiving_Ram = new Centrale5.general.Tag_RAM_Globale[MAX_NUM_TABS_PER_CENTRALE];
		private Centrale6.general.Tag_RAM_Globale[ ] TalmenexGsmPlus_Ram = new Centrale6.general.Tag_RAM_Globale[MAX_NUM_TABS_PER_CENTRALE];
		private Centrale7.general.Tag_RAM_Globale[ ] SmartLiving1000_Ram = new Centrale7.general.Tag_RAM_Globale[MAX_NUM_TABS_PER_CENTRALE];

        const String XML_FILE = "latest.xml";
        const String XML_NOCONN = "noconn.xml";
        const String html_SIM = "SIM_Security.html";

		private long DataReg= 0;
		
		/// <summary>
		/// This array and Talmenex_Form are parallel, and both have MAX_NUM_TABS slots.
		/// </summary>
		public globaldatatype.DatiAnagrafici[ ] ArrayClienti = new globaldatatype.DatiAnagrafici[MAX_NUM_TABS];        
		public Form[ ] Talmenex_Form = new Form[MAX_NUM_TABS];        
		private byte	contamoduli=0;
		/// <summary>
		/// Shared state read by the methods below: path_data is the folder holding lastsol.dat and
		/// INIMDATA.FDB, and Gruppo.Autorizzazioni holds the logged-in group's rights that
		/// IsUtenteAbilitato checks.
		/// </summary>
		public globaldef.globaldatatype DatiGlobali=new globaldatatype();
		public System.Collections.ArrayList ListaClienti;

		Personal.personalSettings personal = new Personal.personalSettings();

		Uri WebBrowser1Url;
		// Gestione Layout

		const byte MAN_INST = 0;
		const byte MAN_PROG = 1;
		const byte MAN_UTEN = 2;

		private System.Windows.Forms.Panel FormMain_Fill_Panel;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		public System.Windows.Forms.ImageList imgCommon;
		public System.Windows.Forms.ImageList imageList3;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;        
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem salvaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem chiudiToolStripMenuItem;        
		private System.Windows.Forms.Timer timer1;        
		public System.Windows.Forms.ImageList CommonImages;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.LinkLabel label7;
		private System.Windows.Forms.LinkLabel label8;
		private System.Windows.Forms.LinkLabel label3;
		private System.Windows.Forms.LinkLabel label6;
		private System.Windows.Forms.LinkLabel label2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.Label lblUtente;
		private System.Windows.Forms.Button btnLogoff;
		private Infragistics.Win.UltraWinDock.AutoHideControl _FormMainAutoHideControl;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FormMainUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private System.Windows.Forms.Panel pnlScreen;
        private System.Windows.Forms.PictureBox pictureBox1;
		private System.ComponentModel.IContainer components = null;
		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Any exception from the designer setup or from building the toolbars is only shown in a
		/// message box, so the form can still be returned with an incomplete menu.
		/// </summary>
		public FormMain(): base() {
			try
			{
			  InitializeComponent();
			  // Must follow InitializeComponent: ultraToolbarsManager1 and its _main_menu and
			  // UltraToolbar1 toolbars exist only after it runs.
			  PopolaToolBars(ultraToolbarsManager1);
			}
			catch (Exception eccezione)
			{
			  MessageBox.Show(eccezione.Message);
			}
		}
		
		/// <summary>
		/// Adds the tools in blocks, each following the same steps: register the tools on the
		/// manager, give some of them an icon, then list them by key inside their popup menu. A
		/// toolbar key that the designer did not create makes the Toolbars indexer throw, and the
		/// constructor catches that exception.
		/// </summary>
		private void PopolaToolBars(Infragistics.Win.UltraWinToolbars.UltraToolbarsManager MyToolBar) {
			// Only _main_menu acts as the menu bar; UltraToolbar1 stays an ordinary toolbar that
			// receives the shortcut buttons at the end of this method.
			MyToolBar.Toolbars["_main_menu"].IsMainMenuBar = true;
			MyToolBar.Toolbars["UltraToolbar1"].IsMainMenuBar = false;
			
			// Tools registered here are the definitions that the file menu and the toolbar entries
			// below refer to by key.
			MyToolBar.Tools.AddRange(new ToolBase[]{
													   new PopupMenuTool("_file"),
													   new StateButtonTool("_Nuovo"),
													   new StateButtonTool("_apri"),
													   new StateButtonTool("_salva"),
													   new StateButtonTool("_salvacome"),
													   new StateButtonTool("_stampa"),
													   new StateButtonTool("_stampa_clienti"),
													   new StateButtonTool("_esci")});
			
			
			// A fresh Appearance is created for each tool so that setting one tool's image does
			// not change another's; Image holds an index into the manager's image list, not a
			// picture.
			Infragistics.Win.Appearance appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 7; // Nuovo.gif - Nuovo Documento
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_Nuovo"]).SharedProps.AppearancesSmall.Appearance = appearance;
			

			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 8; // apri.gif - Apri Documento
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_apri"]).SharedProps.AppearancesSmall.Appearance = appearance;

			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 0; // salva.gif - Salva Corrente
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_salva"]).SharedProps.AppearancesSmall.Appearance = appearance;
			
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 9; // printer.gif - Stampa dispositivo
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_stampa"]).SharedProps.AppearancesSmall.Appearance = appearance;
			
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 9; // printer.gif - Stampa dispositivo
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_stampa_clienti"]).SharedProps.AppearancesSmall.Appearance = appearance;
			
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 12; // esci.gif - Esci
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_esci"]).SharedProps.AppearancesSmall.Appearance = appearance;
			
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_file"]).Tools.AddRange(new ToolBase[] {new StateButtonTool("_Nuovo"),
																													   new StateButtonTool("_apri"),
																													   new StateButtonTool("_salva"),
																													   new StateButtonTool("_salvacome"),
																													   new StateButtonTool("_stampa"),
																													   new StateButtonTool("_stampa_clienti"),
																													   new StateButtonTool("_esci")});
			
			// Loading from and sending to the panel are plain ButtonTools, while the file entries
			// above are StateButtonTools.
			MyToolBar.Tools.AddRange(new ToolBase[]{new PopupMenuTool("_programmazione"),	
													   new ButtonTool("_carica"),
													   new ButtonTool("_invia")});
			
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 13; // konnect24_receive.gif - carica
			((Infragistics.Win.UltraWinToolbars.ButtonTool)MyToolBar.Tools["_carica"]).SharedProps.AppearancesSmall.Appearance = appearance;

			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 14; // konnect24_send.gif - invia
			((Infragistics.Win.UltraWinToolbars.ButtonTool)MyToolBar.Tools["_invia"]).SharedProps.AppearancesSmall.Appearance = appearance;
			
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_programmazione"]).Tools.AddRange(new ToolBase[] {new ButtonTool("_carica"),																											  
																																new ButtonTool("_invia")});
			
			// Tools for nested menus are registered here as well: _layout and user are popups that
			// are later placed inside _impostazioni, not on the main menu.
			MyToolBar.Tools.AddRange(new ToolBase[]{new PopupMenuTool("_impostazioni"),
													   new StateButtonTool("ButtonTool1"),
													   new PopupMenuTool("_layout"),
													   new ButtonTool("_loadlayout"),
													   new ButtonTool("_savelayout"),
													   new ButtonTool("_laydefault"),
			                                           new PopupMenuTool("user"),
				                                       new StateButtonTool("_utenti_"),
				                                       new StateButtonTool("_gruppi")});
			
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 10; // enter.gif - carica layout predefinito
			((Infragistics.Win.UltraWinToolbars.ButtonTool)MyToolBar.Tools["_loadlayout"]).SharedProps.AppearancesSmall.Appearance = appearance;

			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 20; // Save.gif - salva layout customizzato
			((Infragistics.Win.UltraWinToolbars.ButtonTool)MyToolBar.Tools["_laydefault"]).SharedProps.AppearancesSmall.Appearance = appearance;

			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 15; // user_boss.gif - Utenti/Gruppi
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["user"]).SharedProps.AppearancesSmall.Appearance = appearance;


			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 16; // users.gif - Gestione degli Utenti
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_utenti_"]).SharedProps.AppearancesSmall.Appearance= appearance;																													  
			
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 17; // group.gif - Gestione dei Gruppi
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_gruppi"]).SharedProps.AppearancesSmall.Appearance= appearance;																													  
			
			
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_impostazioni"]).Tools.AddRange(new  ToolBase[] {new StateButtonTool("ButtonTool1"),
			new PopupMenuTool("_layout"),
			new PopupMenuTool("user")});
			
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_layout"]).Tools.AddRange(new ToolBase[] {new ButtonTool("_loadlayout"),																													 new ButtonTool("_savelayout"),
																																new ButtonTool("_laydefault")});
			
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["user"]).Tools.AddRange(new ToolBase[]{new StateButtonTool("_utenti_"),
																														new StateButtonTool("_gruppi")});
			
			
			
			
			
			// _backup is registered on the manager in every case, but it reaches the _database
			// menu only through the conditional further down.
			MyToolBar.Tools.AddRange(new ToolBase[]{new PopupMenuTool("_database"),
			new StateButtonTool("_utility"),
			new StateButtonTool("_export"),
			new StateButtonTool("_import"),
			new StateButtonTool("_backup")});
			
					
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 18; // Save.gif - esporta dati
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_export"]).SharedProps.AppearancesSmall.Appearance = appearance;

			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 19; // Save.gif - importa dati
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_import"]).SharedProps.AppearancesSmall.Appearance = appearance;

			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 21; // Save.gif - Backup del DB
			((Infragistics.Win.UltraWinToolbars.StateButtonTool)MyToolBar.Tools["_backup"]).SharedProps.AppearancesSmall.Appearance = appearance;

			
			// Hiding through SharedProps hides _utility everywhere it is placed, even though it is
			// still added to the _database menu below. _backup is added to that menu only when all
			// nine personal flags are false; if any flag is set, the tool exists but appears in no
			// menu.
			MyToolBar.Tools["_utility"].SharedProps.Visible = false;
			// Common tools on all customer
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_database"]).Tools.AddRange(new ToolBase[]{new StateButtonTool("_utility"),
			new StateButtonTool("_export"),
			new StateButtonTool("_import")});

			// Common tools but invisible
			if (personal.isNess == false && personal.isVellazo == false && personal.isRenravia == false && personal.isMivaRen == false && personal.isPeldeVia == false && personal.isValrotra == false && personal.isTalmenexUK == false && personal.isSynonex == false && personal.isBriraRen == false)
				((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_database"]).Tools.AddRange(new ToolBase[]{new StateButtonTool("_backup")});

			// The monitoring command is reachable only from this popup; it is not placed on
			// UltraToolbar1.
			MyToolBar.Tools.AddRange(new ToolBase[]{new PopupMenuTool("_controllo centrale"),
												   new ButtonTool("_monitoring")});
			

			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_controllo centrale"]).Tools.AddRange(new ToolBase[]{new ButtonTool("_monitoring")});
				
			
			
			
			MyToolBar.Tools.AddRange(new ToolBase[]{new PopupMenuTool("_help"),																											 
			new StateButtonTool("_Talmenex web"),
			new StateButtonTool("_talmenex register"),
			new ButtonTool("inimabout")});
			
			((Infragistics.Win.UltraWinToolbars.PopupMenuTool)MyToolBar.Tools["_help"]).Tools.AddRange(new ToolBase[] {new StateButtonTool("_Talmenex web"),
			new StateButtonTool("_talmenex register"),
			new ButtonTool("inimabout")});
			
			
			
			
			// Main menu entries appear left to right in this order; AddTool takes a key, so each
			// popup must already have been registered on the manager above.
			MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_file");
			MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_programmazione");
			MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_impostazioni");
			MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_database");
			MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_controllo centrale");
			MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_help");
			
			
			// The shortcut bar gets a subset only: _salvacome, _esci, _savelayout and the settings
			// and database tools stay reachable only from the menus.
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_Nuovo");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_apri");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_salva");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_carica");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_invia");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_stampa");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_stampa_clienti");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_laydefault");
			MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_loadlayout");
		}
		
		#region Eventi		
		

		/// <summary>
		/// Returns true when line equals any entry of lines, using string equality; the loop does
		/// not stop at the first match, so it always scans the whole array. A null entry matches
		/// only a null line, and a null array throws on Length.
		/// </summary>
		private bool EsisteSoluzioneInVatt(string line, string [] lines)
		{
      bool Esiste = false;
      for (int i=0;i<lines.Length;i++)
      {
        if (line==lines[i])
        {
		  Esiste = true;
        }
      }
	  return Esiste;
		}

		/// <summary>
		/// Moves codice to the front of the five-entry recent list in lastsol.dat. Example: with
		/// the file A,B,C,D,E and codice C, the result is C,A,B,D,E; codice F, which is not in the
		/// list, gives F,A,B,C,D and drops E. With a three-line file A,B,C and codice X, the result
		/// is X,A,B,C followed by an empty line.
		/// </summary>
		private void scriviultimasoluzione(string codice)
		  /* Effettua il salvataggio delle ultime soluzioni aperte nel file di testo lastsol.dat nella directory dei dati */
		{
			string sFileName = "\\lastsol.dat";
			string line;
			string[] lines=new string[5];
			int xx=-1;
			// When the file does not exist, nothing is created or written, so the list only
			// changes once lastsol.dat is already present.
			if (File.Exists(DatiGlobali.path_data+sFileName))
			{
				using(StreamReader sr = new StreamReader(DatiGlobali.path_data+sFileName))
				{
					int j=0;
                    // A file with fewer than five lines leaves null entries. WriteLine writes
                    // those as empty lines, so later reads see empty strings in those slots.
                    // Lines after the fifth are not read.
                    while(j < lines.Length && (line = sr.ReadLine()) != null) 
                    {
						lines[j]=line;j++;
						
                    }
				}
				
				xx=-1;
				// Only the first match is used; if codice appears more than once, later copies
				// stay where they are.
				for (int i=0; i<lines.Length;i++)
				{
					if (lines[i]==codice)
					{
						xx=i;
						break;
					}
				}
				
				bool esiste;

				
				esiste = true;
				
				// Start of the shift: the matching slot when codice is found, so the entries
				// before it move down one and the match is overwritten; otherwise the last slot,
				// so the oldest entry falls off.
				int inizio = xx >= 0 ? xx : lines.Length-1;
				// Runs from the start slot down to 1, copying each entry from the one before it;
				// when codice is already first, inizio is 0, the loop does nothing and the order
				// is unchanged.
				for (int i=inizio; i>0;i--)  lines[i]=lines[i-1];
				lines[0]=codice;
				// The StreamWriter replaces the file's contents and exactly five lines are
				// written, so any lines past the fifth in the old file are lost.
				using(StreamWriter outputFile = new StreamWriter(DatiGlobali.path_data+sFileName)) 
				{
					// aggiorna il file
					for (int i = 0; i < 5; i++) 
					{									
						outputFile.WriteLine(lines[i]);
					}	    			
					outputFile.Close();   		
				}

			}
		}

        /// <summary>
        /// Returns whether the logged-in group may open the customer whose CODICE equals
        /// IDSoluzione, judged by the panel type stored on that row. It returns false when the
        /// connection helper reports failure, when no row matches, when the type has no case below,
        /// or when an exception is raised before the switch, because the empty catch leaves the
        /// initial false in place.
        /// </summary>
        private bool IsUtenteAbilitato(string IDSoluzione)
        {
            bool bool_IsAbilitato = false;
            byte tipocentrale = 0;

            try
            {
                String connString = DatiGlobali.path_data + @"INIMDATA.FDB";
                FirebirdSql.Data.FirebirdClient.FbConnection fb_Conn = new FirebirdSql.Data.FirebirdClient.FbConnection();

                // Work continues only when the helper returns true; otherwise the method goes
                // straight to returning false.
                if (myLib.general.ApriChiudiConnessione(ref fb_Conn, "SYSDBA", "masterkey", connString, true) == true)
                {
                    FirebirdSql.Data.FirebirdClient.FbTransaction fb_Tr;
                    FirebirdSql.Data.FirebirdClient.FbCommand fb_Cmd;

                    DataSet dts_LocalDataSet = new DataSet();
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter fb_DtsAddapter;
                    fb_Tr = fb_Conn.BeginTransaction();
                    String sql_locQRY;
                    // CODICE is compared through the @codice parameter, so IDSoluzione is passed
                    // as a value and is not spliced into the SQL text.
                    sql_locQRY = "SELECT * FROM CLIENTI WHERE CODICE = @codice";
                    fb_Cmd = new FirebirdSql.Data.FirebirdClient.FbCommand(sql_locQRY, fb_Conn, fb_Tr);
                    fb_Cmd.Parameters.AddWithValue("@codice", IDSoluzione);
                    fb_DtsAddapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(fb_Cmd);
                    FirebirdSql.Data.FirebirdClient.FbCommandBuilder fb_Comb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fb_DtsAddapter);

                    dts_LocalDataSet.Clear();
                    fb_DtsAddapter.Fill(dts_LocalDataSet, "CLIENTI");

                    // When several rows match, only the first one decides the result.
                    if (dts_LocalDataSet.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        // Convert.ToByte throws for a null TipoCentrale, a non-numeric value or a
                        // value outside 0 to 255; the exception is swallowed and the result stays
                        // false.
                        tipocentrale = Convert.ToByte(dts_LocalDataSet.Tables["CLIENTI"].Rows[0]["TipoCentrale"]);

                        // Each handled type maps to one authorization flag tested with
                        // myLib.general.IsAuth; types 5 and 6 and any other value have no case, so
                        // the group is never enabled for them.
                        switch (tipocentrale)
                        {
                            case 0:
                                //ULT
                                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldatatype.CAMPI_AUTORIZZAZIONI.SMALL_LOOP))
                                    bool_IsAbilitato = true;
                                else
                                    bool_IsAbilitato = false;

                                break;

                            case 1:
                                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldatatype.CAMPI_AUTORIZZAZIONI.SMART_LOOP))
                                    bool_IsAbilitato = true;
                                else
                                    bool_IsAbilitato = false;

                                break;

                            case 2:
                                //GSM

                                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldatatype.CAMPI_AUTORIZZAZIONI.SMART_LINE))
                                    bool_IsAbilitato = true;
                                else
                                    bool_IsAbilitato = false;

                                break;

                            case 3:
                                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldatatype.CAMPI_AUTORIZZAZIONI.SMART_LIVING))
                                    bool_IsAbilitato = true;
                                else
                                    bool_IsAbilitato = false;

                                break;

                            // Codes 4 and 7 are both checked against the same TALMENEX_GSM flag.
                            case 4:
                            case 7:
                                //TALMENEX GSM
                                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldatatype.CAMPI_AUTORIZZAZIONI.TALMENEX_GSM))
                                    bool_IsAbilitato = true;
                                else
                                    bool_IsAbilitato = false;

                                break;
                        }
                    }

                    // The result is already set by this point, so an exception raised during this
                    // cleanup is swallowed by the empty catch and the decided value is still
                    // returned.
                    fb_Conn.Close();
                    fb_DtsAddapter.Dispose();
                    fb_Cmd.Dispose();
                    fb_Tr.Dispose();
                }
            }
            catch { }

            return bool_IsAbilitato;
        }

    }

#endregion

#endregion
}
