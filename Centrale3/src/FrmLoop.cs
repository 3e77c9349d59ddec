/*
 * Shows and edits the devices of one detection loop of a control panel, kept in the shared RAM
 * image _Tag_Ram. StructToForm fills the device list and loop parameters from that image, and
 * FormToStruct writes the parameters back. FormToStruct runs before writing, before printing and
 * on closing, so edits are never lost. The toolbar reads or writes loop type and devices through
 * Comm. For TALMENEX loops it also runs acquisition, readdressing and address saving through
 * FrmWait, merging acquired points via CopiaLoopTemp. Double-clicking a row opens FrmDevice, and
 * the list is rebuilt after every dialog or transfer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using myLib;

namespace Centrale3
{
    /// <summary>
    /// Elenco dei dispositivi del loop: tipo di loop, lettura e scrittura del loop dalla centrale,
    /// acquisizione (FrmWait), apertura del singolo dispositivo (FrmDevice), walk test, analisi delle
    /// camere sporche e stampa.
    /// </summary>
    public class FrmLoop : Form
    {
        /// <summary>
        /// Shared panel image: the loop devices, zones and loop parameters are all read from and
        /// written to it.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Global data whose StringheGlobali holds every localized text looked up by CercaStringa.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        // indirizzi logici cambiati da una acquisizione e non ancora scritti sui periferici
        private bool _ChangeLogicAddress;

        // tabella dei tipi software dei dispositivi (FrmDevice la usa per i sottotipi)
        public byte[] type = new byte[237];
        /// <summary>
        /// Filled together with type by FrmStampe.initChiavi in the constructor.
        /// </summary>
        private string[] chiavi = new string[237];

        /// <summary>
        /// One instance per protocol, created with the form; they are used only as holders of small
        /// and large image lists (see ImmaginiLoop).
        /// </summary>
        private frmDevicesImages_APOLLO frmImages_APOLLO = new frmDevicesImages_APOLLO();
        private frmDevicesImages_ARGUS frmImages_ARGUS = new frmDevicesImages_ARGUS();
        private frmDevicesImages_LGX frmImages_LGX = new frmDevicesImages_LGX();
        private frmDevicesImages_WIZMART frmImages_WIZMART = new frmDevicesImages_WIZMART();
        private frmDevicesImages_TALMENEX frmImages_TALMENEX = new frmDevicesImages_TALMENEX();

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbScansione;
        private System.Windows.Forms.ToolStripButton tbReindirizza;
        private System.Windows.Forms.ToolStripButton tbSalvaIndirizzi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbWalkTest;
        private System.Windows.Forms.ToolStripButton tbDirty;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label lblTipoLoop;
        public System.Windows.Forms.ComboBox cmbTipoLoop;
        public System.Windows.Forms.ListView lstLoop;
        private System.Windows.Forms.ColumnHeader colIndirizzo;
        private System.Windows.Forms.ColumnHeader colTipo;
        private System.Windows.Forms.ColumnHeader colDescrizione;
        private System.Windows.Forms.ColumnHeader colZona;
        private System.Windows.Forms.ColumnHeader colSN;
        private System.Windows.Forms.Label lblCablaggio;
        public System.Windows.Forms.ComboBox cmbCablaggio;
        private System.Windows.Forms.Label lblMaxLed;
        public System.Windows.Forms.NumericUpDown nudMaxLed;
        private System.Windows.Forms.Label lblMaxRemote;
        public System.Windows.Forms.NumericUpDown nudMaxRemote;
        private System.Windows.Forms.Label lblVerifica;
        public System.Windows.Forms.NumericUpDown nudVerifica;
        private System.Windows.Forms.Label lblFiltro;
        public System.Windows.Forms.NumericUpDown nudFiltro;
        public System.Windows.Forms.CheckBox chkLedOnPolling;

        /// <summary>
        /// The type table is filled after InitializeComponent and before Load, so it is ready
        /// before any read or acquisition can use it.
        /// </summary>
        public FrmLoop(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente, ref bool ChangeLogicAddress)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _ChangeLogicAddress = ChangeLogicAddress;
            InitializeComponent();
            FrmStampe.initChiavi(ref chiavi, ref type);
        }

        private void FrmLoop_Load(object sender, EventArgs e)
        {
            // Texts are localized before the combo items are added, so the labels are set by the
            // time StructToForm runs.
            CaricaLingua();
            // la release 1.0 non gestisce i loop TALMENEX e XP95
            int nTipi = (_Cliente.Firmware.Substring(0, 3) == "1.0") ? 3 : 5;
            string[] nomi = { "ARGUS", "WIZMART", "APOLLO", "TALMENEX", "XP95" };
            cmbTipoLoop.Items.Clear();
            for (int i = 0; i < nTipi; i++) cmbTipoLoop.Items.Add(nomi[i]);
            // Setting SelectedIndex fires cmbTipoLoop_SelectedIndexChanged, which returns early
            // because the index equals Loop.Type, so the device list is not reset. A stored type
            // past the available entries (for example 3 with a 1.0 firmware) leaves nothing
            // selected.
            if (_Tag_Ram.Loop.Type < cmbTipoLoop.Items.Count) cmbTipoLoop.SelectedIndex = _Tag_Ram.Loop.Type;
            cmbCablaggio.Items.Clear();
            // Two wiring choices; their position in the combo is the value stored in
            // Centrale.Wires.
            cmbCablaggio.Items.Add(StringheFunct.CercaStringa(5240, _DatiGlobali.StringheGlobali, 100, true));
            cmbCablaggio.Items.Add(StringheFunct.CercaStringa(5240, _DatiGlobali.StringheGlobali, 101, true));
            StructToForm();
        }

        /// <summary>
        /// Replaces the design-time texts of the form, toolbar, columns and labels with entries
        /// from the global string table.
        /// </summary>
        private void CaricaLingua()
        {
            this.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 599, true);
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali, 0, true);
            tbScansione.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 124, true);
            tbWalkTest.Text = StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 100, true);
            tbDirty.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 196, true);
            colIndirizzo.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true);
            colTipo.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601, true);
            colDescrizione.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 102, true);
            colZona.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 505, true);
            colSN.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 103, true);
            lblTipoLoop.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 622, true);
            lblCablaggio.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 627, true);
            lblMaxLed.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 628, true);
            lblMaxRemote.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 631, true);
            lblVerifica.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 629, true);
            lblFiltro.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 630, true);
            chkLedOnPolling.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 632, true);
        }

        /// <summary>
        /// Lista delle immagini piccole del protocollo del loop (stesse liste di FrmDevice).
        /// </summary>
        private ImageList ImmaginiLoop(bool grandi)
        {
            // The switch keys on the protocol constants, while cmbTipoLoop stores the combo index
            // in Loop.Type, so the two must agree. Any other type, XP95 included, falls through to
            // null.
            switch (_Tag_Ram.Loop.Type)
            {
                case (byte)CBusProtocol.COMM_MOD_APOLLO: return grandi ? frmImages_APOLLO.ImgLst_Apollo_H : frmImages_APOLLO.ImgLst_Apollo;
                case (byte)CBusProtocol.COMM_MOD_ARGUS: return grandi ? frmImages_ARGUS.ImgLst_Argus_H : frmImages_ARGUS.ImgLst_Argus;
                case (byte)CBusProtocol.COMM_MOD_WIZ: return grandi ? frmImages_WIZMART.ImgLst_Wizmart_H : frmImages_WIZMART.ImgLst_Wizmart;
                case (byte)CBusProtocol.COMM_MOD_LGX: return grandi ? frmImages_LGX.ImgLst_Lgx_H : frmImages_LGX.ImgLst_Lgx;
                case (byte)CBusProtocol.COMM_MOD_TALMENEX: return grandi ? frmImages_TALMENEX.ImgLst_Talmenex_H : frmImages_TALMENEX.ImgLst_Talmenex;
            }
            return null;
        }

        /// <summary>
        /// Una riga per ogni dispositivo presente, con indirizzo logico, tipo, descrizione, zona e
        /// indirizzo fisico (esadecimale).
        /// </summary>
        public void StructToForm()
        {
            // BeginUpdate/EndUpdate keep the list from repainting once per added row while it is
            // rebuilt.
            lstLoop.BeginUpdate();
            lstLoop.Items.Clear();
            // May be null for protocols without an image list, in which case rows show no icon.
            lstLoop.SmallImageList = ImmaginiLoop(false);
            for (int i = 0; i < _Tag_Ram.MAX_DEVICES_LOOP; i++)
            {
                // Only slots marked Presente get a row, so row order follows the logical address
                // and gaps are skipped.
                if (!_Tag_Ram.Loop.Devices[i].Presente) continue;
                string zona = "";
                int z = _Tag_Ram.Loop.Devices[i].F_Zona;
                // F_Zona is 1-based: zone 1 shows Zones[0].Label; 0 or a value above NZONE leaves
                // the column blank.
                if (z >= 1 && z <= _Tag_Ram.NZONE) zona = _Tag_Ram.Zones[z - 1].Label;
                ListViewItem item = new ListViewItem(i.ToString("000"));
                // Name keeps the plain index (for example "7") while Text shows "007";
                // lstLoop_DoubleClick parses Name to find the device slot.
                item.Name = i.ToString();
                item.ImageIndex = _Tag_Ram.Loop.Devices[i].imgIndex;
                item.SubItems.Add(DescrizioneTipo(i));
                item.SubItems.Add(_Tag_Ram.Loop.Devices[i].Descrizione);
                item.SubItems.Add(zona);
                // F_SN is converted from base 10 to base 16 and left-padded to eight digits, for
                // example 255 shows as "000000FF".
                item.SubItems.Add(myLib.general.ConvertAny2Any(Convert.ToString(_Tag_Ram.Loop.Devices[i].F_SN), 10, 16).PadLeft(8, '0'));
                lstLoop.Items.Add(item);
            }
            lstLoop.EndUpdate();
            // parametri del loop (letti e scritti con il tipo di loop)
            if (_Tag_Ram.Centrale.Wires < cmbCablaggio.Items.Count) cmbCablaggio.SelectedIndex = _Tag_Ram.Centrale.Wires;
            nudMaxLed.Value = _Tag_Ram.Centrale.MaxNumLedOn;
            nudMaxRemote.Value = _Tag_Ram.Centrale.MaxNumRemoteOn;
            // The panel stores the verify time in 5-second steps: VerifyTime 12 shows as 60.
            nudVerifica.Value = _Tag_Ram.Centrale.VerifyTime * 5;
            nudFiltro.Value = _Tag_Ram.Centrale.FilterTime;
            chkLedOnPolling.Checked = _Tag_Ram.Centrale.LedOnPolling;
            bool talmenex = (_Tag_Ram.Loop.Type == (byte)CBusProtocol.COMM_MOD_TALMENEX);
            // Acquisition and readdressing are offered only for TALMENEX loops. Saving addresses
            // also needs a pending readdressing (_ChangeLogicAddress), set by EseguiAttesa.
            tbScansione.Enabled = talmenex;
            tbReindirizza.Enabled = talmenex;
            tbSalvaIndirizzi.Enabled = talmenex && _ChangeLogicAddress;
        }

        public void FormToStruct()
        {
            // With nothing selected the stored wiring is kept.
            if (cmbCablaggio.SelectedIndex >= 0) _Tag_Ram.Centrale.Wires = (byte)cmbCablaggio.SelectedIndex;
            _Tag_Ram.Centrale.MaxNumLedOn = (byte)nudMaxLed.Value;
            _Tag_Ram.Centrale.MaxNumRemoteOn = (byte)nudMaxRemote.Value;
            // il tempo di verifica e' in passi di 5 secondi
            _Tag_Ram.Centrale.VerifyTime = (byte)(nudVerifica.Value / 5);
            _Tag_Ram.Centrale.FilterTime = (byte)nudFiltro.Value;
            _Tag_Ram.Centrale.LedOnPolling = chkLedOnPolling.Checked;
        }

        private void FrmLoop_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the parameters edited in the form in _Tag_Ram even when the user closes
            // without writing to the panel.
            FormToStruct();
        }

        // stessa tabella delle descrizioni dei tipi usata da FrmDevice (StructToForm_200)
        private string DescrizioneTipo(int i)
        {
            // Default table for protocols other than ARGUS and TALMENEX.
            int tabella = 4023;
            if (_Tag_Ram.Loop.Type == (byte)CBusProtocol.COMM_MOD_ARGUS) tabella = 4022;
            if (_Tag_Ram.Loop.Type == (byte)CBusProtocol.COMM_MOD_TALMENEX) tabella = 4024;
            // Entry is 100 plus the device type code, for example F_Type 3 reads entry 103 of the
            // chosen table.
            return StringheFunct.CercaStringa(tabella, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.Loop.Devices[i].F_Type, true);
        }

        private void cmbTipoLoop_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The equality check keeps programmatic selections (Load, after reading) from wiping
            // the list when the type has not really changed.
            if (cmbTipoLoop.SelectedIndex < 0 || cmbTipoLoop.SelectedIndex == _Tag_Ram.Loop.Type) return;
            // i codici dei dispositivi dipendono dal protocollo: cambiando tipo di loop l'elenco riparte vuoto
            _Tag_Ram.Loop.Type = (byte)cmbTipoLoop.SelectedIndex;
            // Every slot, present or not, is reinitialized.
            for (int i = 0; i < _Tag_Ram.MAX_DEVICES_LOOP; i++)
                general.InizializzaAttributiDevice(_Cliente.Firmware, ref _Tag_Ram.Loop.Devices[i], false, 0, 0, 0, true, false, _Tag_Ram, i);
            StructToForm();
        }

        private void lstLoop_DoubleClick(object sender, EventArgs e)
        {
            if (lstLoop.SelectedItems.Count == 0) return;
            // Name holds the unpadded logical address set in StructToForm.
            int indirizzo = Convert.ToInt32(lstLoop.SelectedItems[0].Name);
            Image immagine = null;
            ImageList lista = ImmaginiLoop(true);
            // The large image is looked up at the device's own imgIndex; when the list is missing
            // or too short FrmDevice gets a null image.
            if (lista != null && _Tag_Ram.Loop.Devices[indirizzo].imgIndex < lista.Images.Count)
                immagine = lista.Images[_Tag_Ram.Loop.Devices[indirizzo].imgIndex];
            // Passing this lets FrmDevice reach the public controls and the type table of this
            // form.
            FrmDevice dispositivo = new FrmDevice(ref _Tag_Ram, ref _DatiGlobali, _Cliente, immagine, this);
            dispositivo.LogicAdd = indirizzo;
            dispositivo.ShowDialog();
            // Rebuilt after the modal dialog so edits made in FrmDevice appear in the list.
            StructToForm();
        }

        #region Comunicazione
        /// <summary>
        /// Reads the loop type and parameters first, then the devices. Because of ||, a failed type
        /// read skips the device read and shows the same error message.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The Comm object is created per click and closed at the end whatever the outcome.
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;
            // A nonzero result means the port could not be opened and is handed to err_manager. No
            // transfer is attempted then.
            int res = com.init_com_rw();
            if (res == 0)
            {
                if (!com.LeggiTipoLoop(ref _Tag_Ram.Loop, ref _Tag_Ram.Centrale, ref toolStripProgressBar1, new Personal.personalSettings().BR_Centrale3)
                    || !com.LeggiLoop(type, ref _Tag_Ram.Loop, ref toolStripProgressBar1))
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
                general.err_manager(res, _DatiGlobali);
            com.close();
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            // The combo is synchronized before the rebuild, and the list is rebuilt even after a
            // failed read, showing whatever _Tag_Ram now holds.
            if (_Tag_Ram.Loop.Type < cmbTipoLoop.Items.Count) cmbTipoLoop.SelectedIndex = _Tag_Ram.Loop.Type;
            StructToForm();
        }

        /// <summary>
        /// Writes the loop type and parameters, then the devices, with the same short-circuit
        /// failure handling as reading.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            toolStripButton2.Enabled = false;
            // Copies the edited parameters into _Tag_Ram first, so the values sent are the ones on
            // screen.
            FormToStruct();
            int res = com.init_com_rw();
            if (res == 0)
            {
                if (!com.ScriviTipoLoop(_Tag_Ram.Loop, _Tag_Ram.Centrale, ref toolStripProgressBar1, new Personal.personalSettings().BR_Centrale3)
                    || !com.ScriviLoop(_Tag_Ram.Loop, ref toolStripProgressBar1))
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
                general.err_manager(res, _DatiGlobali);
            com.close();
            this.Cursor = Cursors.Default;
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Esegue sulla centrale il comando cmd di FrmWait (0 acquisizione, 2 reindirizzamento,
        /// 7 scrittura degli indirizzi logici) e, dopo una acquisizione riuscita, riporta i punti
        /// trovati (TempLoop) nell'elenco dei dispositivi.
        /// </summary>
        private void EseguiAttesa(byte cmd)
        {
            // FrmWait runs the command modally and reports success through ok; on failure nothing
            // here changes.
            FrmWait attesa = new FrmWait(ref _Tag_Ram, ref _DatiGlobali, _Cliente);
            attesa.cmd = cmd;
            attesa.ShowDialog();
            if (!attesa.ok) return;
            // After saving the addresses nothing is pending any more.
            if (cmd == 7)
            {
                _ChangeLogicAddress = false;
            }
            else
            {
                // Acquisition (0) and readdressing (2) both return points in TempLoop. Only
                // readdressing leaves addresses to save, which enables the save button in
                // StructToForm.
                CopiaLoopTemp();
                _ChangeLogicAddress = (cmd == 2);
            }
            StructToForm();
        }

        /// <summary>
        /// Merges each acquired point into the device at its logical address. A device already
        /// present with the same type keeps its attributes and only gets a new physical address and
        /// Father.
        /// </summary>
        private void CopiaLoopTemp()
        {
            for (int i = 0; i < _Tag_Ram.TempLoop.Tpoint.Length; i++)
            {
                general.T_TempPoint punto = _Tag_Ram.TempLoop.Tpoint[i];
                // Points without a usable logical address (0xFF or beyond the device array) are
                // ignored.
                if (punto.Logical == 0xFF || punto.Logical >= _Tag_Ram.MAX_DEVICES_LOOP) continue;
                int ind = punto.Logical;
                // A new or retyped slot is initialized with the acquired type and the software
                // type that TrovaTipoSW derives from the type table.
                if (!_Tag_Ram.Loop.Devices[ind].Presente || _Tag_Ram.Loop.Devices[ind].F_Type != punto.Type)
                    general.InizializzaAttributiDevice(_Cliente.Firmware, ref _Tag_Ram.Loop.Devices[ind], true, punto.Type, 0,
                        general.TrovaTipoSW(punto.Type, _Tag_Ram.Loop.Type, type), false, false, _Tag_Ram, ind);
                // l'indirizzo fisico ha il byte piu' significativo per primo, come nella lettura del loop
                _Tag_Ram.Loop.Devices[ind].F_SN = (uint)(punto.Address[0] << 24) | (uint)(punto.Address[1] << 16) | (uint)(punto.Address[2] << 8) | punto.Address[3];
                // Example for the line above: Address {0x12, 0x34, 0x56, 0x78} gives F_SN
                // 0x12345678.
                _Tag_Ram.Loop.Devices[ind].F_Father = punto.Father;
            }
        }

        /// <summary>
        /// Acquisition of the devices on the loop.
        /// </summary>
        private void tbScansione_Click(object sender, EventArgs e)
        {
            EseguiAttesa(0);
        }

        /// <summary>
        /// Readdressing; the new addresses still have to be saved with tbSalvaIndirizzi.
        /// </summary>
        private void tbReindirizza_Click(object sender, EventArgs e)
        {
            EseguiAttesa(2);
        }

        /// <summary>
        /// Writes the logical addresses left pending by a readdressing.
        /// </summary>
        private void tbSalvaIndirizzi_Click(object sender, EventArgs e)
        {
            EseguiAttesa(7);
        }
        #endregion

        /// <summary>
        /// Walk test runs in its own modal dialog on the shared image; the list is not rebuilt
        /// afterwards.
        /// </summary>
        private void tbWalkTest_Click(object sender, EventArgs e)
        {
            FrmWalkTest walk = new FrmWalkTest(ref _Tag_Ram, ref _DatiGlobali, _Cliente);
            walk.ShowDialog();
        }

        private void tbDirty_Click(object sender, EventArgs e)
        {
            FrmDirtyChambers dirty = new FrmDirtyChambers(ref _Tag_Ram, ref _DatiGlobali, _Cliente);
            dirty.ShowDialog();
        }

        /// <summary>
        /// Prints a summary or a detail report of the devices.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // riepilogo (Par1 "1") o dettaglio dei dispositivi, su tutti o su una parte (Par2)
            FormToStruct();
            FrmSelStampa sel = new FrmSelStampa(_Tag_Ram, _DatiGlobali, _Cliente);
            sel.ShowDialog();
            // An empty Par1 means the selection was cancelled and nothing is printed.
            if (sel.Par1 == "") return;
            FrmStampe stampa = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, sel.Par2, (sel.Par1 == "1") ? "devices" : "dettdevices");
            stampa.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container as well as the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, parameter controls and detail list and wires each button, the combo,
        /// the list's double-click, Load and FormClosing to the handlers above. nudVerifica steps
        /// by 5 up to 1275, matching the 5-second units of VerifyTime.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbScansione = new System.Windows.Forms.ToolStripButton();
            this.tbReindirizza = new System.Windows.Forms.ToolStripButton();
            this.tbSalvaIndirizzi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbWalkTest = new System.Windows.Forms.ToolStripButton();
            this.tbDirty = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblTipoLoop = new System.Windows.Forms.Label();
            this.cmbTipoLoop = new System.Windows.Forms.ComboBox();
            this.lstLoop = new System.Windows.Forms.ListView();
            this.colIndirizzo = new System.Windows.Forms.ColumnHeader();
            this.colTipo = new System.Windows.Forms.ColumnHeader();
            this.colDescrizione = new System.Windows.Forms.ColumnHeader();
            this.colZona = new System.Windows.Forms.ColumnHeader();
            this.colSN = new System.Windows.Forms.ColumnHeader();
            this.lblCablaggio = new System.Windows.Forms.Label();
            this.cmbCablaggio = new System.Windows.Forms.ComboBox();
            this.lblMaxLed = new System.Windows.Forms.Label();
            this.nudMaxLed = new System.Windows.Forms.NumericUpDown();
            this.lblMaxRemote = new System.Windows.Forms.Label();
            this.nudMaxRemote = new System.Windows.Forms.NumericUpDown();
            this.lblVerifica = new System.Windows.Forms.Label();
            this.nudVerifica = new System.Windows.Forms.NumericUpDown();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.nudFiltro = new System.Windows.Forms.NumericUpDown();
            this.chkLedOnPolling = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.tbScansione,
            this.tbReindirizza,
            this.tbSalvaIndirizzi,
            this.toolStripSeparator3,
            this.tbWalkTest,
            this.tbDirty,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "_Leggi";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "_Scrivi";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "_Stampa";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // tbScansione
            // 
            this.tbScansione.Name = "tbScansione";
            this.tbScansione.Text = "_Acquisizione";
            this.tbScansione.Click += new System.EventHandler(this.tbScansione_Click);
            // 
            // tbReindirizza
            // 
            this.tbReindirizza.Name = "tbReindirizza";
            this.tbReindirizza.Text = "_Indirizzamento";
            this.tbReindirizza.Click += new System.EventHandler(this.tbReindirizza_Click);
            // 
            // tbSalvaIndirizzi
            // 
            this.tbSalvaIndirizzi.Name = "tbSalvaIndirizzi";
            this.tbSalvaIndirizzi.Text = "_Salva indirizzi";
            this.tbSalvaIndirizzi.Click += new System.EventHandler(this.tbSalvaIndirizzi_Click);
            // 
            // tbWalkTest
            // 
            this.tbWalkTest.Name = "tbWalkTest";
            this.tbWalkTest.Text = "_Walk Test";
            this.tbWalkTest.Click += new System.EventHandler(this.tbWalkTest_Click);
            // 
            // tbDirty
            // 
            this.tbDirty.Name = "tbDirty";
            this.tbDirty.Text = "_Dirty Chambers";
            this.tbDirty.Click += new System.EventHandler(this.tbDirty_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // lblTipoLoop
            // 
            this.lblTipoLoop.AutoSize = true;
            this.lblTipoLoop.Location = new System.Drawing.Point(12, 36);
            this.lblTipoLoop.Name = "lblTipoLoop";
            this.lblTipoLoop.Text = "_Loop";
            // 
            // cmbTipoLoop
            // 
            this.cmbTipoLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoLoop.Location = new System.Drawing.Point(80, 32);
            this.cmbTipoLoop.Name = "cmbTipoLoop";
            this.cmbTipoLoop.Size = new System.Drawing.Size(150, 21);
            this.cmbTipoLoop.TabIndex = 1;
            this.cmbTipoLoop.SelectedIndexChanged += new System.EventHandler(this.cmbTipoLoop_SelectedIndexChanged);
            // 
            // lblCablaggio / cmbCablaggio
            // 
            this.lblCablaggio.AutoSize = true;
            this.lblCablaggio.Location = new System.Drawing.Point(250, 36);
            this.lblCablaggio.Name = "lblCablaggio";
            this.lblCablaggio.Text = "_Cablaggio";
            this.cmbCablaggio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCablaggio.Location = new System.Drawing.Point(330, 32);
            this.cmbCablaggio.Name = "cmbCablaggio";
            this.cmbCablaggio.Size = new System.Drawing.Size(150, 21);
            this.cmbCablaggio.TabIndex = 3;
            // 
            // lblMaxLed / nudMaxLed
            // 
            this.lblMaxLed.AutoSize = true;
            this.lblMaxLed.Location = new System.Drawing.Point(12, 66);
            this.lblMaxLed.Name = "lblMaxLed";
            this.lblMaxLed.Text = "_Max led";
            this.nudMaxLed.Location = new System.Drawing.Point(80, 62);
            this.nudMaxLed.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMaxLed.Name = "nudMaxLed";
            this.nudMaxLed.Size = new System.Drawing.Size(60, 20);
            this.nudMaxLed.TabIndex = 4;
            // 
            // lblMaxRemote / nudMaxRemote
            // 
            this.lblMaxRemote.AutoSize = true;
            this.lblMaxRemote.Location = new System.Drawing.Point(150, 66);
            this.lblMaxRemote.Name = "lblMaxRemote";
            this.lblMaxRemote.Text = "_Max remoti";
            this.nudMaxRemote.Location = new System.Drawing.Point(230, 62);
            this.nudMaxRemote.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMaxRemote.Name = "nudMaxRemote";
            this.nudMaxRemote.Size = new System.Drawing.Size(60, 20);
            this.nudMaxRemote.TabIndex = 5;
            // 
            // lblVerifica / nudVerifica
            // 
            this.lblVerifica.AutoSize = true;
            this.lblVerifica.Location = new System.Drawing.Point(300, 66);
            this.lblVerifica.Name = "lblVerifica";
            this.lblVerifica.Text = "_Tempo verifica";
            this.nudVerifica.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudVerifica.Location = new System.Drawing.Point(390, 62);
            this.nudVerifica.Maximum = new decimal(new int[] { 1275, 0, 0, 0 });
            this.nudVerifica.Name = "nudVerifica";
            this.nudVerifica.Size = new System.Drawing.Size(60, 20);
            this.nudVerifica.TabIndex = 6;
            // 
            // lblFiltro / nudFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(460, 66);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "_Tempo filtro";
            this.nudFiltro.Location = new System.Drawing.Point(540, 62);
            this.nudFiltro.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudFiltro.Name = "nudFiltro";
            this.nudFiltro.Size = new System.Drawing.Size(60, 20);
            this.nudFiltro.TabIndex = 7;
            // 
            // chkLedOnPolling
            // 
            this.chkLedOnPolling.AutoSize = true;
            this.chkLedOnPolling.Location = new System.Drawing.Point(500, 34);
            this.chkLedOnPolling.Name = "chkLedOnPolling";
            this.chkLedOnPolling.Text = "_Led on polling";
            this.chkLedOnPolling.TabIndex = 8;
            // 
            // lstLoop
            // 
            this.lstLoop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLoop.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndirizzo,
            this.colTipo,
            this.colDescrizione,
            this.colZona,
            this.colSN});
            this.lstLoop.FullRowSelect = true;
            this.lstLoop.HideSelection = false;
            this.lstLoop.Location = new System.Drawing.Point(12, 92);
            this.lstLoop.MultiSelect = false;
            this.lstLoop.Name = "lstLoop";
            this.lstLoop.Size = new System.Drawing.Size(676, 346);
            this.lstLoop.TabIndex = 2;
            this.lstLoop.View = System.Windows.Forms.View.Details;
            this.lstLoop.DoubleClick += new System.EventHandler(this.lstLoop_DoubleClick);
            this.colIndirizzo.Width = 70;
            this.colTipo.Width = 180;
            this.colDescrizione.Width = 180;
            this.colZona.Width = 140;
            this.colSN.Width = 90;
            // 
            // FrmLoop
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.lstLoop);
            this.Controls.Add(this.chkLedOnPolling);
            this.Controls.Add(this.nudFiltro);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.nudVerifica);
            this.Controls.Add(this.lblVerifica);
            this.Controls.Add(this.nudMaxRemote);
            this.Controls.Add(this.lblMaxRemote);
            this.Controls.Add(this.nudMaxLed);
            this.Controls.Add(this.lblMaxLed);
            this.Controls.Add(this.cmbCablaggio);
            this.Controls.Add(this.lblCablaggio);
            this.Controls.Add(this.cmbTipoLoop);
            this.Controls.Add(this.lblTipoLoop);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmLoop";
            this.Text = "_Loop";
            this.Load += new System.EventHandler(this.FrmLoop_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLoop_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
