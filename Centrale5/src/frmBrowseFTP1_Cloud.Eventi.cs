/*
 * Lets the user browse the attachment folder on the control panel's microSD card over the cloud
 * FTP service, upload local files into it and delete files from it. It also writes a chosen file
 * name as the attachment of e-mail event entries held in the shared RAM image. The constructor
 * stores the RAM image, the selected entry index, the mode flag and the customer data. On load,
 * the form checks for cloud mode and creates the attach folder if it is missing. Double-click,
 * Enter, the address box, Go and Up all lead to BrowseDir with a path built from txtAddress. The
 * Add buttons write the name of the first selected grid row to one entry, to the selected entries
 * of the current page, or to every selected entry, and then close the form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;

namespace Centrale5
{
	/// <summary>
	/// Summary description for frmBrowseFTP1_Cloud.
	/// </summary>
	public partial class frmBrowseFTP1_Cloud : System.Windows.Forms.Form
	{
		// PATH di partenza per entrambe le modalità
		private string sPathDirAttach = "/mnt/card/attach";		// Path nella microSD della centrale (browsing DA CENTRALE)
		/// <summary>
		/// The same root with a trailing slash, so ugBrowse_AfterSelectChange recognises the root
		/// whichever form the address box holds.
		/// </summary>
		private string sPathDirAttach1 = "/mnt/card/attach/";	// Path nella microSD della centrale (browsing DA CENTRALE) con il "/" finale

		/// <summary>
		/// Any value other than "0" makes the handlers write to EMailR instead of EMailA.
		/// </summary>
		private string _AttRip = "";		// Variabile che serve a stabilire se stiamo configurando un allegato da e-mail (_AttRip = "0") oppure da report (_AttRip = "1")
		/// <summary>
		/// When true, btnLocalBrowse_Click skips, without any message, each local file larger than
		/// 1,500,000 bytes; a file of exactly 1,500,000 bytes is still uploaded.
		/// </summary>
		public bool bLimiteDim = true;	// variabile che stabilisce se bisogna verificare la dimensione del file che stiamo inviando in attach: true = sì vanno attivati i controlli.

		/// <summary>
		/// Supplies the cloud data URL that every FTP call in this form passes first.
		/// </summary>
		private Personal.personalSettings MyPers = new Personal.personalSettings();

		/* ----------------------------------- */
		/* Procedure Private */
		/* ----------------------------------- */
		private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
		{
			// Dispatches on the first three characters of the firmware string, so "5.1.x" uses the
			// 5.1 variant. Any prefix not listed falls back to the 6.0 variant, and a firmware
			// string shorter than three characters makes Substring throw.
			switch (_Cliente.Firmware.Substring(0, 3)) {
				case "1.0": case "2.0": case "2.1":	DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound); break;
				case "3.0":	DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound); break;
				case "4.0":	case "5.0":	DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound); break;
				case "5.1":	DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound); break;
				case "6.0":	DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound); break;
				default:	DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound); break;
			}
		}
		/// <summary>
		/// Returns true for every event type other than zone alarm, terminal tamper and zone
		/// exclusion. For those three types, term must be below MAX_NUM_ZONE and must have a
		/// physical mapping, where 255 means none. On models 0 and 3, physical values 5 to 9 are
		/// rejected; otherwise only tipo_term 0, 2 or 3 passes. For example, model 3 with fisico 7
		/// gives false, and model 1 with fisico 7 and tipo_term 2 gives true.
		/// </summary>
		public bool isZona(int dettaglio, int term)
		{
			if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA) {
				if (term < general.MAX_NUM_ZONE) {
					byte fisico = general.getFisico(_ram, term);
					bool _return;
                    if (fisico != 255)
                    {
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) &
                             (fisico > 4 && fisico < 10))
                        {
                            _return = false;
                        }
                        else
                        {
                            if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                                _return = true;
                            else
                                _return = false;
                        }
						return _return;
					} else
						return false;
				} else
					return false;
			} else
				return true;
		}
		/// <summary>
		/// Picks the description table by event type and indexes it with i. Zone names are trimmed
		/// and area, code, key, keypad, reader, phone and timer names are returned as stored. Any
		/// exception, such as i out of range, yields an empty string.
		/// </summary>
		private string CodificaDescrizioneEventi(int dettaglio, int i)
		{
			try {
				if (dettaglio == general.IDX_ALLARME_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();
				else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
					return _ram.Descrizioni.logici[i].descrizione.Trim();
				else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();
				else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_RESET_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
					return _ram.Descrizioni.codici[i].descrizione;
				else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
					return _ram.Descrizioni.chiavi[i].descrizione;
				else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
					return _ram.Descrizioni.tastiere[i].descrizione;
				else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
					return _ram.Descrizioni.proxi[i].descrizione;
				else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;
				else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
					return _ram.Descrizioni.telefono[i].descrizione;
				else if (dettaglio == general.IDX_TIMER)
					return _ram.Descrizioni.timers[i].descrizione;
				else if (dettaglio == general.IDX_SUPERTASTO)
					return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
				else
					return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + i + 1, true);
			} catch {
				// Swallowing the error lets a caller show an empty description instead of failing
				// on a bad index.
				return "";
			}
		}
		/// <summary>
		/// A terminal of type 3 owns a second e-mail entry, MAX_NUM_ZONE places after its first
		/// one, which btnAddPage_Click also updates.
		/// </summary>
		public bool isDouble(int term)
		{
			if (_ram.Terminali[term].tipo_term == 3)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Adds the e-mail of each address book slot i whose bit in Address IsBitSet32 reports as
		/// set, then drops the final "; ". For example, with bits 0 and 2 set the result is "first;
		/// third". The unchecked cast keeps the bit pattern of negative values, and an Address with
		/// no bits set returns "".
		/// </summary>
		private string CodificaAddress(int Address)
		{
			string strAddressBook = "";
			for (short i = 0; i < _ram.SmartLan.AddressBook.Length; i++) {
				if (myLib.general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(i))) {
					strAddressBook = strAddressBook + _ram.SmartLan.AddressBook[i].EMail + "; ";
				}
			}
			// The length guard keeps Substring from failing when no address was added.
			if (strAddressBook.Length > 2) {
				strAddressBook = strAddressBook.Substring(0, strAddressBook.Length - 2);
			}

			return strAddressBook;
		}


		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// SelIndex is the entry that btnAdd_Click and double-clicking a file update. dett is the
		/// event type that drives the page range in btnAddPage_Click.
		/// </summary>
		public frmBrowseFTP1_Cloud(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlobali)
		{
			_dett = dett;
			_ram = ram;
			_SelIndex = SelIndex;
			_AttRip = AttRip;
			_DatiGlobali = DatiGlobali;
			_Cliente = Cliente;

			// Communication settings slot 4 supplies the cloud panel ID and user name used by
			// every FTP call, and the connection type that the Load handler checks.
			_DatiSeriale = DatiGlobali.CommSettings[4];

			myCloud = new myLib.MyCloud_FTP();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, because it writes to controls and grid columns
			// created there.
			ImpostaLingua();
		}

		/// <summary>
		/// Takes captions from string table 9434, entries 100 to 105, and button labels from table
		/// 9433, entries 104 to 106. The TipoRiga and FileDir columns are left without a header.
		/// </summary>
		private void ImpostaLingua()
		{
			this.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 100, true);	//"Browse FTP";
			this.lblIndirizzo.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 101, true);	//"Indirizzo :";
			this.ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption = "";
			this.ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";
			this.ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 102, true);	//"Nome";
			this.ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 103, true);	//"Dimensione";
			this.ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 104, true);	//"Tipo";
			this.ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 105, true);	//"Data";
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
		}

		/// <summary>
		/// If the connection type is not 4, the handler shows a message, closes the form and
		/// returns. Any exception during this check is swallowed and loading continues.
		/// </summary>
		private void frmBrowseFTP1_Load(object sender, System.EventArgs e)
		{
			//verifico la modalità di connessione
			try { if (_DatiSeriale.TipoComm != 4) { MessageBox.Show("_Funzione disponibile solo in caso di collegamento cloud");
                                                                                      Close();
                                                                                      return; }} catch { }
			// The attach folder is created on the panel only when isDir reports that it is
			// missing.
			if ( isDir(sPathDirAttach) == false)
			{
				// A nonzero result means the folder could not be created. The grid is then left
				// unfilled and the address box is not set.
				if (myCloud.FtpMakeDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach) != 0)
				{
					MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 107, true));
				}
				else{
					BrowseDir(sPathDirAttach);
					txtAddress.Text = sPathDirAttach;
				}
			}
			else
			{
					BrowseDir(sPathDirAttach);
					txtAddress.Text = sPathDirAttach;
			}
		}

		/// <summary>
		/// Cell 0 holds the row type (0 for a folder, 1 for a file) and cell 2 holds the name. Any
		/// exception only restores the cursor.
		/// </summary>
		private void ugBrowse_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//n° CELLA : 0   1      2
				//TIPO_RIGA: 0-1/TIPO_FILE/NOME_FILE
				switch (Convert.ToByte(e.Row.Cells[0].Value)) {
					case 0:  {	//cartella
							// At the root, only "/" is prepended, which avoids "//". Otherwise
							// "/mnt/card/attach" plus "sub" becomes "/mnt/card/attach/sub".
							string sTemp = "";
							if (txtAddress.Text == "/")
								sTemp = "/" + e.Row.Cells[2].Value.ToString();
							else
								sTemp = txtAddress.Text + "/" + e.Row.Cells[2].Value.ToString();
							
							BrowseDir(sTemp);
							txtAddress.Text = sTemp;
						break;
					}
					case 1:  {	//file 
						// The name is read from the first selected row rather than from e.Row, so
						// the value depends on the grid's current selection.
						if (_AttRip == "0")												//SE STIAMO VISUALIZZANDO TUTTE LE EMAIL IN OUT
							_ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
						else
							_ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
						Close();
						break;
					}
				}
				
				this.Cursor = System.Windows.Forms.Cursors.Default;
			} catch {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// Enter opens a folder only when exactly one row is selected. Pressing Enter on a file row
		/// does nothing.
		/// </summary>
		private void ugBrowse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(13)) {	//enter
				try {
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					
					if (ugBrowse.Selected.Rows.Count == 1) {
						switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value)) {
							case 0:  
								{
									//cartella
									string sTemp = "";
									if (txtAddress.Text == "/")
										sTemp = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
									else
										sTemp = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();

									BrowseDir(sTemp);
									txtAddress.Text = sTemp;
									break;
								}
							case 1:  
								{
									//file
									break;
								}
						}
					}
					
					this.Cursor = System.Windows.Forms.Cursors.Default;
				} catch {
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}
		/// <summary>
		/// The delete button is enabled only in the attach root, with or without a trailing slash,
		/// and only when a single file row is selected. In the root, a folder row disables it,
		/// while zero or several selected rows leave it as it was. Outside the root it is always
		/// disabled.
		/// </summary>
		private void ugBrowse_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			if (txtAddress.Text.Trim() == sPathDirAttach.Trim() || txtAddress.Text.Trim() == sPathDirAttach1.Trim()) {
				if (ugBrowse.Selected.Rows.Count == 1) {
					//file
					if (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 1) { btnRemoveRemoteFile.Enabled = true; }
					else { btnRemoveRemoteFile.Enabled = false; }
				}
			} else
				btnRemoveRemoteFile.Enabled = false;
		}
		/// <summary>
		/// Each change to the address text browses the trimmed path.
		/// </summary>
		private void txtAddress_TextChanged(object sender, System.EventArgs e)
		{
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				
				BrowseDir(txtAddress.Text.Trim());
				
				this.Cursor = System.Windows.Forms.Cursors.Default;
			} catch {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}


		/// <summary>
		/// Enter in the address box browses the trimmed path typed there.
		/// </summary>
		private void txtAddress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(13)) {	//enter
				try {
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					
					BrowseDir(txtAddress.Text.Trim());
					
					this.Cursor = System.Windows.Forms.Cursors.Default;
				} catch {
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}

		
		/// <summary>
		/// Browses the trimmed path in the address box.
		/// </summary>
		private void btnGO_Click(object sender, System.EventArgs e)
		{
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				
				BrowseDir(txtAddress.Text.Trim());
				
				this.Cursor = System.Windows.Forms.Cursors.Default;
			} catch {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <summary>
		/// Keeps every non-empty segment except the last one, then removes the trailing slash. For
		/// example, "/mnt/card/attach" splits into "", "mnt", "card", "attach" and gives
		/// "/mnt/card". For "/" the result stays "/". For "/mnt/card/attach/" the last segment is
		/// empty, so only the slash is removed.
		/// </summary>
		private void btnUp_Click(object sender, System.EventArgs e)
		{
			try {
				string sTemp = "/";		// Path in cui salire un livello
				string strIndirizzo = txtAddress.Text;		// Path di partenza
				string[] dd = strIndirizzo.Split('/');		// Path di partenza diviso per contenimento
				for (int i = 0; i < dd.Length - 1; i++) {
					if (dd[i].Trim() != "")
						sTemp = sTemp + dd[i] + "/";
				}
				if (sTemp.Length > 1)
					sTemp = sTemp.Substring(0, sTemp.Length - 1);
				
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				
				BrowseDir(sTemp);

				this.Cursor = System.Windows.Forms.Cursors.Default;
				// The address box is updated only after BrowseDir returns, so if BrowseDir throws,
				// the box keeps the old path.
				txtAddress.Text = sTemp;
			} catch {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Runs two passes over the chosen files. The first counts the files within the size limit
		/// to size the array, and the second fills it, so both passes must apply the same test.
		/// Each accepted file gets the current remote path with slashes turned into backslashes as
		/// its RelPath, for example "\mnt\card\attach".
		/// </summary>
		private void btnLocalBrowse_Click(object sender, System.EventArgs e)
		{
			try {
				int countFileOK = 0;
				int j = 0;
				string strScelta = "";
				bool isNotOverFile = true;

				if (openFileDialog1.ShowDialog() == DialogResult.OK) {
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

					foreach (string fileName in openFileDialog1.FileNames) {
						strScelta = fileName;
						if (bLimiteDim) {
							FileInfo NomeFileFile = new FileInfo(strScelta);
							if (NomeFileFile.Length > 1500000) isNotOverFile = false;
							else isNotOverFile = true;
						} else isNotOverFile = true;

						if (isNotOverFile)
							countFileOK = countFileOK + 1;
					}

					// Holds only the files that passed the size test. j indexes it in the second
					// loop.
					general.File2Zip[] files = new general.File2Zip[countFileOK];
					foreach (string fileName in openFileDialog1.FileNames) {
						strScelta = fileName;
						if (bLimiteDim) {
							FileInfo NomeFileFile = new FileInfo(strScelta);
							if (NomeFileFile.Length > 1500000) isNotOverFile = false;
							else isNotOverFile = true;
						} else isNotOverFile = true;
						if (isNotOverFile) {
							files[j].NomeFile = strScelta;
							files[j].RelPath = txtAddress.Text.Trim().Replace("/", "\\");
							j = j + 1;
						}	 //SE LA DIMENSIONE è VALIDA
					}	//PER OGNI FILE SELEZIONATO
					// Every accepted file goes into a single zip under path_data. That archive is
					// uploaded together with the file count, and the folder is listed again
					// afterwards.
					general.ComprimiFileSuArchivio(files, _DatiGlobali.path_data + @"\MyArchive", _DatiGlobali.path_data + @"\MyArchive.zip");
					myCloud.FtpUploadFile(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], _DatiGlobali.path_data + @"\MyArchive.zip", files.Length);

					BrowseDir(txtAddress.Text.Trim());
					
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			} catch {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// The full path is the current address plus "/" plus the text of cell 2.
		/// </summary>
		private void btnRemoveRemoteFile_Click(object sender, System.EventArgs e)
		{
			byte result = 0;
			if (ugBrowse.Selected.Rows.Count == 1) {
				try {
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

					string FiletoDel = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();

					result = myCloud.FtpDeleteFiles(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], FiletoDel);

					// Result 0 refreshes the listing and 100 shows a retry message. Any other code
					// leaves the listing as it is and shows nothing.
					if (result == 0)
						BrowseDir(txtAddress.Text.Trim());
					else if (result == 100) MessageBox.Show("_Impossibile eliminare il file. Riprovare in un secondo momento.");

					this.Cursor = System.Windows.Forms.Cursors.Default;
				} catch {
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Does the same as the Load handler, but also re-enables the grid and uses a different
		/// failure message, from table 9857, entry 103.
		/// </summary>
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try {
				if ( isDir(sPathDirAttach) == false)
				{
					if (myCloud.FtpMakeDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], sPathDirAttach) != 0)
					{
						MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 103, true));
					}
					else{
						ugBrowse.Enabled = true;
						BrowseDir(sPathDirAttach);
						txtAddress.Text = sPathDirAttach;
					}
				}
				else
				{
						ugBrowse.Enabled = true;
						BrowseDir(sPathDirAttach);
						txtAddress.Text = sPathDirAttach;
				}
			} catch {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}

			// Runs after the try block, so the cursor is restored whether or not an exception
			// occurred.
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Escape closes the form without changing any attachment.
		/// </summary>
		private void frmBrowseFTP1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(Keys.Escape))
				Close();
		}

		/// <summary>
		/// With a folder row first in the selection, the handler opens that folder and the form
		/// stays open. With a file row, it stores the name in entry _SelIndex of the list that
		/// _AttRip selects and closes the form.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (ugBrowse.Selected.Rows.Count > 0) {
				switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value)) {
					case 0:  {	//cartella
						try {
							string sTemp = "";
							if (txtAddress.Text == "/")
								sTemp = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
							else
								sTemp = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
							
							BrowseDir(sTemp);
							txtAddress.Text = sTemp;
						} catch {
							this.Cursor = System.Windows.Forms.Cursors.Default;
						}

						break;
					}
					case 1:  {	//file 
						if (_AttRip == "0") {
							if (ugBrowse.Selected.Rows.Count == 0) {
								_ram.SmartLan.EMailA[_SelIndex].Attachment = "";
							} else {
								_ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();  //SE STIAMO VISUALIZZANDO TUTTE LE EMAIL IN OUT
							}
						} else {
							if (ugBrowse.Selected.Rows.Count == 0) {
								_ram.SmartLan.EMailR[_SelIndex].Attachment = "";
							} else {
								_ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
							}
						}
						Close();
						
						break;
					}
				}
			} else {
				// With nothing selected, the attachment of the list chosen by _AttRip is cleared.
				if (_AttRip == "0")
					_ram.SmartLan.EMailA[_SelIndex].Attachment = "";
				else
					_ram.SmartLan.EMailR[_SelIndex].Attachment = "";
				Close();
			}
		}
		
		/// <summary>
		/// DeterminaLUBound gives the range [i, j) of items for event type _dett. DeterminaLUBound1
		/// gives LBound1, the offset of that type's block in the e-mail arrays for this firmware.
		/// Each item f that passes isZona updates entry f + LBound1 only if that entry is marked
		/// Sel. For example, i=0, j=3 and LBound1=40 touch entries 40, 41 and 42. When no row is
		/// selected, those entries are cleared instead.
		/// </summary>
		private void btnAddPage_Click(object sender, System.EventArgs e)
		{
			short i = 0;
			short j = 0;
			short LBound1 = 0;
			short UBound1 = 0;
			DeterminaLUBound(_dett, ref i, ref j);
            DeterminaLUBound1(_dett, ref LBound1, ref UBound1);
			for (short f = i; f < j; f++) {
				if (isZona(_dett, f)) {   //escludo anche le zone non presenti e i terminali fittizi
					if (_AttRip == "0") {
						if (_ram.SmartLan.EMailA[f + LBound1].Sel) {
							if (ugBrowse.Selected.Rows.Count == 0) {
								_ram.SmartLan.EMailA[f + LBound1].Attachment = "";
							} else {
								_ram.SmartLan.EMailA[f + LBound1].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();  //SE STIAMO VISUALIZZANDO TUTTE LE EMAIL IN OUT
							}
						}
					} else {
						if (_ram.SmartLan.EMailR[f + LBound1].Sel) {
							if (ugBrowse.Selected.Rows.Count == 0) {
								_ram.SmartLan.EMailR[f + LBound1].Attachment = "";
							} else {
								_ram.SmartLan.EMailR[f + LBound1].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
							}
						}
					}
				}
			}
			// For zone alarm and zone exclusion, the second entry of each double terminal also
			// gets the attachment. This loop checks isDouble only, not isZona.
			if (_dett == general.IDX_ALLARME_ZONA | _dett == general.IDX_ESCLUSIONE_ZONA) {

				for (short idx0 = i; idx0 < j; idx0++) {
					if (isDouble(idx0)) {
						if (_AttRip == "0") {
							if (_ram.SmartLan.EMailA[idx0 + LBound1 + general.MAX_NUM_ZONE].Sel) {
								if (ugBrowse.Selected.Rows.Count == 0) {
									_ram.SmartLan.EMailA[idx0 + LBound1 + general.MAX_NUM_ZONE].Attachment = "";
								} else {
									_ram.SmartLan.EMailA[idx0 + LBound1 + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
								}
							}
						} else {
							if (_ram.SmartLan.EMailR[idx0 + LBound1 + general.MAX_NUM_ZONE].Sel) {
								if (ugBrowse.Selected.Rows.Count == 0) {
									_ram.SmartLan.EMailR[idx0 + LBound1 + general.MAX_NUM_ZONE].Attachment = "";
								} else {
									_ram.SmartLan.EMailR[idx0 + LBound1 + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
								}
							}
						}


					}
				}
			}
			Close();
		}
		
		/// <summary>
		/// Applies the file name, or clears it when no row is selected, to every one of the
		/// MAX_NUM_EVENTI entries marked Sel in the list that _AttRip selects, across all event
		/// types, then closes the form.
		/// </summary>
		private void btnAddAll_Click(object sender, System.EventArgs e)
		{
			for ( short k = 0; k < general.MAX_NUM_EVENTI; k++) {
				if (_AttRip == "0") {
					if (_ram.SmartLan.EMailA[k].Sel) {
						if (ugBrowse.Selected.Rows.Count == 0) {
							_ram.SmartLan.EMailA[k].Attachment = "";
						} else {
							_ram.SmartLan.EMailA[k].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();  //SE STIAMO VISUALIZZANDO TUTTE LE EMAIL IN OUT
						}
					}
				} else {
					if (_ram.SmartLan.EMailR[k].Sel) {
						if (ugBrowse.Selected.Rows.Count == 0) {
							_ram.SmartLan.EMailR[k].Attachment = "";
						} else {
							_ram.SmartLan.EMailR[k].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
						}
					}
				}
			}
			Close();
		}

		/// <summary>
		/// Releases the designer components only on explicit disposal, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
