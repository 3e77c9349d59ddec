/*
 * Lists a remote FTP directory in a grid and maps event detail codes to index ranges. BrowseDir
 * first calls isDir, which tests the path by changing the shared FTP client into it. That call
 * also leaves the client in that directory, so the XDir that follows lists it. Each listing line
 * arrives as an ArrayList of whitespace-separated fields and becomes one six-value row in
 * udBrowse. The DeterminaLUBound methods are separate lookups: each turns a detail code into a
 * lower and upper bound using limits from general. The variants differ only in which codes they
 * recognise.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale5
{
	public partial class frmBrowseFTP1 : System.Windows.Forms.Form
	{
		#region DICHIARAZIONI_VARIABILI

		private general.Tag_RAM_Globale _ram;
		private int _SelIndex;
		private int _dett;

		private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
		/// <summary>
		/// Global data; BrowseDir reads its StringheGlobali table to get the text shown when a path
		/// is not a directory.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;

		#endregion DICHIARAZIONI_VARIABILI

		#region FUNZIONI E PROCEDURE

		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Button btnRemoveRemoteFile;
		private System.Windows.Forms.Button btnLocalBrowse;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnGO;
		private System.Windows.Forms.Label lblIndirizzo;
		private System.Windows.Forms.TextBox txtAddress;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugBrowse;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udBrowse;
		private System.Windows.Forms.Button btnAddAll;
		private System.Windows.Forms.Button btnAddPage;
		private System.Windows.Forms.Button btnAdd;

		/// <summary>
		/// Tests whether a path is a directory by trying to change into it, and treats any
		/// exception as "not a directory". On success the client's current directory really
		/// changes, so callers rely on this side effect and must not expect the previous directory
		/// to be kept.
		/// </summary>
		private bool isDir(string DirName)
		{
			try
			{
				client.SetCurrentDirectory(DirName);

				return true;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Creates a remote directory and reports success as a bool. Any exception, such as a name
		/// that already exists or a refused command, gives false and is not rethrown.
		/// </summary>
		private bool CreaDir(string DirName)
		{
			try
			{
				client.MakeDir(DirName);

				return true;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Closes the FTP client and swallows any exception, so it can be called on an already
		/// closed or never opened connection without failing.
		/// </summary>
		private void CloseFTP()
		{
			try
			{
				client.Close();
			}
			catch
			{
			}

		}
		/// <summary>
		/// Decides directory-or-file from the first character of a Unix-style permission string
		/// such as "drwxr-xr-x" or "-rw-r--r--".
		/// </summary>
		private bool isUnixDirectory(string DirName, string Privileges)
		{
			try
			{
				// Substring(0, 1) throws on an empty string, and the call throws on null. The
				// catch below turns both into false, so such entries are shown as files.
				switch (Privileges.Substring(0, 1))
				{
					case "d":
						return true;

					case "-":
						return false;

					// For any other first character, such as "l" for a link, the answer falls back
					// to an isDir round trip on the name passed in. That call also moves the
					// client's current directory.
					default:
						return isDir(DirName);
				}

			}
			catch
			{
				return false;
			}

		}
		/// <summary>
		/// Fills the grid with one listing of DirName and sets the two action buttons. It must run
		/// on the UI thread because it touches controls directly. It relies on the client being
		/// connected, since every FTP failure inside isDir just means "not a directory".
		/// </summary>
		private void BrowseDir(string DirName)
		{

			// This also makes DirName the client's current directory, which is what the
			// argument-less XDir call below lists.
			bool isDirectory = isDir(DirName);

			string SFileDim = "";
			string sTip = "";
			string SDateFile = "";

			// The grid is emptied before the check, so a failed browse leaves it empty instead of
			// showing the previous listing.
			udBrowse.Rows.Clear();

			if (isDirectory)
			{
				// Each element is itself an ArrayList of the whitespace-separated fields of one
				// listing line: permissions at 0, size at 4, three date parts at 5 to 7, and the
				// name from 8 onward.
				ArrayList DirList = client.XDir();

				foreach (ArrayList fileinfo in DirList)

				{
					// Lines with fewer than nine fields are dropped, such as a "total" header
					// line. So are the "." and ".." self and parent entries, so only real children
					// appear.
					if ((fileinfo.Count >= 9) && ((fileinfo[8].ToString() != ".") && (fileinfo[8].ToString() != "..")))
					{
						ListViewItem TROV_item = new ListViewItem();

						object[] TROV_item1 = new object[6];

						// Row layout: column 0 is a key, "0" for folders and "1" for files. Column
						// 1 is the icon, column 2 the name, column 3 the size text, column 4 the
						// type label and column 5 the date text.
						if (isUnixDirectory(DirName, fileinfo[0].ToString()))
						{
							// Folders get image 0 and an empty size, because a directory's listed
							// size is not shown.
							TROV_item1[0] = "0";
							TROV_item1[1] = imageList1.Images[0];
							SFileDim = "";
							sTip = "Folder";
						}
						else
						{
							// Files get image 1, and the raw size field gets a " B" suffix. For
							// example, a size field of "1024" becomes "1024 B".
							TROV_item1[0] = "1";
							TROV_item1[1] = imageList1.Images[1];
							SFileDim = fileinfo[4].ToString() + " B";
							sTip = "File";
						}

						// The three date fields are joined as listed, without parsing. "Jan", "5",
						// "12:00" become "Jan 5 12:00", and a year-style line gives "Jan 5 2020"
						// the same way.
						SDateFile = fileinfo[5].ToString() + " " + fileinfo[6].ToString() + " " + fileinfo[7].ToString();

						TROV_item1[2] = "";
						// Names containing spaces were split into several fields, so every field
						// from index 8 to the end is joined back with single spaces. For example,
						// fields "my" and "file.txt" become "my file.txt". Runs of several spaces
						// collapse to one.
						for (int k = 8; k < fileinfo.Count; k++)
							TROV_item1[2] = TROV_item1[2].ToString() + " " + fileinfo[k].ToString();

						// The loop adds a leading space before the first field; Trim removes it.
						// Trim also drops any space that was really part of the name at either
						// end.
						TROV_item1[2] = TROV_item1[2].ToString().Trim();
						TROV_item1[3] = SFileDim;
						TROV_item1[4] = sTip;
						TROV_item1[5] = SDateFile;

						// Rows.Add takes the object array as the cell values in band column order,
						// so the six entries must stay in the same order as the data source's
						// columns.
						udBrowse.Rows.Add(TROV_item1);

					}
				}

				// Local browsing is only allowed when the listed path equals one of the two
				// attachment paths, ignoring surrounding whitespace. The comparison is
				// case-sensitive, so "/Attach" and "/attach" do not match.
				if ((DirName.Trim() == sPathDirAttach.Trim()) || (DirName.Trim() == sPathDirAttach1.Trim()))
					btnLocalBrowse.Enabled = true;
				else btnLocalBrowse.Enabled = false;

				// Removal starts disabled after every successful listing, whatever was enabled
				// before.
				btnRemoveRemoteFile.Enabled = false;

			}
			else
			{
				btnLocalBrowse.Enabled = false;
				btnRemoveRemoteFile.Enabled = false;
				// The message text is looked up in the global string table by its numeric id, and
				// the dialog blocks until it is dismissed.
				MessageBox.Show(StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 108, true));
			}
		}

		/// <summary>
		/// Sets the index range for a detail code. Every branch sets LBound to 0 and UBound to a
		/// count from general. The tests are independent ifs, not else-ifs, so if two constants
		/// share a value, the later branch wins. If no code matches, both ref arguments keep
		/// whatever the caller passed in, so callers should initialise them.
		/// </summary>
		private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
		{

			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				// Zone codes take the sum of plain and doubling zones. System.Convert.ToInt16
				// throws OverflowException if the sum exceeds 32767, and that exception is not
				// caught here.
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CODICI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CHIAVI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TASTIERE));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PROXI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TELEFONO));
			}
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TIMERS));
			}
			// IDX_SUPERTASTO has a fixed range of 0 to 3 instead of one taken from general.
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = (3);
			}
			// The code just after IDX_SUPERTASTO is matched arithmetically, not by a named
			// constant. It takes MAX_NUM_EVENTI_LIBERI as its upper bound.
			if (dettaglio == (general.IDX_SUPERTASTO + 1))
			{
				LBound = 0;
				UBound = UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
			}

		}
		/// <summary>
		/// Same lookup as DeterminaLUBound_1_2 with the same ref semantics: unmatched codes leave
		/// both bounds untouched. It also recognises IDX_TEMPOREALE_ZONE, IDX_FORZINS_PARTIZIONE,
		/// IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO.
		/// </summary>
		private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
		{

			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			// IDX_TEMPOREALE_ZONE uses the same zone-plus-doubling bound as the other zone codes,
			// and shares the same possible overflow in the Int16 conversion.
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			// IDX_FORZINS_PARTIZIONE is per partition, so its range comes from MAX_NUM_PARTIZIONI.
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CODICI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CHIAVI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TASTIERE));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PROXI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TELEFONO));
			}
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TIMERS));
			}
			// The keypad-related IDX_TERMOSTATO_TASTIERA shares MAX_NUM_TASTIERE with the keypad
			// code-recognition entry.
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TASTIERE));
			}
			// IDX_SCENARIO is bounded by MAX_NUM_MODI_INS, not by the partition count.
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_MODI_INS));
			}
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = (3);
			}
			if (dettaglio == (general.IDX_SUPERTASTO + 1))
			{
				LBound = 0;
				UBound = UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);

			}
		}
		/// <summary>
		/// Extends the DeterminaLUBound_3 set with IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE. It
		/// still ends with the fixed IDX_SUPERTASTO range and the IDX_SUPERTASTO + 1 entry.
		/// Unmatched codes leave the caller's values unchanged.
		/// </summary>
		private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
		{

			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			// IDX_MANCATO_INS_AREA is counted per partition, so it uses MAX_NUM_PARTIZIONI.
			if (dettaglio == general.IDX_MANCATO_INS_AREA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CODICI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CHIAVI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TASTIERE));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PROXI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TELEFONO));
			}
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TIMERS));
			}
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TASTIERE));
			}
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_MODI_INS));
			}
			// IDX_PROGRAMMABILE takes its bound from MAX_NUM_PROGRAMMABILE.
			if (dettaglio == general.IDX_PROGRAMMABILE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PROGRAMMABILE));
			}
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = (3);
			}
			if (dettaglio == (general.IDX_SUPERTASTO + 1))
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
			}
		}
		/// <summary>
		/// The largest variant: every code of DeterminaLUBound_4 plus IDX_PANICO and
		/// IDX_TEST_PERIODICI. Unlike the others, the arithmetic "next code" entry follows
		/// IDX_TEST_PERIODICI, not IDX_SUPERTASTO. As with the other variants, an unmatched code
		/// leaves both ref bounds as the caller set them.
		/// </summary>
		private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
		{

			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
			}
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_MANCATO_INS_AREA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CODICI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_CHIAVI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TASTIERE));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PROXI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PARTIZIONI));
			}
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TELEFONO));
			}
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TIMERS));
			}
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_TASTIERE));
			}
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_MODI_INS));
			}
			if (dettaglio == general.IDX_PROGRAMMABILE)
			{
				LBound = 0;
				UBound = System.Convert.ToInt16((general.MAX_NUM_PROGRAMMABILE));
			}
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				UBound = (3);
			}
			// IDX_PANICO has a fixed range of 0 to 15, not one taken from general.
			if (dettaglio == general.IDX_PANICO)
			{
				LBound = 0;
				UBound = (15);
			}
			// IDX_TEST_PERIODICI has a fixed range of 0 to 4.
			if (dettaglio == general.IDX_TEST_PERIODICI)
			{
				LBound = 0;
				UBound = (4);
			}
			// The code after IDX_TEST_PERIODICI is matched by adding 1, and its upper bound is
			// MAX_NUM_EVENTI_LIBERI minus 14. For example, a limit of 64 gives 0 to 50. A limit
			// below 14 gives a negative UBound, which ToInt16 accepts without error.
			if (dettaglio == (general.IDX_TEST_PERIODICI + 1))
			{
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
			}
		}

		#endregion FUNZIONI E PROCEDURE
	}
}
