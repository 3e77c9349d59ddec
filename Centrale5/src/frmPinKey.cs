/*
 * Shows a panel's user PIN codes and key serials from the shared _ram structure in two grids, lets
 * the user edit the PINs, and moves both sets between _ram, a Firebird database keyed by the
 * customer serial, and the panel through Comm. CompilaDatasetCodici loads _ram into the udPin and
 * udKey sources when the form is built, and StructToForm reloads them after each database load or
 * panel read. Edited PINs go back into _ram through formtostruct before a save, a panel write or
 * closing. Each panel handler locks the toolbar and the main form's tree and tabs, checks the
 * firmware revision, does its work, then unlocks. When general.AUTH_GALVARIO is set, values show
 * in clear; otherwise non-empty ones show masked, and the clear value stays in a hidden column.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using Infragistics.Win.UltraWinDataSource;
using System.Collections.Generic;

#endregion

namespace Centrale5
{/// <summary>
 /// Form per l'inserimento dei PINutenti e PIN Tag
 /// </summary>
    public class frmPinKey : Form
    {
        /// <summary>
        /// The data structure the grids are built from and that formtostruct writes into. It is
        /// passed by ref to the Database load and delete calls and to the Comm read calls, which
        /// fill it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Seriale is the key for every database call in this form and decides whether the toolbar
        /// buttons are enabled. The whole value is passed by ref to Comm and to the firmware check.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        string[] pins = new string[(int)general.MAX_NUM_CODICI];

        /// <summary>
        /// Supplies StringheGlobali for every localized caption and message, and path_data for the
        /// location of the database file.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Used to lock and unlock the main form's tree and tabs, to build Database, and for its
        /// _ActiveTab field, which the firmware check receives by ref.
        /// </summary>
        private formMain _myMainForm;

        private string passPhrase = "PASS_PHRASE_PLACEHOLDER";
        private string saltValue = "SALT_VALUE_PLACEHOLDER";

        private string hashAlgorithm = "SHA1";
        private int passwordIterations = 2;
        private string initVector = "IV_PLACEHOLDER16"; // must be 16 bytes
        private int keySize = 256;// can be 192 or 128

        #region DICHIARAZIONI
        private GroupBox gbCodici;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugpin;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugkey;
        private ToolStrip toolStrip1;
        private ToolStripButton tbSave;
        private System.ComponentModel.IContainer components = null;
        private ToolStripButton tbLoad;
        private ToolStripButton tbElimina;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udPin;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udKey;
        private Button bt_scrivi_pin;
        private Button bt_leggi_pin;
        private Button bt_scrivi_key;
        private Button bt_leggi_key;
        private Button button1;
        #endregion

        /// <summary>
        /// Inizializzazione della classe
        /// </summary>
        /// <param name="ram">Struttura globale RAM di periferica</param>
        /// <param name="DatiGlobali">Dati globali passati al DB</param>
        /// <param name="cliente">Dati anagrafici cliente</param>
        /// <param name="pb">PROGRESSBAR formMan</param>
        /// <param name="myForm">Riferimento a formMain</param>
        public frmPinKey(ref general.Tag_RAM_Globale ram,
                        ref globaldef.globaldatatype DatiGlobali,
                        ref globaldef.globaldatatype.DatiAnagrafici cliente,
                        ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
                        formMain myForm)
        {
            // Controls must exist before CompilaDatasetCodici fills udPin and udKey, and
            // ImpostaLingua runs last because it reaches grid columns by index, which exist only
            // once the data sources are bound.
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myForm;
            CompilaDatasetCodici();
            ImpostaLingua();
        }


        /// <summary>
        /// Abilita disabilita le operazioni per rendere inaccessibile l'interfaccia
        /// </summary>
        /// <param name="Op">0=abilita - 1=disabilita </param>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Any value other than 0 or 1 leaves the controls as they are.
            switch (Op)
            {

                case 0:
                    toolStrip1.Enabled = true;
                    _myMainForm.ultraTree1.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;

                    break;

                case 1:
                    // The main form's tree and tabs are locked too, so the user cannot switch view
                    // while the panel link is in use.
                    toolStrip1.Enabled = false;
                    _myMainForm.ultraTree1.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;

                    break;
            }
        }

        /// <summary>
        /// Maschera il campo con asterischi se il pin è impostato
        /// </summary>
        /// <param name="campo">Chiave o Pin</param>
        private string MascheraCampo(string campo)
        {
            // Any non-empty value becomes exactly four asterisks, so the mask never reveals its
            // length. Null and "" both give "", so an unset code shows as blank.
            if (campo == "" || campo == null)
                return "";
            else
                return "****";
        }
        /// <summary>
        /// Compilazione del dataset
        /// </summary>
        private void CompilaDatasetCodici()
        {

            // The band key "RIGHE" is the name that CompilaDatasetCodici later uses to find the
            // band in ugpin's layout and hide _codInv.
            udPin.Band.Key = "RIGHE";
            // Columns are added in the order _num, _des, _codInv, _cod, giving indexes 0 to 3.
            // ImpostaLingua and formtostruct address them by these indexes, so changing the order
            // breaks both.
            udPin.Band.Columns.Add("_num").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udPin.Band.Columns.Add("_des").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // In the PIN grid, _codInv and _cod are editable. In the key grid, every column is
            // read-only.
            udPin.Band.Columns.Add("_codInv").ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            udPin.Band.Columns.Add("_cod").ReadOnly = Infragistics.Win.DefaultableBoolean.False;

            udPin.Rows.Clear();
            // The counter is a byte, so MAX_NUM_CODICI must stay at or below 255 or the loop would
            // wrap and never end. The same holds for MAX_NUM_CHIAVI below.
            for (byte pi = 0; pi < general.MAX_NUM_CODICI; pi++)
            {
                // With this flag set, column 3 shows the PIN in clear. Otherwise it shows the
                // masked form.
                if (general.AUTH_GALVARIO)
                {
                    // Each row is number, description, clear PIN, displayed PIN. For pi = 0 and a
                    // PIN of "1234", the row is "1", the description, "1234" and "1234" with the
                    // flag set, or "1234" and "****" without it.
                    udPin.Rows.Add(new object[] { (Convert.ToString((pi + 1)) + ""), _ram.Descrizioni.codici[pi].descrizione, _ram.Codici[pi].pin, _ram.Codici[pi].pin });
                }
                else
                {
                    udPin.Rows.Add(new object[] { (Convert.ToString((pi + 1)) + ""), _ram.Descrizioni.codici[pi].descrizione, _ram.Codici[pi].pin, MascheraCampo(_ram.Codici[pi].pin) });
                }
            }

            ugpin.DataSource = udPin;
            // The key source uses the same band key and the same four-column layout as the PIN
            // source, so the same name and indexes work for both grids.
            udKey.Band.Key = "RIGHE";
            udKey.Band.Columns.Add("_num").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udKey.Band.Columns.Add("_des").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udKey.Band.Columns.Add("_codInv").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udKey.Band.Columns.Add("_cod").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            udKey.Rows.Clear();
            for (byte k = 0; k < general.MAX_NUM_CHIAVI; k++)
            {
                if (general.AUTH_GALVARIO)
                {
                    // The serial text joins the text forms of data0 to data3 with no separator.
                    // Parts "12", "0", "7" and "255" give "1207255", so the grid cannot show where
                    // one part ends and the next begins.
                    udKey.Rows.Add(new object[] {
                        (Convert.ToString((k + 1)) + ""),
                        _ram.Descrizioni.chiavi[k].descrizione,
                        "" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString(),
                        "" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString() });
                }
                else
                {
                    // The value passed to MascheraCampo is the joined serial. Whenever any of its
                    // parts has non-empty text, the displayed column shows "****".
                    udKey.Rows.Add(new object[] {
                        (Convert.ToString((k + 1)) + ""),
                        _ram.Descrizioni.chiavi[k].descrizione,
                        "" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString(),
                        MascheraCampo("" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString()) });
                }
            }
            // Binding happens after the rows are added. The hidden-column lookups below only work
            // once each grid has a data source and so has a "RIGHE" band in its layout.
            ugkey.DataSource = udKey;

            // Hidden columns keep the clear value in every row. formtostruct depends on column 2
            // holding it whatever column 3 displays.
            ugkey.DisplayLayout.Bands["RIGHE"].Columns["_codInv"].Hidden = true;
            ugpin.DisplayLayout.Bands["RIGHE"].Columns["_codInv"].Hidden = true;
        }
        /// <summary>
        /// Imposta le stringhe in base alla lingua
        /// </summary>
        private void ImpostaLingua()
        {
            // Every caption comes from CercaStringa looked up in StringheGlobali, so the text
            // follows whatever string table was loaded for the current language.
            gbCodici.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 105, true);
            groupBox1.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 106, true);

            // Column 2 (_codInv) is hidden, so only columns 0, 1 and 3 get header captions.
            ugpin.DisplayLayout.Bands[0].Columns[0].Header.Caption = myLib.StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali, 0, true); //descrizione
            ugpin.DisplayLayout.Bands[0].Columns[1].Header.Caption = myLib.StringheFunct.CercaStringa(9738, _DatiGlobali.StringheGlobali, 0, true); // chiave
            ugpin.DisplayLayout.Bands[0].Columns[3].Header.Caption = myLib.StringheFunct.CercaStringa(9046, _DatiGlobali.StringheGlobali, 0, true); // pin
            // Only the two read-only PIN columns are tinted, which sets them apart from the
            // editable ones. In the key grid all four columns are read-only, so all four are
            // tinted.
            ugpin.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor = Color.LightSteelBlue;
            ugpin.DisplayLayout.Bands[0].Columns[1].CellAppearance.BackColor = Color.LightSteelBlue;


            ugkey.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor = Color.LightSteelBlue;
            ugkey.DisplayLayout.Bands[0].Columns[1].CellAppearance.BackColor = Color.LightSteelBlue;
            ugkey.DisplayLayout.Bands[0].Columns[2].CellAppearance.BackColor = Color.LightSteelBlue;
            ugkey.DisplayLayout.Bands[0].Columns[3].CellAppearance.BackColor = Color.LightSteelBlue;

            ugkey.DisplayLayout.Bands[0].Columns[0].Header.Caption = myLib.StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali, 0, true); // descrizione
            ugkey.DisplayLayout.Bands[0].Columns[1].Header.Caption = myLib.StringheFunct.CercaStringa(9738, _DatiGlobali.StringheGlobali, 0, true); // chiave
            ugkey.DisplayLayout.Bands[0].Columns[3].Header.Caption = myLib.StringheFunct.CercaStringa(9763, _DatiGlobali.StringheGlobali, 0, true); // seriale

            // Limits typing in column 3 to six characters.
            ugpin.DisplayLayout.Bands[0].Columns[3].MaxLength = 6;

            // The same string lookup gives the text of the matching read button in both group
            // boxes, and the next lookup does the same for the two write buttons.
            bt_leggi_key.Text = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true); //inserisci
            bt_leggi_pin.Text = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true); //inserisci
            bt_scrivi_key.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true); //rimuovi
            bt_scrivi_pin.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true); //rimuovi

            tbSave.ToolTipText = myLib.StringheFunct.CercaStringa(9436, _DatiGlobali.StringheGlobali, 101, true);// SALVA CONFIGURAZIONE
            tbLoad.ToolTipText = myLib.StringheFunct.CercaStringa(9436, _DatiGlobali.StringheGlobali, 100, true);// CARICA CONFIGURAZIONE
            tbElimina.ToolTipText = myLib.StringheFunct.CercaStringa(9436, _DatiGlobali.StringheGlobali, 102, true);// ELIMINA CONFIGURAZIONE

            // Save and load work on one customer record, so they are enabled only for a customer
            // with a positive serial.
            tbSave.Enabled = _Cliente.Seriale > 0L;
            tbLoad.Enabled = _Cliente.Seriale > 0L;
            tbElimina.Enabled = _Cliente.Seriale > 0L;

        }
        /// <summary>
        /// carica
        /// </summary>
        private void StructToForm()
        {
            // Only the rows are rebuilt. The columns and the data source binding come from
            // CompilaDatasetCodici, which must have run first.
            udPin.Rows.Clear();
            for (byte pi = 0; pi < general.MAX_NUM_CODICI; pi++)
            {
                if (general.AUTH_GALVARIO)
                {
                    udPin.Rows.Add(new object[] { (Convert.ToString((pi + 1)) + ""), _ram.Descrizioni.codici[pi].descrizione, _ram.Codici[pi].pin, _ram.Codici[pi].pin });
                }
                else
                {
                    udPin.Rows.Add(new object[] { (Convert.ToString((pi + 1)) + ""), _ram.Descrizioni.codici[pi].descrizione, _ram.Codici[pi].pin, MascheraCampo(_ram.Codici[pi].pin) });
                }
            }

            // Key rows are rebuilt with the same values as in CompilaDatasetCodici. The two copies
            // of this code must be changed together, or rows after a reload would differ from the
            // first ones.
            udKey.Rows.Clear();
            for (byte k = 0; k < general.MAX_NUM_CHIAVI; k++)
            {
                if (general.AUTH_GALVARIO)
                {
                    udKey.Rows.Add(new object[] {
                        (Convert.ToString((k + 1)) + ""),
                        _ram.Descrizioni.chiavi[k].descrizione,
                        "" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString(),
                        "" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString() });
                }
                else
                {
                    udKey.Rows.Add(new object[] {
                        (Convert.ToString((k + 1)) + ""),
                        _ram.Descrizioni.chiavi[k].descrizione,
                        "" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString(),
                        MascheraCampo("" + _ram.keyserial[k].data0.ToString() +""+ _ram.keyserial[k].data1.ToString() + ""+ _ram.keyserial[k].data2.ToString()+""+ _ram.keyserial[k].data3.ToString()) });
                }
            }

        }

#region BOTTONI E MENU

        /// <summary>
        /// Copies the grid PINs into _ram, then replaces this customer's stored PINs and keys in
        /// the database. If the connection does not open, nothing is written and no message
        /// appears.
        /// </summary>
        private void tbSave_Click(object sender, EventArgs e)
        {
            Database myDB = new Database(_myMainForm, _DatiGlobali.StringheGlobali);
            // Moving focus to the toolbar takes it off the grid, so a cell still being edited ends
            // before formtostruct reads the grid.
            toolStrip1.Focus();

            FbConnection conn = new FbConnection();
            // The database file name is joined directly onto path_data, so path_data must already
            // end with a path separator.
            if (myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
            {
                // Grid edits are copied into _ram first, so the database receives what the user
                // sees.
                formtostruct();

                // Existing PIN rows for this customer are removed before saving, so the save
                // replaces them and does not add to them.
                myDB.EliminaPin(_Cliente.Seriale, conn, ref _ram);
                // The customer serial is passed as both of the first two arguments.
                myDB.SavePin(_Cliente.Seriale, _Cliente.Seriale, conn, _ram);
                // Keys are replaced the same way, delete then save.
                myDB.EliminaKey(_Cliente.Seriale, conn, ref _ram);
                myDB.Savekey(_Cliente.Seriale, _Cliente.Seriale, conn, _ram);
                // This message appears only after all four database calls have returned without
                // throwing.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(25006, _DatiGlobali.StringheGlobali, 0, true));
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads this customer's PINs and keys from the database into _ram and redraws both grids
        /// from it.
        /// </summary>
        private void tbLoad_Click(object sender, EventArgs e)
        {
            Database myDB = new Database(_myMainForm, _DatiGlobali.StringheGlobali);
            Cursor = Cursors.WaitCursor;
            toolStrip1.Focus();

            FbConnection conn = new FbConnection();
            // If the connection fails to open, the loads are skipped, but the message below still
            // appears and the grids are redrawn from _ram as it already stands.
            if (myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
            {
                // Both loads fill _ram. StructToForm below then redraws the grids from it.
                myDB.LoadPin(_Cliente.Seriale, conn, ref _ram);
                myDB.LoadKey(_Cliente.Seriale, conn, ref _ram);
            }
            MessageBox.Show(myLib.StringheFunct.CercaStringa(25006, _DatiGlobali.StringheGlobali, 0, true));

            StructToForm();

            // The cursor is reset only at the end. This handler has no try block, so an exception
            // in the calls above leaves the wait cursor on.
            Cursor = Cursors.Default;

        }


        /// <summary>
        /// Reads code descriptions and PINs from the panel into _ram, then shows them.
        /// </summary>
        private void bt_leggi_pin_Click(object sender, EventArgs e)
        {
            // Each panel handler creates its own Comm from the current _ram and customer. No link
            // is shared between clicks.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);


                // Every panel operation starts with the firmware check. If it fails, the link is
                // closed and the interface unlocked before returning.
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // PINs are read only if reading the code descriptions succeeded.
                if (myComm.LeggiDescrizioniCodici(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                {
                    myComm.LeggiPinCodici(ref _ram, ref toolStripProgressBar1);
                }

                // The grids are redrawn from _ram, with each PIN masked or in clear as before.
                StructToForm();

                // The link is closed before the interface is unlocked, so the user cannot start
                // another panel operation while it is still open.
                myComm.ChiudiConnessione();

                AbilitaDisabilitaOperazioni(0);


                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On any exception the interface is unlocked and the cursor restored, so the
                // window does not stay disabled.
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same sequence as the PIN read, applied to key descriptions and key serials.
        /// </summary>
        private void bt_leggi_key_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);

                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // Key serials are read only if reading the key descriptions succeeded.
                if (myComm.LeggiDescrizioniChiavi(ref _ram, 0xFFFF, ref toolStripProgressBar1)) myComm.LeggiKeySerial(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                // The grids are redrawn even when the description read failed, so they then show
                // whatever _ram held before.
                StructToForm();

                myComm.ChiudiConnessione();

                AbilitaDisabilitaOperazioni(0);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Porta i dati della tabella in formato stuttura comm40
        /// </summary>
        private void formtostruct()
        {

            // Only PINs are copied back from the grid. Key serials are read-only in udKey, so
            // _ram.keyserial is never changed here.
            for (byte pi = 0; pi < general.MAX_NUM_CODICI; pi++)
            {
                // Column 3 is the cell the user edits. While it still shows the "****" mask, the
                // PIN is unchanged and its clear value is taken from the hidden _codInv cell,
                // column 2. This assumes the grid still has exactly MAX_NUM_CODICI rows in their
                // original order.
                string pin = ugpin.Rows[pi].Cells[3].Value.ToString();
                // With column 3 at "****" and column 2 at "1234", the PIN stays "1234". If the
                // user typed "5678", it becomes "5678". A PIN typed as exactly "****" is taken as
                // unchanged. With AUTH_GALVARIO set, both cells hold the clear PIN, so the result
                // is the same either way.
                _ram.Codici[pi].pin = pin == "****" ? ugpin.Rows[pi].Cells[2].Value.ToString() : pin;
            }
        }
#endregion

    

        /// <summary>
        /// Copies the on-screen PINs into _ram and writes them to the panel.
        /// </summary>
        private void bt_scrivi_pin_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // Focus leaves the grid so the last edited PIN is committed before formtostruct
                // reads it.
                toolStrip1.Focus();

                // The grid is copied into _ram before the firmware check, so the PINs written are
                // the ones on screen.
                formtostruct();


                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                // The write uses _ram as formtostruct left it, not what the grid shows at this
                // moment.
                myComm.ScriviPinCodici(0xFFFF, _ram);
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // The bus reset runs only after a write that did not throw, and after the
                // interface has already been unlocked.
                myComm.ResetBus();
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            // The link is closed after the try block, on success and after an exception alike.
            myComm.ChiudiConnessione();

        }

        /// <summary>
        /// Writes the key serials held in _ram to the panel, then resets the bus.
        /// </summary>
        private void bt_scrivi_key_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);

                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // Writes the key serials already held in _ram. The key grid is read-only, so
                // nothing is taken from it.
                myComm.ScriviKeyserial(0xFFFF, _ram);
                AbilitaDisabilitaOperazioni(0);

                Cursor = Cursors.Default;
                // As with the PIN write, the bus reset is skipped if an exception was thrown
                // before it.
                myComm.ResetBus();
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            myComm.ChiudiConnessione();

        }

        /// <summary>
        /// Runs on every close, whatever the reason, so the last values shown in the PIN grid
        /// always end up in _ram.
        /// </summary>
        private void frmPinKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On closing, the grid's PINs are copied into _ram, so edits made without saving or
            // writing are kept in that structure.
            formtostruct();
        }

        private void frmPinKey_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads a value from the panel through LeggiPinInstallatore and shows it in a message box.
        /// The button that fires this handler is created hidden, so it runs only if that button is
        /// made visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string ris = "";
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);


                // If the firmware check fails, the link is closed here and once more after the try
                // block.
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // LeggiPinInstallatore fills ris, and its value is shown as returned.
                myComm.LeggiPinInstallatore(ref ris);
                // The result is shown as returned, and nothing in this form checks or formats it.
                MessageBox.Show(ris);

                AbilitaDisabilitaOperazioni(0);


                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            myComm.ChiudiConnessione();
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing set and when the
        /// container exists, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, nests the PIN grid and its buttons in gbCodici and the key grid
        /// and its buttons in groupBox1, and attaches the Click and form event handlers. The PIN
        /// data source band is made editable and the key band read-only. The delete button, the
        /// progress bar and button1 start hidden. Each SuspendLayout and BeginInit is matched by a
        /// ResumeLayout or EndInit at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPinKey));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.gbCodici = new System.Windows.Forms.GroupBox();
            this.bt_scrivi_pin = new System.Windows.Forms.Button();
            this.bt_leggi_pin = new System.Windows.Forms.Button();
            this.ugpin = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_scrivi_key = new System.Windows.Forms.Button();
            this.bt_leggi_key = new System.Windows.Forms.Button();
            this.ugkey = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.tbLoad = new System.Windows.Forms.ToolStripButton();
            this.tbElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.udPin = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udKey = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.button1 = new System.Windows.Forms.Button();
            this.gbCodici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugpin)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugkey)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKey)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCodici
            // 
            this.gbCodici.Controls.Add(this.bt_scrivi_pin);
            this.gbCodici.Controls.Add(this.bt_leggi_pin);
            this.gbCodici.Controls.Add(this.ugpin);
            this.gbCodici.Location = new System.Drawing.Point(0, 28);
            this.gbCodici.Name = "gbCodici";
            this.gbCodici.Size = new System.Drawing.Size(339, 399);
            this.gbCodici.TabIndex = 41;
            this.gbCodici.TabStop = false;
            this.gbCodici.Text = "groupBox1";
            // 
            // bt_scrivi_pin
            // 
            this.bt_scrivi_pin.Image = global::Centrale5.Properties.Resources.pc_up;
            this.bt_scrivi_pin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_scrivi_pin.Location = new System.Drawing.Point(156, 19);
            this.bt_scrivi_pin.Name = "bt_scrivi_pin";
            this.bt_scrivi_pin.Size = new System.Drawing.Size(135, 23);
            this.bt_scrivi_pin.TabIndex = 46;
            this.bt_scrivi_pin.Text = "button2";
            this.bt_scrivi_pin.UseVisualStyleBackColor = true;
            this.bt_scrivi_pin.Click += new System.EventHandler(this.bt_scrivi_pin_Click);
            // 
            // bt_leggi_pin
            // 
            this.bt_leggi_pin.Image = ((System.Drawing.Image)(resources.GetObject("bt_leggi_pin.Image")));
            this.bt_leggi_pin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_leggi_pin.Location = new System.Drawing.Point(12, 19);
            this.bt_leggi_pin.Name = "bt_leggi_pin";
            this.bt_leggi_pin.Size = new System.Drawing.Size(135, 23);
            this.bt_leggi_pin.TabIndex = 45;
            this.bt_leggi_pin.Text = "button1";
            this.bt_leggi_pin.UseVisualStyleBackColor = true;
            this.bt_leggi_pin.Click += new System.EventHandler(this.bt_leggi_pin_Click);
            // 
            // ugpin
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugpin.DisplayLayout.Appearance = appearance1;
            this.ugpin.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugpin.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugpin.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugpin.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugpin.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugpin.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugpin.DisplayLayout.MaxColScrollRegions = 1;
            this.ugpin.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugpin.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugpin.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugpin.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugpin.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugpin.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugpin.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugpin.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugpin.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ugpin.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugpin.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugpin.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugpin.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugpin.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugpin.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugpin.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugpin.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugpin.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugpin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugpin.Location = new System.Drawing.Point(3, 44);
            this.ugpin.Name = "ugpin";
            this.ugpin.Size = new System.Drawing.Size(333, 352);
            this.ugpin.TabIndex = 44;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_scrivi_key);
            this.groupBox1.Controls.Add(this.bt_leggi_key);
            this.groupBox1.Controls.Add(this.ugkey);
            this.groupBox1.Location = new System.Drawing.Point(345, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 399);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // bt_scrivi_key
            // 
            this.bt_scrivi_key.Image = global::Centrale5.Properties.Resources.pc_up;
            this.bt_scrivi_key.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_scrivi_key.Location = new System.Drawing.Point(148, 19);
            this.bt_scrivi_key.Name = "bt_scrivi_key";
            this.bt_scrivi_key.Size = new System.Drawing.Size(135, 23);
            this.bt_scrivi_key.TabIndex = 48;
            this.bt_scrivi_key.Text = "button3";
            this.bt_scrivi_key.UseVisualStyleBackColor = true;
            this.bt_scrivi_key.Click += new System.EventHandler(this.bt_scrivi_key_Click);
            // 
            // bt_leggi_key
            // 
            this.bt_leggi_key.Image = ((System.Drawing.Image)(resources.GetObject("bt_leggi_key.Image")));
            this.bt_leggi_key.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_leggi_key.Location = new System.Drawing.Point(6, 19);
            this.bt_leggi_key.Name = "bt_leggi_key";
            this.bt_leggi_key.Size = new System.Drawing.Size(135, 23);
            this.bt_leggi_key.TabIndex = 47;
            this.bt_leggi_key.Text = "button4";
            this.bt_leggi_key.UseVisualStyleBackColor = true;
            this.bt_leggi_key.Click += new System.EventHandler(this.bt_leggi_key_Click);
            // 
            // ugkey
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugkey.DisplayLayout.Appearance = appearance13;
            this.ugkey.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugkey.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugkey.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugkey.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugkey.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugkey.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugkey.DisplayLayout.MaxColScrollRegions = 1;
            this.ugkey.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugkey.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugkey.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugkey.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugkey.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugkey.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugkey.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugkey.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugkey.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ugkey.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugkey.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugkey.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugkey.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugkey.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugkey.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugkey.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugkey.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugkey.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugkey.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugkey.Location = new System.Drawing.Point(3, 44);
            this.ugkey.Name = "ugkey";
            this.ugkey.Size = new System.Drawing.Size(342, 352);
            this.ugkey.TabIndex = 44;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSave,
            this.tbLoad,
            this.tbElimina,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 25);
            this.toolStrip1.TabIndex = 43;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbSave
            // 
            this.tbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
            this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSave.Name = "tbSave";
            this.tbSave.Size = new System.Drawing.Size(23, 22);
            this.tbSave.Text = "toolStripButton4";
            this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
            // 
            // tbLoad
            // 
            this.tbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLoad.Image = ((System.Drawing.Image)(resources.GetObject("tbLoad.Image")));
            this.tbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLoad.Name = "tbLoad";
            this.tbLoad.Size = new System.Drawing.Size(23, 22);
            this.tbLoad.Text = "toolStripButton4";
            this.tbLoad.Click += new System.EventHandler(this.tbLoad_Click);
            // 
            // tbElimina
            // 
            this.tbElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbElimina.Image = ((System.Drawing.Image)(resources.GetObject("tbElimina.Image")));
            this.tbElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbElimina.Name = "tbElimina";
            this.tbElimina.Size = new System.Drawing.Size(23, 22);
            this.tbElimina.Text = "toolStripButton7";
            this.tbElimina.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // udPin
            // 
            this.udPin.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            // 
            // udKey
            // 
            this.udKey.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(565, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 23);
            this.button1.TabIndex = 44;
            this.button1.Text = "Codice Installatore";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmPinKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 431);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbCodici);
            this.Name = "frmPinKey";
            this.Text = "frmPinKey";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPinKey_FormClosing);
            this.Load += new System.EventHandler(this.frmPinKey_Load);
            this.gbCodici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugpin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugkey)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKey)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
