/*
 * Lets the user browse the file system of a remote unit over FTP, upload local files into an
 * attachment directory, delete them there, and pick a file name as the attachment for e-mail event
 * entries in _ram.SmartLan, with EMailA or EMailR chosen by _AttRip. The constructor stores the
 * shared state. Load then connects with two credential attempts, makes sure the attachment
 * directory exists through isDir and CreaDir, and lists it with BrowseDir. Grid, text box and
 * button handlers navigate by rebuilding a path string and calling BrowseDir again. The three add
 * buttons write the selected name into one entry, a range of entries or every selected entry, then
 * close the form, and FormClosing closes the connection.
 */
#region using directives
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Talmenex.Display;
using System.ServiceModel;
using System.Net;
using System.Net.Sockets;
using System.Data.SqlClient;

using System.ServiceModel.Discovery;
using Microsoft.CSharp;
#endregion

namespace Centrale5
{
    public partial class frmBrowseFTP1 : System.Windows.Forms.Form
    {
        #region FTP VARIABLES
        /// <summary>
        /// The one FTP connection used by every handler; it is opened in Load and Refresh, closed
        /// by FormClosing and then set to null, so nothing may use it after the form starts
        /// closing.
        /// </summary>
        private FTPClient.FTPConnection client = new FTPClient.FTPConnection();
        /// <summary>
        /// Set only after an Open call returns without throwing; when false, Load and Refresh
        /// disable the browse controls.
        /// </summary>
        private bool bIsConnected = false;
        /// <summary>
        /// Host part of the comm setting, filled in Load and reused unchanged by Refresh when it
        /// reconnects.
        /// </summary>
        private string IPAddress = "";
        /// <summary>
        /// These two fields are the fallback login, tried only after the login with the
        /// comm-setting password has thrown.
        /// </summary>
        private string FTPUserName = "root";
        private string FTPPassword = "<FTP_PASSWORD>"; 
        #endregion

        /// <summary>
        /// Directory that Load and Refresh create if missing and list first; uploads always go
        /// here, whatever directory is shown.
        /// </summary>
        string sPathDirAttach = "/mnt/card/attach";
        /// <summary>
        /// Same directory with a trailing slash: uploads build their target by appending the bare
        /// file name to it, and AfterSelectChange accepts it as a second spelling of the attachment
        /// directory.
        /// </summary>
        string sPathDirAttach1 = "/mnt/card/attach/";

        /// <summary>
        /// "0" makes every handler write into EMailA; any other value, including empty, writes into
        /// EMailR.
        /// </summary>
        String _AttRip = "";

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Chooses the bound routine from the first three characters of the firmware string, so
        /// Firmware needs at least three characters. For example "5.1.2" gives "5.1" and
        /// DeterminaLUBound1_51, "4.0" and "5.0" share one routine, and an unlisted value such as
        /// "7.0" falls to the same routine as "6.0".
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    {
                        DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                        break;
                    }
                case "3.0":
                    {
                        DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                        break;
                    }
                case "4.0":
                case "5.0":
                    {
                        DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                        break;
                    }
                case "5.1":
                    {
                        DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                        break;
                    }
                case "6.0":
                    {
                        DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                        break;
                    }
                default:
                    {
                        DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                        break;
                    }
            }
        }

        /// <summary>
        /// Decides whether terminal term may carry an event of kind dettaglio. Kinds other than
        /// zone alarm, terminal tamper and zone exclusion always pass. For those three, term must
        /// be below MAX_NUM_ZONE, the physical position from getFisico must not be 255, it must not
        /// be 5 to 9 on models 0 or 3, and tipo_term must be 0, 2 or 3.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            //In base al tipo e al dettaglio scelto verifico se la zona può essere assegnata ad un evento, se lo può esce.

            if ((dettaglio == general.IDX_ALLARME_ZONA | dettaglio == general.IDX_SABOTAGGIO_TERMINALE) |
                (dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                // Indexes at or above MAX_NUM_ZONE are refused here; the second entries of doubled
                // terminals are reached in btnAddPage through isDouble instead.
                if (term < general.MAX_NUM_ZONE)
                {
                    //Impossibile assegnare un evento su 8 incorporati su di una singola.
                    byte tFisico = general.getFisico(_ram, term);
                    // A physical position of 255 refuses the zone outright.
                    if (tFisico != 255)
                    {
                        // The test is strictly between 4 and 10, so positions 5 through 9 are
                        // refused on models 0 and 3; for example position 7 on model 3 gives
                        // false, while position 4 goes on to the type check.
                        if (((_Cliente.Modello == 0 | _Cliente.Modello == 3) && (tFisico > 4 && tFisico < 10)))
                        {
                            return false;
                        }
                        else
                        {
                            //Alloro devo verificare anche il tipo..!
                            if (!(_ram.Terminali[term].tipo_term != 0 && _ram.Terminali[term].tipo_term != 2) ||
                                _ram.Terminali[term].tipo_term == 3)
                                return true;
                            else
                                return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                //I dettagli che non hanno bisogno di una zona possono rientrare sempre nell'evento.
                return true;
            }
        }

        /// <summary>
        /// Returns the label for element i of the kind named by dettaglio. Zone kinds read the
        /// logical-zone descriptions, which are trimmed, and partition kinds read the area
        /// descriptions, which are not. Codes, keys, keypads, readers, phone failures and timers
        /// each read their own table. Any exception, such as i outside a table, returns an empty
        /// string instead of reaching the caller.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            //Stringhe descrizioni testuali.
            //Se la descrizione non c'è mostro Zona 1 ... Zona x , Partizione 1....Partizione 8, ...
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                //---------------------------------------------------------------------------
                if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
                // Every kind not matched above takes global string 125 + (i + 1) of group 9150;
                // for example i = 0 reads string 126, while the supertasto case above appends i +
                // 1 padded to three digits, so i = 4 gives " 005".
                return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true);
            }
            catch
            {
                // An empty label is the only failure signal; callers cannot tell it from a
                // genuinely empty description.
                return "";
            }
        }

        /// <summary>
        /// True only for tipo_term 3; btnAddPage uses it to also update the second entry of that
        /// terminal, found MAX_NUM_ZONE places further on.
        /// </summary>
        public bool isDouble(int term)
        {
            //verifico se il terminale selezionato è su espansione, quindi ritorno true, altrimenti false.

            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads Address as a 32-bit mask in which bit i selects AddressBook[i], and joins the
        /// chosen e-mails with "; ". For example Address 5 (bits 0 and 2) gives the first and third
        /// e-mails. The unchecked cast keeps the bit pattern of negative values, so bit 31 can
        /// still be tested.
        /// </summary>
        private string CodificaAddress(int Address)
        {
            string s = "";
            for (short i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                if (myLib.general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(i)))
                    s = s + _ram.SmartLan.AddressBook[(int)i].EMail + "; ";
            }
            // Drops the final "; " separator; with no bit set the string stays empty and is
            // returned as is.
            if (s.Length > 2)
                s = s.Substring(0, s.Length - 2);
            return s;
        }

        /// <summary>
        /// Stores the caller's data in the fields the handlers read; comm entry 4 of CommSettings
        /// supplies host, port, comm type and password. InitializeComponent has to run before
        /// ImpostaLingua, because that method writes captions onto the created controls.
        /// </summary>
        public frmBrowseFTP1(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, 
            globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlobali)
        {
            _dett = dett;
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _DatiSeriale = DatiGlobali.CommSettings[4];
            InitializeComponent();
            ImpostaLingua();
        }

        /// <summary>
        /// Sets the form, label, grid-header and button captions from the global string table,
        /// using group 9434 for the form and grid and group 9433 for the buttons. The TipoRiga and
        /// FileDir headers are left blank, and each named column must exist in band 0 or the lookup
        /// throws.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 100, true);
            lblIndirizzo.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 101, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 102, true);                        
            ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 103, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 104, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 105, true);
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
        }

        /// <summary>
        /// Parses the host from the comm setting, refuses any comm type other than 1, and logs in,
        /// first as root with the comm-setting password and then with the fallback fields. On
        /// failure it disables the browse controls, shows a message and closes. On success it makes
        /// sure the attachment directory exists and lists it.
        /// </summary>
        private void frmBrowseFTP1_Load(object sender, System.EventArgs e)
        {
            try
            {
                #region FTP CONNECTION
                int i;
                // The setting is split on ':'; for example "unit:2121" gives host "unit" and port
                // 2121, and a value with no colon gives port 5004. A port that is not a number
                // throws, and the outer catch treats that as a failed connection.
                string[] DatiServer = _DatiSeriale.IPAddress.Split(':');
                IPAddress = DatiServer[0].Trim();
                if (DatiServer.Length > 1)
                    i = Convert.ToInt32(DatiServer[1].Trim());
                else
                    i = 5004; //Per prova la porta 5004 è la porta DEFAULT di Smartline

                // Only comm type 1 continues; the return stops the rest of Load running after
                // Close has been requested.
                if (_DatiSeriale.TipoComm != 1)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(181, _DatiGlobali.StringheGlobali, 0, true));
                    this.Close();
                    return;
                }

                try
                {
                    // First attempt uses user root and the password from the comm setting, in
                    // passive mode.
                    client.Open(IPAddress, "root", _DatiSeriale.PasswordTCP, FTPClient.FTPMode.Passive);
                    bIsConnected = true;
                }
                catch
                {
                    // Second attempt, reached only when the first login threw, uses the fallback
                    // user and password fields.
                    try
                    {
                        client.Open(IPAddress, FTPUserName, FTPPassword, FTPClient.FTPMode.Passive);
                        bIsConnected = true;
                    }
                    catch
                    {
                        bIsConnected = false;
                    }
                }
                #endregion

            }
            catch
            {
                bIsConnected = false;
            }

            // Every control that would touch the connection is disabled; the message includes the
            // host when one was parsed and uses a different string when the host is empty.
            if (!bIsConnected)
            {
                txtAddress.Enabled = false;
                ugBrowse.Enabled = false;
                btnGO.Enabled = false;
                btnLocalBrowse.Enabled = false;
                btnRemoveRemoteFile.Enabled = false;
                btnUp.Enabled = false;
                if (IPAddress.Trim() != "")
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 106, true) + " " + IPAddress);
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 109, true));
                // The form closes right after the message, so FormClosing then runs CloseFTP on
                // the unopened client.
                this.Close();
            }
            else
            {
                //Se la directory non esiste provo a crearla
                if (!isDir(sPathDirAttach))
                {
                    // If the directory can neither be found nor created, only a message is shown;
                    // the grid stays empty and the address box blank.
                    if (!CreaDir(sPathDirAttach))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 107, true));
                    }
                    else
                    {
                        // The address text is set after listing; if txtAddress_TextChanged is
                        // attached to the box, this assignment lists the same directory a second
                        // time.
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
        }

        /// <summary>
        /// Column 0 holds the row type (0 directory, 1 file) and column 2 the name. A directory is
        /// appended to the current path without doubling the root slash, so "/" + "mnt" gives
        /// "/mnt" and "/mnt/card" + "attach" gives "/mnt/card/attach". A file sets the attachment
        /// of entry _SelIndex and closes, and any other type value does nothing.
        /// </summary>
        private void ugBrowse_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                switch (Convert.ToByte(e.Row.Cells[0].Value))
                {
                    //Dir
                    case 0:
                        string newDir = "";
                        if (txtAddress.Text == "/")
                        {
                            newDir = "/" + e.Row.Cells[2].Value.ToString();
                        }
                        else
                        {
                            newDir = txtAddress.Text + "/" + e.Row.Cells[2].Value.ToString();
                        }
                        BrowseDir(newDir);
                        txtAddress.Text = newDir;
                        break;
                    //File
                    case 1:
                        // Only the bare file name from column 2 is stored, not the directory it
                        // was listed in.
                        if (_AttRip == "0")
                            _ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        else
                            _ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        Close();
                        break;
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                // Any failure, such as an unreadable row or a listing error, only restores the
                // cursor; the address box keeps its previous text.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter on the grid opens a selected directory the same way a double click does, but a
        /// selected file is ignored rather than chosen.
        /// </summary>
        private void ugBrowse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Acts only when exactly one row is selected; with none or several, Enter does
                    // nothing.
                    if (ugBrowse.Selected.Rows.Count==1)
                    {
                        switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                        {
                            //Dir
                            case 0:
                                string newDir = "";
                                if (txtAddress.Text == "/")
                                {
                                    newDir = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                }
                                else
                                {
                                    newDir = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                }
                                BrowseDir(newDir);
                                txtAddress.Text = newDir;
                                break;
                            //File
                            case 1:
                                //NOT USED..
                                break;
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Deletion is enabled only while the address box shows the attachment directory, with or
        /// without its trailing slash, and exactly one selected row is a file. With zero or several
        /// rows selected there, the button keeps whatever state it had.
        /// </summary>
        private void ugBrowse_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (txtAddress.Text.Trim() == sPathDirAttach.Trim() || txtAddress.Text.Trim() == sPathDirAttach1.Trim())
            {
                //Abilito la cancellazione del file
                if (ugBrowse.Selected.Rows.Count == 1)
                {
                    if (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value) == 1)
                    {
                        btnRemoveRemoteFile.Enabled = true;
                    }
                    else
                    {
                        btnRemoveRemoteFile.Enabled = false;
                    } 
                }
            }
            else
            {
                btnRemoveRemoteFile.Enabled = false;
            }
        }

        /// <summary>
        /// Each edit lists the typed path at once, so partial paths are tried while typing and
        /// their failures are silently swallowed.
        /// </summary>
        private void txtAddress_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                BrowseDir(txtAddress.Text.Trim());
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter re-lists the trimmed address text, for the same result as the GO button.
        /// </summary>
        private void txtAddress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    BrowseDir(txtAddress.Text.Trim());
                    this.Cursor = Cursors.Default;
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Closes the FTP session and drops the client, so no handler can reach it once the form
        /// starts closing.
        /// </summary>
        private void frmBrowseFTP1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CloseFTP();
            client = null;
        }

        /// <summary>
        /// Lists whatever path is typed, trimmed; an unreachable path only resets the cursor.
        /// </summary>
        private void btnGO_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                BrowseDir(txtAddress.Text.Trim());
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the path from every segment except the last, skipping empty ones, then strips
        /// the trailing slash unless only the root is left. "/mnt/card/attach" splits into "",
        /// "mnt", "card", "attach" and gives "/mnt/card", and "/mnt" gives "/". With a trailing
        /// slash, "/mnt/card/" ends in an empty segment, so the result is "/mnt/card" again.
        /// </summary>
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            try
            {
                string DirString = "/";
                
                string Dir = txtAddress.Text;
                string[] parts = Dir.Split('/');

                for (int i = 0; i < parts.Length-1; i++)
                {
                    if (parts[i].Trim() != "")
                        DirString = DirString + parts[i] + "/";
                }

                // Length 1 means the root alone, which must keep its slash.
                if (DirString.Length>1)
                    DirString = DirString.Substring(0, DirString.Length - 1);

                this.Cursor = Cursors.WaitCursor;
                BrowseDir(DirString);
                this.Cursor = Cursors.Default;
                // The box is updated only after the listing, so a failed listing leaves the old
                // address shown.
                txtAddress.Text = DirString;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies a chosen local file into the attachment directory under its own name, in binary
        /// mode, then re-lists the directory shown. Splitting on both separators extracts the name,
        /// so "C:\docs\plan.pdf" is sent as "/mnt/card/attach/plan.pdf". Cancelling the dialog does
        /// nothing, and transfer errors are swallowed.
        /// </summary>
        private void btnLocalBrowse_Click(object sender, System.EventArgs e)
        {
            //Browse Local & Copy
            
            try
            {
                string sPath = "";
                string nFileName = "";
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    sPath = openFileDialog1.FileName;
                    //Dal filename estraggo solo il nome file.
                    string[] parts = sPath.Split('\\', '/');
                    nFileName = sPathDirAttach1 + parts[parts.Length - 1].ToString();

                    this.Cursor = Cursors.WaitCursor;
                    client.SendFile(sPath, nFileName, FTPClient.FTPFileTransferType.Binary);
                    // Refreshes the directory in the address box, which shows the upload only when
                    // that directory is the attachment directory.
                    BrowseDir(txtAddress.Text.Trim());
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
            } 
        }

        /// <summary>
        /// Deletes the selected row's name inside the directory in the address box, then re-lists
        /// it; with no single selected row nothing happens, and FTP errors only reset the cursor.
        /// </summary>
        private void btnRemoveRemoteFile_Click(object sender, System.EventArgs e)
        {
            if (ugBrowse.Selected.Rows.Count == 1)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    string ToBeDelete = txtAddress.Text.Trim() + "/" + ugBrowse.Selected.Rows[0].Cells[2].Text.Trim();
                    client.DeleteFile(ToBeDelete);
                    BrowseDir(txtAddress.Text.Trim());
                    this.Cursor = Cursors.Default;
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Closes and reopens the connection with the host parsed in Load, using the same two
        /// logins. Unlike Load, it neither checks the comm type nor closes the form on failure. On
        /// success it re-enables the grid alone, so controls disabled by an earlier failure stay
        /// disabled.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            CloseFTP();
            try
            {
                try
                {
                    client.Open(IPAddress, "root", _DatiSeriale.PasswordTCP, FTPClient.FTPMode.Passive);
                    bIsConnected = true;
                }
                catch
                {
                    try
                    {
                        client.Open(IPAddress, FTPUserName, FTPPassword, FTPClient.FTPMode.Passive);
                        bIsConnected = true;
                    }
                    catch (Exception)
                    {
                        bIsConnected = false;
                    }
                }

            }
            catch
            {
                bIsConnected = false;
            }

            // The message always includes the host here, even when it is empty, unlike the two
            // messages in Load.
            if (!bIsConnected)
            {
                txtAddress.Enabled = false;
                ugBrowse.Enabled = false;
                btnGO.Enabled = false;
                btnLocalBrowse.Enabled = false;
                btnRemoveRemoteFile.Enabled = false;
                btnUp.Enabled = false;
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 106, true) + " " + IPAddress);
            }
            else
            {
                try
                {
                    //Se la directory non esiste provo a crearla
                    if (!isDir(sPathDirAttach))
                    {
                        if (!CreaDir(sPathDirAttach))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 107, true));
                        }
                        else
                        {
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
                }
                catch
                {
                    this.Cursor = Cursors.Default;
                } 
            }

            // Reached on every path, so the wait cursor never outlives the refresh.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Escape closes the form, and FormClosing then closes the FTP connection.
        /// </summary>
        private void frmBrowseFTP1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar ==(char)(System.Windows.Forms.Keys.Escape))
                this.Close();
        }

        /// <summary>
        /// With a selected row, a directory is opened the way a double click opens it, and a file
        /// becomes the attachment of entry _SelIndex before the form closes. With no row selected,
        /// that entry's attachment is cleared and the form closes, so this button is also the way
        /// to remove an attachment.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            //Inserisco il dettaglio evento.
            if (ugBrowse.Selected.Rows.Count > 0)
            {
                switch (Convert.ToByte(ugBrowse.Selected.Rows[0].Cells[0].Value))
                {
                    //Dir
                    case 0:
                        try
                        {
                            string newDir = "";
                            if (txtAddress.Text == "/")
                            {
                                newDir = "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                            else
                            {
                                newDir = txtAddress.Text + "/" + ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                            BrowseDir(newDir);
                            txtAddress.Text = newDir;
                        }
                        catch
                        {
                            this.Cursor = Cursors.Default;
                        }                        
                        break;
                    //File
                    case 1:
                        if (_AttRip == "0")
                        {
                            if (ugBrowse.Selected.Rows.Count == 0)
                            {
                                _ram.SmartLan.EMailA[_SelIndex].Attachment = "";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                        else
                        {
                            if (ugBrowse.Selected.Rows.Count == 0)
                            {
                                _ram.SmartLan.EMailR[_SelIndex].Attachment = "";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[_SelIndex].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                        Close();
                        break;
                }
            }
            else
            {
                // No selection clears the attachment of the single entry _SelIndex in the array
                // picked by _AttRip.
                if (_AttRip == "0")
                    _ram.SmartLan.EMailA[_SelIndex].Attachment = "";
                else
                    _ram.SmartLan.EMailR[_SelIndex].Attachment = "";
                Close();
            }
        }

        /// <summary>
        /// Applies the selected file, or an empty name when nothing is selected, to the selected
        /// entries of one block. Terminals run over [min, max) from DeterminaLUBound, and each one
        /// that passes isZona maps to entry i + minA, where minA comes from DeterminaLUBound1. For
        /// example, with minA = 100, terminal 3 updates entry 103 only if its Sel flag is set.
        /// </summary>
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            //Ciclo da minimo a massimo e se è sel...
            short min = 0;
            short max = 0;
            short minA = 0;
            short maxA = 0;
            // Only the lower value from DeterminaLUBound1 is used, as the offset of this block
            // inside the e-mail arrays.
            DeterminaLUBound(_dett, ref min, ref max);
            DeterminaLUBound1(_dett, ref minA, ref maxA);

            for (short i = min; i < max; i++)
            {
                if (isZona(_dett, i))
                {
                    if (_AttRip == "0")
                    {
                        if (_ram.SmartLan.EMailA[i + minA].Sel)
                        {
                            // With no row selected the attachment is cleared rather than left as
                            // it was.
                            if (ugBrowse.Selected.Rows.Count == 0)
                            {
                                _ram.SmartLan.EMailA[i + minA].Attachment = "";
                            }
                            else
                            {
                                _ram.SmartLan.EMailA[i + minA].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                    }
                    else
                    {
                        if (_ram.SmartLan.EMailR[i + minA].Sel)
                        {
                            if (ugBrowse.Selected.Rows.Count == 0)
                            {
                                _ram.SmartLan.EMailR[i + minA].Attachment = "";
                            }
                            else
                            {
                                _ram.SmartLan.EMailR[i + minA].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                            }
                        }
                    }
                }
            }
            //e per le zone doppie
            if (_dett == general.IDX_ALLARME_ZONA | _dett == general.IDX_ESCLUSIONE_ZONA)
            {
                // For zone alarm and zone exclusion only, each terminal that isDouble reports also
                // updates its second entry at i + minA + MAX_NUM_ZONE when that entry is selected.
                // isZona is not checked here, because it refuses indexes at or above MAX_NUM_ZONE.
                for (short i = min; i < max; i++)
                {
                    if (isDouble(i))
                    {
                        if (_AttRip == "0")
                        {
                            if (_ram.SmartLan.EMailA[i + minA + general.MAX_NUM_ZONE].Sel)
                            {
                                if (ugBrowse.Selected.Rows.Count == 0)
                                {
                                    _ram.SmartLan.EMailA[i + minA + general.MAX_NUM_ZONE].Attachment = "";
                                }
                                else
                                {
                                    _ram.SmartLan.EMailA[i + minA + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                }
                            }
                        }
                        else
                        {
                            if (_ram.SmartLan.EMailR[i + minA + general.MAX_NUM_ZONE].Sel)
                            {
                                if (ugBrowse.Selected.Rows.Count == 0)
                                {
                                    _ram.SmartLan.EMailR[i + minA + general.MAX_NUM_ZONE].Attachment = "";
                                }
                                else
                                {
                                    _ram.SmartLan.EMailR[i + minA + general.MAX_NUM_ZONE].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                                }
                            }
                        }
                    }
                }
            }
            // Closes even when no entry was changed.
            Close();
        }

        /// <summary>
        /// Walks every entry from 0 to MAX_NUM_EVENTI - 1 of the array picked by _AttRip, writing
        /// the selected file name, or an empty name when no row is selected, into each entry whose
        /// Sel flag is set; unselected entries are untouched.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            for (short i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                if (_AttRip == "0")
                {
                    if (_ram.SmartLan.EMailA[i].Sel)
                    {
                        if (ugBrowse.Selected.Rows.Count == 0)
                        {
                            _ram.SmartLan.EMailA[i].Attachment = "";
                        }
                        else
                        {
                            _ram.SmartLan.EMailA[i].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                    }
                }
                else
                {
                    if (_ram.SmartLan.EMailR[i].Sel)
                    {
                        if (ugBrowse.Selected.Rows.Count == 0)
                        {
                            _ram.SmartLan.EMailR[i].Attachment = "";
                        }
                        else
                        {
                            _ram.SmartLan.EMailR[i].Attachment = ugBrowse.Selected.Rows[0].Cells[2].Value.ToString();
                        }
                    }
                }
            }
            // Closes even when no entry had Sel set.
            Close();
        }

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets the base form
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
