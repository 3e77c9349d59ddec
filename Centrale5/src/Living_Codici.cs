/*
 * Living_Codici is a Windows Forms dialog that takes shared program state, a byte array of codes,
 * a tree, a progress bar, a customer record and the main form, and keeps them in fields.
 * Construction runs the designer setup, stores the arguments, then calls impostaLingua and
 * Inizializza in that order. Inizializza picks a layout from the first three characters of the
 * customer's Firmware string. For the listed prefixes it shows the checkbox ultraCheckEditor2; for
 * any other prefix it shows the user-type combo and its label instead. It then fills that combo
 * with three entries whose captions come from the global string table.
 */
using Centrale5.Properties;
using globaldef;
using System;
using System.Windows.Forms;
using Talmenex;

namespace Centrale5
{
    public partial class Living_Codici : Form
    {
        /// <summary>
        /// Supplies StringheGlobali, the string table that CaricaComboTipoUtente reads for the
        /// combo captions, so it must be set before Inizializza runs.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// The field holds the same array the caller passed, since assigning a byte[] copies only
        /// the reference, so writes through either side are seen by both.
        /// </summary>
        public byte[] _CODICI;
        byte _nDev;
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Inizializza reads Firmware from this record and calls Substring(0, 3), so Firmware must
        /// be non-null and at least three characters long, or construction throws.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        formMain _myForm;

        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiFunzione;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiInterni;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTerminali;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor36;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        /// <summary>
        /// The ucmacro_N/ucpar_N pairs (1 to 10) are a separate set from the ucmacro N/ucpar N
        /// pairs without the underscore (1 to 12) declared further down, so take care not to mix up
        /// the two names.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor20;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor32;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor33;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor34;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor35;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Its visibility is always the opposite of ucTipoUtente and lblTipo; Inizializza sets all
        /// three together from the firmware prefix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.Label lblNuovoPin;
        private System.Windows.Forms.Button btnModificaPin;
        private System.Windows.Forms.RadioButton rbPinUtentePrincipale;
        private System.Windows.Forms.RadioButton rbVecchioPin;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.MaskedTextBox txtNuovoPin;
        private System.Windows.Forms.MaskedTextBox txtVecchioPin;
        private System.Windows.Forms.Button password;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTeleassistenzaNexus;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbCodLungFissa;
        /// <summary>
        /// Shown only for firmware prefixes outside Inizializza's list, and it holds byte values 0,
        /// 1 and 2 loaded by CaricaComboTipoUtente.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipoUtente;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAbilitazioni;
        private System.Windows.Forms.TabPage tabMacro;
        private System.Windows.Forms.TabPage tabOpzioni;
        private System.Windows.Forms.TabPage tabUtente;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCodici;
        private System.Windows.Forms.Label lblTipo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTimers;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Has general.MAX_NUM_CODICI slots, and each one stays null until something stores a
        /// string in it.
        /// </summary>
        public string[] vettpin = new string[general.MAX_NUM_CODICI];
        Infragistics.Win.UltraWinTree.UltraTree _tree;

        /// <summary>
        /// The constructor keeps what it is given for later use, so the caller must pass a customer
        /// record whose Firmware is already filled in. Inizializza reads it during construction.
        /// </summary>
        public Living_Codici(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, byte[] CODICI, Infragistics.Win.UltraWinTree.UltraTree myTree, byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente,
            formMain myForm)
        {
            // Runs before the field assignments and Inizializza, because Inizializza sets Visible
            // on control fields such as ucTipoUtente and ultraCheckEditor2, and those fields hold
            // null until they are assigned.
            InitializeComponent();

            _ram = ram;
            // Must be stored before Inizializza, because it reaches CaricaComboTipoUtente, which
            // reads _DatiGlobali.StringheGlobali for the captions.
            _DatiGlobali = DatiGlobali;
            _CODICI = CODICI;
            _tree = myTree;
            _nDev = nDev;
            _pb = pb;
            // Must be stored before Inizializza, which reads _Cliente.Firmware to choose the
            // layout.
            _Cliente = cliente;
            _myForm = myForm;
            // impostaLingua is called before Inizializza, so anything it sets on the controls is
            // already in place when Inizializza changes their visibility and refills the combo.
            impostaLingua();
            Inizializza();
        }

        /// <summary>
        /// Loads a combo with the fixed values 0, 1 and 2 and then selects a value. It can be
        /// called again on the same combo without duplicating entries, because it clears the combo
        /// first.
        /// </summary>
        private void CaricaComboTipoUtente(Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, byte selected)
        {
            cmb.Items.Clear();
            // The three captions use the same CercaStringa call with consecutive third arguments
            // 100, 101 and 102, so item value n is paired with lookup 100 + n. Adding a fourth
            // value would mean adding 103 here.
            cmb.Items.Add((Byte)0, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 100, true));
            cmb.Items.Add((Byte)1, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 101, true));
            cmb.Items.Add((Byte)2, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 102, true));
            // If the combo reports the selected value's text as in its list, that value becomes
            // the selection; otherwise the first entry is selected. With the call from Inizializza
            // (selected = 0), either branch ends on the first item, value 0.
            if (cmb.IsItemInList(selected.ToString()))
                cmb.Value = selected;
            else
                cmb.SelectedIndex = 0;
        }

        void Inizializza()
        {
            // Only the first three characters are compared, so any longer version string that
            // starts with a listed prefix takes the else branch. For example, "2.1.4" gives "2.1",
            // and "2.15" also gives "2.1". By contrast "6.0" or "2.2" matches no prefix and takes
            // this branch, which shows the user-type combo.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" &&
                _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0")
            {
                // In this branch, the checkbox is hidden and the combo and its label are shown.
                // The else branch does exactly the opposite, so only one of the two controls is
                // ever visible.
                ultraCheckEditor2.Visible = false;
                ucTipoUtente.Visible = true;
                lblTipo.Visible = true;
            }
            else
            {
                ultraCheckEditor2.Visible = true;
                ucTipoUtente.Visible = false;
                lblTipo.Visible = false;
            }
            // Runs after either branch, so the combo is filled and set to value 0 even when it is
            // hidden for the older firmware prefixes.
            CaricaComboTipoUtente(ucTipoUtente, 0);
        }
    }
}
