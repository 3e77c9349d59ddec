/*
 * Edits reporting destinations (phone numbers or IP/URL targets) kept in the shared RAM image
 * _ram, for one or several destination indexes held in _NUMTEL. The constructor stores the shared
 * objects and runs ImpostaLingua, which sets labels, the type list, the area boxes and field
 * visibility from the firmware version, panel model and personalization. The Load handler then
 * runs StructToForm, which picks a per-firmware loader that fills the controls from record
 * _NUMTEL[0]. FormToStruct and its per-firmware savers copy the controls back into RAM; closing,
 * printing and the write button all go through them, and the read and write buttons move records
 * between RAM and the panel through a Comm object while the main form is locked. The type,
 * encryption, hex and URL handlers keep dependent fields consistent, and several loaders rely on
 * those handlers firing in a set order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale5
{
    /// <summary>
    /// Every firmware switch in the form takes _Cliente.Firmware.Substring(0, 3), so the customer
    /// record must carry a firmware string of at least three characters before the form is built,
    /// or the constructor throws from ImpostaLingua. The form reads and writes _ram, _Cliente and
    /// the main form directly.
    /// </summary>
    public class Living_Telefono : System.Windows.Forms.Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Destination indexes into NumeriTel, Descrizioni.telefono, portaNexus and sia_ip_url.
        /// Only the first _nDev entries are used by the read and write buttons, and entry 0 is the
        /// one whose values the controls show and that closing and printing save.
        /// </summary>
        public byte[] _NUMTEL;
        Infragistics.Win.UltraWinTree.UltraTree _tree;
        /// <summary>
        /// Count of selected destinations. Values above 1 make the read and write buttons loop over
        /// _NUMTEL; 0 and 1 both act on _NUMTEL[0] alone.
        /// </summary>
        byte _nDev;
        UltraProgressBar _pb;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form whose tree and tabs are locked during panel communication, whose phone and
        /// event lists are rebuilt after a read, and which is told when a description changes.
        /// </summary>
        formMain _myForm;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRiceviSMS;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbTipo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor2;
        private Infragistics.Win.Misc.UltraGroupBox ugbAree;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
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
        private Infragistics.Win.Misc.UltraLabel lbip;
        private Infragistics.Win.Misc.UltraLabel lbporta_LAN;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbip;
        private Infragistics.Win.Misc.UltraGroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCanale;
        private Infragistics.Win.Misc.UltraLabel lblCanale;
        private System.Windows.Forms.Label lblNumeroTel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbNumero;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCriptazione;
        private Infragistics.Win.Misc.UltraLabel lblCriptazione;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtChiaveCriptazione;
        private Infragistics.Win.Misc.UltraLabel lblChiaveCriptazione;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEXA;
        private System.Windows.Forms.Button btnShowPwd;
        /// <summary>
        /// Default keys for the three key lengths, 32, 24 and 16 characters. They start empty and
        /// are filled by ImpostaLingua from the personalization, then copied into the key box by
        /// cmbCriptazione_ValueChanged when a mode is chosen.
        /// </summary>
        private string CryptDefaultKey_32 = "";
        private string CryptDefaultKey_24 = "";
        private string CryptDefaultKey_16 = "";
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtURL;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkURL;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAbilitaPollingSIAIP;
        /// <summary>
        /// Sia-IP port for the packed IP address. formtoip writes its text as the five digits after
        /// the comma in the number string, and iptoform reads them back. The designer caps it at
        /// 65535.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPortaPeriodoTestSIAIP_1;
        /// <summary>
        /// Nexus port, stored per destination in _ram.portaNexus rather than in the number string.
        /// Its maximum of 65535 lets FormToStruct60 convert it with Convert.ToUInt16.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPortaPeriodoTestSIAIP_2;
        private Infragistics.Win.Misc.UltraLabel lblPorta_Nexus;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The form edits the destinations listed in NUMTEL, and nDev of them are handled on read
        /// and write. Fields show only NUMTEL[0].
        /// </summary>
        public Living_Telefono(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, Byte[] NUMTEL, Infragistics.Win.UltraWinTree.UltraTree myTree, Byte nDev, UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The references are stored before ImpostaLingua runs, because it reads language
            // strings from _DatiGlobali, the firmware and model from _Cliente and area
            // descriptions from _ram.
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _NUMTEL = NUMTEL;
            _tree = myTree;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myForm = myForm;

            ImpostaLingua();
        }

        /// <summary>
        /// Fills a combo for the given mode, currently only "CRIP". Its item values 0 to 3 are the
        /// encryption modes that GestioneChiaveCriptazione switches on.
        /// </summary>
        void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            // Only the "CRIP" mode fills anything; any other mode string leaves the combo
            // untouched, including its current items and selection.
            switch (mode)
            {
                case "CRIP":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9837, _DatiGlobali.StringheGlobali, 103));
                    // sel must be 0 to 3 to match the four items just added. Items are keyed 0 to
                    // 3 and labelled from string 9837 with offsets 100 to 103.
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Sets the texts and visibility from the language strings, firmware and model. It runs
        /// from the constructor, before the Load handler fills the values.
        /// </summary>
        public void ImpostaLingua()
        {
            // Only the personalization flags of this object are read: they decide whether the last
            // phone type is listed and which default keys are loaded.
            Personal.personalSettings _ps = new Personal.personalSettings();

            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);

            lblNumeroTel.Text = myLib.StringheFunct.CercaStringa(9026, _DatiGlobali.StringheGlobali);

            // The last type is listed only when none of these personalizations is active. Because
            // cbTipo uses the index as the type code, removing a type in the middle would shift
            // every code after it.
            for (byte i = 0; i < general.MAX_NUM_TIPI_TELEFONICI; i++)
            {
                if (i == general.MAX_NUM_TIPI_TELEFONICI - 1)
                {
                    if (!_ps.isNess &&
                        !_ps.isVellazo &&
                        !_ps.isLince &&
                        !_ps.isMivaRen &&
                        !_ps.isAllarmA &&
                        !_ps.isValrotra &&
                        !_ps.isTalmenexUK &&
                        !_ps.isSynonex &&
                        !_ps.isBriraRen)
                    {
                        // The label for type i comes from string 9036 at offset 100 + i, so label
                        // order follows type code order, which is what lets SelectedIndex double
                        // as the type code.
                        cbTipo.Items.Add(myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + i));
                    }
                }
                else
                {
                    cbTipo.Items.Add(myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + i));
                }
            }

            label1.Text = myLib.StringheFunct.CercaStringa(9029, _DatiGlobali.StringheGlobali);
            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali);
            lblCanale.Text = myLib.StringheFunct.CercaStringa(9821, _DatiGlobali.StringheGlobali);
            ultraLabel5.Text = myLib.StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali);
            lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);
            // The Sia-IP group title joins two language strings with a space: string 9036 at
            // offset 111 and string 9808.
            groupBox1.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 111) + " " + myLib.StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali);

            // Versions 1.0, 2.0 and 2.1 have no area mask, and they keep the 4-character customer
            // code.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // These limits are only a starting state. Once StructToForm selects a type,
                // cbTipo_ValueChanged sets MaxLength and the enabled state of the number, IP and
                // port fields again for that type.
                if (cbTipo.SelectedIndex == 8 || cbTipo.SelectedIndex == 11)
                {
                    this.ultraTextEditor1.MaxLength = 6;
                    if (cbTipo.SelectedIndex == 11)
                    {
                        this.tbNumero.Enabled = false;
                        this.tbip.Enabled = true;
                    }
                    else
                    {
                        this.tbNumero.Enabled = true;
                        this.tbip.Enabled = false;
                    }
                }
                else
                {
                    this.tbNumero.Enabled = true;
                    this.tbip.Enabled = false;
                    ultraTextEditor1.MaxLength = 4;
                }
                // The encryption combo is filled on every firmware past 2.1, but the version
                // switch below keeps it hidden for 3.0, 4.0 and 5.0.
                CaricaCombo("CRIP", ref cmbCriptazione, 0);
                this.ugbAree.Visible = true;

                // The panel model decides how many areas can be shown. Models 0 and 3 show 5
                // areas, model 1 shows 10, and model 2 shows 15. Area names are taken from the RAM
                // descriptions by index.
                switch (_Cliente.Modello)
                {
                    // Models 3 and 0 have identical branches: five boxes get area names and the
                    // other ten are hidden. A model outside 0 to 3 matches no case, so all fifteen
                    // boxes stay visible with their designer labels.
                    case 3:
                        ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                        ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                        ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                        ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                        ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;

                        ultraCheckEditor9.Visible = false;
                        ultraCheckEditor10.Visible = false;
                        ultraCheckEditor11.Visible = false;
                        ultraCheckEditor12.Visible = false;
                        ultraCheckEditor13.Visible = false;
                        ultraCheckEditor14.Visible = false;
                        ultraCheckEditor15.Visible = false;
                        ultraCheckEditor16.Visible = false;
                        ultraCheckEditor17.Visible = false;
                        ultraCheckEditor18.Visible = false;
                        break;

                    case 0:
                        ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                        ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                        ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                        ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                        ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                        ultraCheckEditor9.Visible = false;
                        ultraCheckEditor10.Visible = false;
                        ultraCheckEditor11.Visible = false;
                        ultraCheckEditor12.Visible = false;
                        ultraCheckEditor13.Visible = false;
                        ultraCheckEditor14.Visible = false;
                        ultraCheckEditor15.Visible = false;
                        ultraCheckEditor16.Visible = false;
                        ultraCheckEditor17.Visible = false;
                        ultraCheckEditor18.Visible = false;
                        break;

                    // Model 1 names boxes 4 to 13 from areas 0 to 9 and hides the five boxes for
                    // areas 11 to 15.
                    case 1:
                        ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                        ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                        ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                        ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                        ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                        ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                        ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                        ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                        ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                        ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                        ultraCheckEditor14.Visible = false;
                        ultraCheckEditor15.Visible = false;
                        ultraCheckEditor16.Visible = false;
                        ultraCheckEditor17.Visible = false;
                        ultraCheckEditor18.Visible = false;
                        break;

                    // Model 2 names all fifteen boxes and hides none, so every area from index 0
                    // to 14 is offered.
                    case 2:
                        ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                        ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                        ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                        ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                        ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                        ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                        ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                        ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                        ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                        ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                        ultraCheckEditor14.Text = _ram.Descrizioni.aree[10].descrizione;
                        ultraCheckEditor15.Text = _ram.Descrizioni.aree[11].descrizione;
                        ultraCheckEditor16.Text = _ram.Descrizioni.aree[12].descrizione;
                        ultraCheckEditor17.Text = _ram.Descrizioni.aree[13].descrizione;
                        ultraCheckEditor18.Text = _ram.Descrizioni.aree[14].descrizione;
                        break;
                }
            }
            else this.ultraTextEditor1.MaxLength = 4;

            // These labels are set for every firmware. Whether they are seen is decided by the
            // version switch below, which can also replace the port label text for 6.0.
            this.ugbAree.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            this.lbporta_LAN.Text = myLib.StringheFunct.CercaStringa(9804, _DatiGlobali.StringheGlobali, 101);
            this.lblPorta_Nexus.Text = myLib.StringheFunct.CercaStringa(25014, _DatiGlobali.StringheGlobali, 101);
            // The polling box and the Nexus port label both use string 25014, at offsets 102 and
            // 101.
            this.chkAbilitaPollingSIAIP.Text = myLib.StringheFunct.CercaStringa(25014, _DatiGlobali.StringheGlobali, 102);

            this.lbip.Text = myLib.StringheFunct.CercaStringa(9804, _DatiGlobali.StringheGlobali, 100);
            this.lblCriptazione.Text = myLib.StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 100);
            this.lblChiaveCriptazione.Text = myLib.StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 101);
            this.uceEXA.Text = myLib.StringheFunct.CercaStringa(9839, _DatiGlobali.StringheGlobali, 102);

            // Each firmware version shows only the fields it supports. 5.0 adds the channel, 5.1
            // adds encryption, and 6.0 adds the URL and, with the galvario1 setting, Sia-IP
            // polling and the Nexus port.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0 to 3.0 hide every Sia-IP, channel, encryption, URL and polling
                // control. A version string that matches no case keeps the designer state, where
                // the Sia-IP group, encryption controls and check boxes start hidden, even though
                // the loaders and savers treat such versions as 6.0.
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    this.chkRiceviSMS.Visible = false;
                    this.tbip.Visible = false;
                    this.lbip.Visible = false;
                    this.nudPortaPeriodoTestSIAIP_1.Visible = false;
                    this.lbporta_LAN.Visible = false;
                    this.groupBox1.Visible = false;

                    this.lblCanale.Visible = false;
                    this.cmbCanale.Visible = false;

                    this.lblCriptazione.Visible = false;
                    this.cmbCriptazione.Visible = false;

                    this.lblChiaveCriptazione.Visible = false;
                    this.txtChiaveCriptazione.Visible = false;
                    this.btnShowPwd.Visible = false;

                    this.uceEXA.Visible = false;

                    this.chkURL.Visible = false;
                    this.txtURL.Visible = false;

                    this.chkAbilitaPollingSIAIP.Visible = false;

                    this.lblPorta_Nexus.Visible = false;
                    this.nudPortaPeriodoTestSIAIP_2.Visible = false;
                    break;

                case "4.0":
                    this.chkRiceviSMS.Visible = true;
                    this.chkRiceviSMS.Text = myLib.StringheFunct.CercaStringa(9734, _DatiGlobali.StringheGlobali);
                    this.tbip.Visible = true;
                    this.lbip.Visible = true;
                    this.nudPortaPeriodoTestSIAIP_1.Visible = true;
                    this.lbporta_LAN.Visible = true;
                    this.groupBox1.Visible = true;

                    // 4.0 shows the SMS box and the Sia-IP group but hides the alternating-channel
                    // box and the channel combo.
                    this.ultraCheckEditor1.Visible = false;
                    this.lblCanale.Visible = false;
                    this.cmbCanale.Visible = false;

                    this.lblCriptazione.Visible = false;
                    this.cmbCriptazione.Visible = false;

                    this.lblChiaveCriptazione.Visible = false;
                    this.txtChiaveCriptazione.Visible = false;
                    this.btnShowPwd.Visible = false;

                    this.uceEXA.Visible = false;

                    this.chkURL.Visible = false;
                    this.txtURL.Visible = false;

                    this.chkAbilitaPollingSIAIP.Visible = false;

                    this.lblPorta_Nexus.Visible = false;
                    this.nudPortaPeriodoTestSIAIP_2.Visible = false;
                    break;

                case "5.0":
                    this.chkRiceviSMS.Visible = true;
                    this.chkRiceviSMS.Text = myLib.StringheFunct.CercaStringa(9734, _DatiGlobali.StringheGlobali);
                    this.tbip.Visible = true;
                    this.lbip.Visible = true;
                    this.nudPortaPeriodoTestSIAIP_1.Visible = true;
                    this.lbporta_LAN.Visible = true;
                    this.groupBox1.Visible = true;

                    // From 5.0 the alternating-channel box is relabelled with string 9818 and
                    // shown together with the channel combo.
                    this.ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9818, _DatiGlobali.StringheGlobali);
                    this.ultraCheckEditor1.Visible = true;
                    this.lblCanale.Visible = true;
                    this.cmbCanale.Visible = true;

                    this.lblCriptazione.Visible = false;
                    this.cmbCriptazione.Visible = false;

                    this.lblChiaveCriptazione.Visible = false;
                    this.txtChiaveCriptazione.Visible = false;
                    this.btnShowPwd.Visible = false;

                    this.uceEXA.Visible = false;

                    this.chkURL.Visible = false;
                    this.txtURL.Visible = false;

                    this.chkAbilitaPollingSIAIP.Visible = false;

                    this.lblPorta_Nexus.Visible = false;
                    this.nudPortaPeriodoTestSIAIP_2.Visible = false;
                    break;

                case "5.1":
                    this.chkRiceviSMS.Visible = true;
                    this.chkRiceviSMS.Text = myLib.StringheFunct.CercaStringa(9734, _DatiGlobali.StringheGlobali);
                    this.tbip.Visible = true;
                    this.lbip.Visible = true;
                    this.nudPortaPeriodoTestSIAIP_1.Visible = true;
                    this.lbporta_LAN.Visible = true;
                    this.groupBox1.Visible = true;

                    this.ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9818, _DatiGlobali.StringheGlobali);
                    this.ultraCheckEditor1.Visible = true;
                    this.lblCanale.Visible = true;
                    this.cmbCanale.Visible = true;

                    // 5.1 is the first version to show the encryption mode, key, show-key button
                    // and hex box; URL, polling and Nexus port stay hidden.
                    this.lblCriptazione.Visible = true;
                    this.cmbCriptazione.Visible = true;

                    this.lblChiaveCriptazione.Visible = true;
                    this.txtChiaveCriptazione.Visible = true;
                    this.btnShowPwd.Visible = true;

                    this.uceEXA.Visible = true;

                    this.chkURL.Visible = false;
                    this.txtURL.Visible = false;

                    this.chkAbilitaPollingSIAIP.Visible = false;

                    this.lblPorta_Nexus.Visible = false;
                    this.nudPortaPeriodoTestSIAIP_2.Visible = false;
                    break;

                case "6.0":
                    this.chkRiceviSMS.Visible = true;
                    this.chkRiceviSMS.Text = myLib.StringheFunct.CercaStringa(9734, _DatiGlobali.StringheGlobali);
                    this.tbip.Visible = true;
                    this.lbip.Visible = true;
                    this.nudPortaPeriodoTestSIAIP_1.Visible = true;
                    this.lbporta_LAN.Visible = true;
                    this.groupBox1.Visible = true;

                    this.ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9818, _DatiGlobali.StringheGlobali);
                    this.ultraCheckEditor1.Visible = true;
                    this.lblCanale.Visible = true;
                    this.cmbCanale.Visible = true;

                    this.lblCriptazione.Visible = true;
                    this.cmbCriptazione.Visible = true;

                    this.lblChiaveCriptazione.Visible = true;
                    this.txtChiaveCriptazione.Visible = true;
                    this.btnShowPwd.Visible = true;

                    this.uceEXA.Visible = true;

                    // In the 6.0 branch chkURL is hidden while the polling and Nexus controls
                    // depend only on the galvario1 setting.
                    this.chkURL.Visible = false;

                    if (_DatiGlobali.inetSettings.galvario1)
                    {
                        // With galvario1 on, the first port label switches from string 9804/101 to
                        // string 25014/100.
                        this.lbporta_LAN.Text = myLib.StringheFunct.CercaStringa(25014, _DatiGlobali.StringheGlobali, 100);
                        this.chkAbilitaPollingSIAIP.Visible = true;
                        this.lblPorta_Nexus.Visible = true;
                        this.nudPortaPeriodoTestSIAIP_2.Visible = true;
                    }
                    else
                    {
                        this.lbporta_LAN.Text = myLib.StringheFunct.CercaStringa(9804, _DatiGlobali.StringheGlobali, 101);
                        this.chkAbilitaPollingSIAIP.Visible = false;
                        this.lblPorta_Nexus.Visible = false;
                        this.nudPortaPeriodoTestSIAIP_2.Visible = false;
                    }
                    break;
            }

            // The default keys depend on the personalization. When isSIM is false, the else branch
            // replaces the isLorvivo keys as well.
            if (_ps.isLorvivo)
            {
                CryptDefaultKey_32 = "PLACEHOLDER_KEY1PLACEHOLDER_KEY1";
                CryptDefaultKey_24 = "PLACEHOLDER_KEY1PLACEHOL";
                CryptDefaultKey_16 = "PLACEHOLDER_KEY1";
            }

            if (_ps.isSIM)
            {
                CryptDefaultKey_32 = "PLACEHOLDER_KEY2PLACEHOLDER_KEY2";
                CryptDefaultKey_24 = "PLACEHOLDER_KEY2PLACEHOL";
                CryptDefaultKey_16 = "PLACEHOLDER_KEY2";
            }
            else
            {
                CryptDefaultKey_32 = "PLACEHOLDER_KEY3PLACEHOLDER_KEY3";
                CryptDefaultKey_24 = "PLACEHOLDER_KEY3PLACEHOL";
                CryptDefaultKey_16 = "PLACEHOLDER_KEY3";
            }
        }

        /// <summary>
        /// Picks the load routine from the first three characters of the firmware string, so the
        /// string must hold at least three characters. Any version not listed, including newer
        /// ones, is loaded with the 6.0 layout.
        /// </summary>
        private void StructToForm()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    // Versions 1.0 to 4.0 share one loader, which tests the version again inside
                    // for the customer-code cut and for the area mask.
                    StructToForm10_40();
                    break;

                case "5.0":
                    StructToForm50();
                    break;
                case "5.1":
                    StructToForm51();
                    break;
                case "6.0":
                    StructToForm60();
                    break;
                default:
                    StructToForm60();
                    break;
            }
        }

        /// <summary>
        /// Loads firmware 1.0 to 4.0, which have no channel, encryption or URL fields.
        /// </summary>
        private void StructToForm10_40()
        {
            // Type 11 keeps its address and port packed into the number string, so it is unpacked
            // into tbip and the port box; every other type shows the number as stored in tbNumero.
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
                iptoform(_ram.NumeriTel[_NUMTEL[0]].numero);
            else
                tbNumero.Text = _ram.NumeriTel[_NUMTEL[0]].numero;
            // The selected index of cbTipo is the type code itself. The combo must therefore list
            // the types in code order, with no gaps.
            cbTipo.SelectedIndex = _ram.NumeriTel[_NUMTEL[0]].data.tipo;
            // ascolto drives the SMS box and listening the alternating-channel box.
            // Convert.ToBoolean turns any nonzero byte into true, and the savers write back 0 or
            // 1.
            chkRiceviSMS.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.ascolto);
            ultraCheckEditor1.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.listening);
            // listen_time goes into ultraNumericEditor1, whose designer range is 0 to 250, and the
            // savers convert its value back with Convert.ToByte.
            ultraNumericEditor1.Value = _ram.NumeriTel[_NUMTEL[0]].data.listen_time;
            // For 1.0, 2.0 and 2.1 the whole stored code is shown without the four-character cut
            // used by 3.0 and 4.0.
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "3.0")
            {
                if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 8 || _ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
                {
                    ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
                }
                else
                {
                    // On these firmware versions only types 8 and 11 keep a customer code longer
                    // than four characters. Other types show only the first four.
                    if (_ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Length > 4)
                        ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Substring(0, 4);
                    else ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
                }
            }
            else
                ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            // The description comes from a separate table indexed by the same destination number
            // as NumeriTel.
            tbDescr.Text = _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione;

            // Areas are loaded only past 2.1, matching ImpostaLingua, which shows the area group
            // only for those versions.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // Each area box is ticked when the bit named by its Tag is set in the 16-bit aree
                // mask. For example aree 0x0005 ticks the boxes tagged 0 and 2, which are Area 1
                // and Area 3. Non-check controls in the group are skipped.
                for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
                {
                    if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.NumeriTel[_NUMTEL[0]].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Tag));
                    }
                }
            }
        }

        /// <summary>
        /// For 5.0, this also loads the channel from the free5 and free6 bits.
        /// </summary>
        private void StructToForm50()
        {
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
                iptoform(_ram.NumeriTel[_NUMTEL[0]].numero);
            else
                tbNumero.Text = _ram.NumeriTel[_NUMTEL[0]].numero;
            cbTipo.SelectedIndex = _ram.NumeriTel[_NUMTEL[0]].data.tipo;
            chkRiceviSMS.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.ascolto);
            ultraCheckEditor1.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.listening);
            ultraNumericEditor1.Value = _ram.NumeriTel[_NUMTEL[0]].data.listen_time;
            // From 5.0 the four-character cut of the customer code applies on every firmware,
            // while types 8 and 11 keep the full code.
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 8 || _ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
            {
                ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            }
            else
            {
                if (_ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Length > 4)
                    ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Substring(0, 4);
                else ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            }
            tbDescr.Text = _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione;

            byte iterator;
            for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
            {
                if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.NumeriTel[_NUMTEL[0]].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Tag));
                }
            }
            // Rebuilds the channel value from the two option bits. free5 is bit 0 and free6 is bit
            // 1, so both set gives 3.
            iterator = 0;
            iterator = myLib.general.SetBit(iterator, 0, (_ram.NumeriTel[_NUMTEL[0]].data.opzioni.free5 == 1));
            iterator = myLib.general.SetBit(iterator, 1, (_ram.NumeriTel[_NUMTEL[0]].data.opzioni.free6 == 1));
            // The channel is assigned after cbTipo, because selecting the type fires
            // cbTipo_ValueChanged, which rebuilds the channel list and applies its own fallback
            // value.
            cmbCanale.Value = iterator;
        }

        /// <summary>
        /// For 5.1, this also loads the encryption mode, hex flag and key as stored.
        /// </summary>
        private void StructToForm51()
        {
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
                iptoform(_ram.NumeriTel[_NUMTEL[0]].numero);
            else
                tbNumero.Text = _ram.NumeriTel[_NUMTEL[0]].numero;
            cbTipo.SelectedIndex = _ram.NumeriTel[_NUMTEL[0]].data.tipo;
            chkRiceviSMS.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.ascolto);
            ultraCheckEditor1.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.listening);
            ultraNumericEditor1.Value = _ram.NumeriTel[_NUMTEL[0]].data.listen_time;
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 8 || _ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
            {
                ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            }
            else
            {
                if (_ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Length > 4)
                    ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Substring(0, 4);
                else ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            }
            tbDescr.Text = _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione;

            byte iterator;
            for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
            {
                if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.NumeriTel[_NUMTEL[0]].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Tag));
                }
            }
            iterator = 0;
            iterator = myLib.general.SetBit(iterator, 0, (_ram.NumeriTel[_NUMTEL[0]].data.opzioni.free5 == 1));
            iterator = myLib.general.SetBit(iterator, 1, (_ram.NumeriTel[_NUMTEL[0]].data.opzioni.free6 == 1));
            cmbCanale.Value = iterator;
            // The encryption fields come after cbTipo, because selecting the type resets the mode
            // to 0 and clears the key. Setting the mode here then fires
            // cmbCriptazione_ValueChanged, which loads the default key, and changing uceEXA
            // converts the key text, so the stored key must be assigned last.
            cmbCriptazione.Value = _ram.NumeriTel[_NUMTEL[0]].data.criptazione;
            uceEXA.Checked = _ram.NumeriTel[_NUMTEL[0]].data.Esa;
            // The key is shown exactly as stored, as hex digits or as characters according to the
            // Esa flag read just before it, with no conversion.
            txtChiaveCriptazione.Text = _ram.NumeriTel[_NUMTEL[0]].data.chiave;
        }

        /// <summary>
        /// For 6.0, this also loads polling, the Nexus port and the URL, and locks destination 11
        /// in cloud mode.
        /// </summary>
        private void StructToForm60()
        {
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
                iptoform(_ram.NumeriTel[_NUMTEL[0]].numero);
            else
                tbNumero.Text = _ram.NumeriTel[_NUMTEL[0]].numero;

            // The Nexus port is loaded before the type is selected, because setting cbTipo below
            // fires cbTipo_ValueChanged, which changes the enabled state of these fields.
            nudPortaPeriodoTestSIAIP_2.Value = _ram.portaNexus[_NUMTEL[0]].portaNexus;

            cbTipo.SelectedIndex = _ram.NumeriTel[_NUMTEL[0]].data.tipo;
            chkRiceviSMS.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.ascolto);
            ultraCheckEditor1.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.listening);
            // The polling box follows the free1 option bit, which FormToStruct60 writes back from
            // the same box.
            chkAbilitaPollingSIAIP.Checked = Convert.ToBoolean(_ram.NumeriTel[_NUMTEL[0]].data.opzioni.free1);
            ultraNumericEditor1.Value = _ram.NumeriTel[_NUMTEL[0]].data.listen_time;

            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 8 || _ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)
            {
                ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            }
            else
            {
                if (_ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Length > 4)
                    ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Substring(0, 4);
                else ultraTextEditor1.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            }
            tbDescr.Text = _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione;

            byte iterator;
            for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
            {
                if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.NumeriTel[_NUMTEL[0]].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Tag));
                }
            }
            iterator = 0;
            iterator = myLib.general.SetBit(iterator, 0, (_ram.NumeriTel[_NUMTEL[0]].data.opzioni.free5 == 1));
            iterator = myLib.general.SetBit(iterator, 1, (_ram.NumeriTel[_NUMTEL[0]].data.opzioni.free6 == 1));
            cmbCanale.Value = iterator;
            // Same order as in StructToForm51: mode, then hex flag, then the stored key, so the
            // handlers fired by the first two cannot overwrite the key.
            cmbCriptazione.Value = _ram.NumeriTel[_NUMTEL[0]].data.criptazione;
            uceEXA.Checked = _ram.NumeriTel[_NUMTEL[0]].data.Esa;
            txtChiaveCriptazione.Text = _ram.NumeriTel[_NUMTEL[0]].data.chiave;
            // A non-empty URL in RAM switches the form to URL mode, and its CheckedChanged handler
            // then clears tbip. Destinations from index 4 upward never have a URL.
            if (_NUMTEL[0] < 4)
            {
                if (_ram.sia_ip_url[_NUMTEL[0]] != "")
                {
                    // Checking the box fires chkURL_CheckedChanged, which empties txtURL, so the
                    // URL text has to be assigned after it.
                    chkURL.Checked = true;
                    txtURL.Text = _ram.sia_ip_url[_NUMTEL[0]];
                }
                else
                {
                    chkURL.Checked = false;
                }
            }
            else
            {
                chkURL.Checked = false;
            }
            // Destination 11 is locked against editing while the panel is in cloud mode 1.
            if (_NUMTEL[0] == 11)
            {
                // The lock applies only to destination 11 with ModalitaCloud equal to 1; any other
                // mode leaves every field editable.
                if (_ram.Centrale.ModalitaCloud == 1)
                {
                    tbDescr.Enabled = false;
                    ultraTextEditor1.Enabled = false;
                    tbNumero.Enabled = false;
                    cbTipo.Enabled = false;
                    cmbCriptazione.Enabled = false;
                    chkRiceviSMS.Enabled = false;
                    txtChiaveCriptazione.Enabled = false;
                    btnShowPwd.Enabled = false;
                    uceEXA.Enabled = false;
                    groupBox1.Enabled = false;
                    ugbAree.Enabled = false;
                }
            }
        }

        private void formtoip(ref string numero)
        {
            try
            {
                string[] str = new string[4];
                str = tbip.Text.Split(new char[] { '.' });
                // A text that does not split into exactly four parts stores twelve zeros plus the
                // port, for example "000000000000,03061".
                if (str.Length == 4)
                {
                    // Each octet is padded to three digits so the offsets used by iptoform (0, 3,
                    // 6, 9, and the port at 13) stay fixed.
                    numero = str[0].PadLeft(3, '0');
                    numero = numero + str[1].PadLeft(3, '0');
                    numero = numero + str[2].PadLeft(3, '0');
                    numero = numero + str[3].PadLeft(3, '0');
                    numero = numero + "," + nudPortaPeriodoTestSIAIP_1.Text.ToString().PadLeft(5, '0');
                }
                else
                {
                    numero = "000000000000" + "," + nudPortaPeriodoTestSIAIP_1.Text.ToString().PadLeft(5, '0');
                }
            }
            catch { }
        }

        /// <summary>
        /// Reverses formtoip. It reads the octets at offsets 0, 3, 6 and 9, then the five port
        /// digits after the comma at offset 12. A string that is too short leaves the address empty
        /// and the port at "00000" instead of throwing.
        /// </summary>
        private void iptoform(String numero)
        {
            string str = "";
            // Octets keep their leading zeros, so "192168001010" is shown as 192.168.001.010.
            try { tbip.Text = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3); }
            catch { tbip.Text = ""; }
            try
            {
                // Trim then PadLeft restore five digits when the stored port carries spaces; a
                // port shorter than the string allows throws into the catch below.
                str = numero.Substring(13, 5).Trim().PadLeft(5, '0');
                nudPortaPeriodoTestSIAIP_1.Text = str;
            }
            catch { nudPortaPeriodoTestSIAIP_1.Text = "00000"; }
        }

        /// <summary>
        /// Picks the save routine by firmware in the same way as StructToForm, with unknown
        /// versions saved as 6.0.
        /// </summary>
        private void FormToStruct(Byte numero)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    // Unknown versions share the 6.0 saver, the same fallback StructToForm uses,
                    // so a record loaded by one routine is saved by its counterpart.
                    FormToStruct10_40(numero);
                    break;

                case "5.0":
                    FormToStruct50(numero);
                    break;
                case "5.1":
                    FormToStruct51(numero);
                    break;
                case "6.0":
                    FormToStruct60(numero);
                    break;
                default:
                    FormToStruct60(numero);
                    break;
            }
        }

        /// <summary>
        /// Copies the controls into destination numero. When several destinations are selected, the
        /// write button calls this for each, so every one of them receives the same description,
        /// number, type and options.
        /// </summary>
        private void FormToStruct10_40(Byte numero)
        {
            _ram.Descrizioni.telefono[numero].descrizione = tbDescr.Text;
            _ram.NumeriTel[numero].numero = tbNumero.Text;
            // With no type selected, type 0 is stored rather than a negative index.
            if (cbTipo.SelectedIndex < 0) cbTipo.SelectedIndex = 0;
            _ram.NumeriTel[numero].data.tipo = Convert.ToByte(cbTipo.SelectedIndex);
            _ram.NumeriTel[numero].data.opzioni.ascolto = Convert.ToByte(chkRiceviSMS.Checked);
            _ram.NumeriTel[numero].data.opzioni.listening = Convert.ToByte(ultraCheckEditor1.Checked);
            // Convert.ToByte takes the editor value; its designer range of 0 to 250 keeps the
            // result within a byte.
            _ram.NumeriTel[numero].data.listen_time = Convert.ToByte(ultraNumericEditor1.Value);
            // The code is stored as typed, limited to the MaxLength set by cbTipo_ValueChanged: 6
            // for types 8, 11 and 12, and 4 for the others.
            _ram.NumeriTel[numero].data.codice_cliente = ultraTextEditor1.Text;
            // The number was already set from tbNumero above. For type 11 it is overwritten here
            // with the packed IP and port, so this call must stay after that assignment.
            if (cbTipo.SelectedIndex == 11)
                formtoip(ref _ram.NumeriTel[numero].numero);
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // The area mask is cleared first and rebuilt from every check box in the group.
                // Boxes hidden for smaller models still take part, so their bits follow their
                // Checked state.
                _ram.NumeriTel[numero].aree = 0;
                for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
                {
                    if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        // The Tag of each area box is its bit index, 0 to 14, set in the designer.
                        // Changing a Tag moves the area to another bit in the panel.
                        _ram.NumeriTel[numero].aree = myLib.general.SetBit16(_ram.NumeriTel[numero].aree, Convert.ToByte((this.ugbAree.Controls[i].Tag)), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FormToStruct10_40, but the area mask is always rebuilt, and the channel
        /// combo is split into the free5 and free6 bits.
        /// </summary>
        private void FormToStruct50(Byte numero)
        {
            _ram.Descrizioni.telefono[numero].descrizione = tbDescr.Text;
            _ram.NumeriTel[numero].numero = tbNumero.Text;
            if (cbTipo.SelectedIndex < 0) cbTipo.SelectedIndex = 0;
            _ram.NumeriTel[numero].data.tipo = Convert.ToByte(cbTipo.SelectedIndex);
            _ram.NumeriTel[numero].data.opzioni.ascolto = Convert.ToByte(chkRiceviSMS.Checked);
            _ram.NumeriTel[numero].data.opzioni.listening = Convert.ToByte(ultraCheckEditor1.Checked);
            _ram.NumeriTel[numero].data.listen_time = Convert.ToByte(ultraNumericEditor1.Value);
            _ram.NumeriTel[numero].data.codice_cliente = ultraTextEditor1.Text;
            if (cbTipo.SelectedIndex == 11)
                formtoip(ref _ram.NumeriTel[numero].numero);

            _ram.NumeriTel[numero].aree = 0;
            for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
            {
                if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.NumeriTel[numero].aree = myLib.general.SetBit16(_ram.NumeriTel[numero].aree, Convert.ToByte((this.ugbAree.Controls[i].Tag)), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked);
                }
            }
            // The channel combo value is split across two option bits, with bit 0 going to free5
            // and bit 1 to free6. For example value 2 sets free6 only, and value 1 sets free5
            // only.
            _ram.NumeriTel[numero].data.opzioni.free5 = 0;
            _ram.NumeriTel[numero].data.opzioni.free6 = 0;
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 0)) _ram.NumeriTel[numero].data.opzioni.free5 = 1;
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 1)) _ram.NumeriTel[numero].data.opzioni.free6 = 1;
        }

        /// <summary>
        /// Adds the encryption mode, key and hex flag to the 5.0 fields. The padded key is also
        /// written back into the key box, so the form shows the stored form of the key afterwards.
        /// </summary>
        private void FormToStruct51(Byte numero)
        {
            string stringa = "";
            _ram.Descrizioni.telefono[numero].descrizione = tbDescr.Text;
            _ram.NumeriTel[numero].numero = tbNumero.Text;
            if (cbTipo.SelectedIndex < 0) cbTipo.SelectedIndex = 0;
            _ram.NumeriTel[numero].data.tipo = Convert.ToByte(cbTipo.SelectedIndex);
            _ram.NumeriTel[numero].data.opzioni.ascolto = Convert.ToByte(chkRiceviSMS.Checked);
            _ram.NumeriTel[numero].data.opzioni.listening = Convert.ToByte(ultraCheckEditor1.Checked);
            _ram.NumeriTel[numero].data.listen_time = Convert.ToByte(ultraNumericEditor1.Value);
            _ram.NumeriTel[numero].data.codice_cliente = ultraTextEditor1.Text;
            if (cbTipo.SelectedIndex == 11)
                formtoip(ref _ram.NumeriTel[numero].numero);

            _ram.NumeriTel[numero].aree = 0;
            for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
            {
                if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.NumeriTel[numero].aree = myLib.general.SetBit16(_ram.NumeriTel[numero].aree, Convert.ToByte((this.ugbAree.Controls[i].Tag)), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked);
                }
            }
            _ram.NumeriTel[numero].data.opzioni.free5 = 0;
            _ram.NumeriTel[numero].data.opzioni.free6 = 0;
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 0)) _ram.NumeriTel[numero].data.opzioni.free5 = 1;
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 1)) _ram.NumeriTel[numero].data.opzioni.free6 = 1;
            // The mode is stored before the key is padded. The padding length comes from the key
            // box MaxLength, which GestioneChiaveCriptazione set for this same mode and hex state.
            _ram.NumeriTel[numero].data.criptazione = Convert.ToByte(cmbCriptazione.Value);
            // In hex mode the key is decoded to characters, left-padded with spaces to half the
            // hex length, and encoded back. This keeps the stored key at exactly MaxLength hex
            // digits. For example, with MaxLength 32 the key "4142" becomes 14 spaces plus "AB",
            // which is stored as "2020...4142" (32 digits).
            if (uceEXA.Checked)
            {
                stringa = ConversioneAsciiExa(txtChiaveCriptazione.Text, false);
                // PadLeft never truncates, so a key already longer than MaxLength / 2 characters
                // is kept at its own length.
                stringa = stringa.PadLeft(txtChiaveCriptazione.MaxLength / 2, ' ');
                stringa = ConversioneAsciiExa(stringa, true);
                txtChiaveCriptazione.Text = stringa;
            }
            else
            {
                // A plain-text key is left-padded with spaces to the full length chosen by
                // GestioneChiaveCriptazione. When encryption is off, MaxLength is 0 and the text
                // stays as typed.
                txtChiaveCriptazione.Text = txtChiaveCriptazione.Text.PadLeft(txtChiaveCriptazione.MaxLength, ' ');
            }
            _ram.NumeriTel[numero].data.chiave = txtChiaveCriptazione.Text;
            _ram.NumeriTel[numero].data.Esa = uceEXA.Checked;
        }

        /// <summary>
        /// Extends FormToStruct51 with the polling bit, the Nexus port and the Sia-IP URL for the
        /// first four destinations.
        /// </summary>
        private void FormToStruct60(Byte numero)
        {
            string stringa = "";
            _ram.Descrizioni.telefono[numero].descrizione = tbDescr.Text;
            _ram.NumeriTel[numero].numero = tbNumero.Text;
            if (cbTipo.SelectedIndex < 0) cbTipo.SelectedIndex = 0;
            _ram.NumeriTel[numero].data.tipo = Convert.ToByte(cbTipo.SelectedIndex);
            _ram.NumeriTel[numero].data.opzioni.ascolto = Convert.ToByte(chkRiceviSMS.Checked);
            _ram.NumeriTel[numero].data.opzioni.listening = Convert.ToByte(ultraCheckEditor1.Checked);
            // free1 carries the polling flag, read back into the same box by StructToForm60.
            _ram.NumeriTel[numero].data.opzioni.free1 = Convert.ToByte(chkAbilitaPollingSIAIP.Checked);
            _ram.NumeriTel[numero].data.listen_time = Convert.ToByte(ultraNumericEditor1.Value);
            _ram.NumeriTel[numero].data.codice_cliente = ultraTextEditor1.Text;
            if (cbTipo.SelectedIndex == 11)
                formtoip(ref _ram.NumeriTel[numero].numero);

            // The Nexus port is kept in its own table, indexed by the destination, not in the
            // NumeriTel record.
            _ram.portaNexus[numero].portaNexus = Convert.ToUInt16(nudPortaPeriodoTestSIAIP_2.Value);

            _ram.NumeriTel[numero].aree = 0;
            for (byte i = 0; i < this.ugbAree.Controls.Count; i++)
            {
                if (this.ugbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.NumeriTel[numero].aree = myLib.general.SetBit16(_ram.NumeriTel[numero].aree, Convert.ToByte((this.ugbAree.Controls[i].Tag)), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.ugbAree.Controls[i]).Checked);
                }
            }

            _ram.NumeriTel[numero].data.opzioni.free5 = 0;
            _ram.NumeriTel[numero].data.opzioni.free6 = 0;
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 0)) _ram.NumeriTel[numero].data.opzioni.free5 = 1;
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 1)) _ram.NumeriTel[numero].data.opzioni.free6 = 1;
            // The channel and mode are stored exactly as in FormToStruct51, so a 5.1 record and a
            // 6.0 record share these bit positions.
            _ram.NumeriTel[numero].data.criptazione = Convert.ToByte(cmbCriptazione.Value);
            // This follows the same padding rule as FormToStruct51. The key written to RAM always
            // has the full length for the chosen encryption mode.
            if (uceEXA.Checked)
            {
                stringa = ConversioneAsciiExa(txtChiaveCriptazione.Text, false);
                stringa = stringa.PadLeft(txtChiaveCriptazione.MaxLength / 2, ' ');
                stringa = ConversioneAsciiExa(stringa, true);
                txtChiaveCriptazione.Text = stringa;
            }
            else
            {
                txtChiaveCriptazione.Text = txtChiaveCriptazione.Text.PadLeft(txtChiaveCriptazione.MaxLength, ' ');
            }
            _ram.NumeriTel[numero].data.chiave = txtChiaveCriptazione.Text;
            _ram.NumeriTel[numero].data.Esa = uceEXA.Checked;
            // Only the first four destinations have an entry in sia_ip_url. The URL is cleared
            // first, so an unchecked or hidden URL box always stores an empty string.
            if (numero < 4)
            {
                _ram.sia_ip_url[numero] = "";
                if (chkURL.Visible && chkURL.Checked) _ram.sia_ip_url[numero] = txtURL.Text.Trim();
            }
        }

        /// <summary>
        /// Closing the form always writes its fields back into RAM for the first destination,
        /// including the key padding.
        /// </summary>
        private void Living_Telefono_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only _NUMTEL[0] is written here, even when several destinations were selected; the
            // other indexes are written only by the write button.
            FormToStruct(_NUMTEL[0]);
        }

        /// <summary>
        /// Mode 1 locks the toolbar, the main tree and the tabs during panel communication, and
        /// mode 0 unlocks them. Every exit path of the read and write handlers must call mode 0.
        /// </summary>
        void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Any Op other than 0 or 1 matches no case and changes nothing.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;

                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the destinations from the panel and refreshes the form and the main tree. The area
        /// check flag is cleared only during the firmware check and restored on both paths.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1);
            // The Comm object is given the RAM image, the settings and the customer record; the
            // read calls below fill _ram through their ref parameters.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                bool VerificaAree = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;
                // When the firmware check fails, the area flag is restored, the connection closed
                // and the form unlocked before returning. StructToForm is not run, so the controls
                // keep their current values.
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false) { myComm.bVerificaAreeInserite = VerificaAree; myComm.ChiudiConnessione(); AbilitaDisabilitaOperazioni(0); Cursor = Cursors.Default; return; }
                myComm.bVerificaAreeInserite = VerificaAree;

                // When several destinations are selected, each is read in turn. Descriptions are
                // read only when the number itself was read successfully.
                if (_nDev > 1)
                {
                    for (byte i = 0; i < _nDev; i++)
                    {
                        // The description read depends on the number read returning true; a false
                        // result skips only that destination's description, and the loop goes on
                        // to the next index.
                        if (myComm.LeggiTelefono(ref _ram, _NUMTEL[i], ref toolStripProgressBar1))
                            if (myComm.LeggiDescrizioniNumtel(ref _ram, _NUMTEL[i], ref toolStripProgressBar1)) { }
                    }
                }
                else
                {
                    if (myComm.LeggiTelefono(ref _ram, _NUMTEL[0], ref toolStripProgressBar1))
                        if (myComm.LeggiDescrizioniNumtel(ref _ram, _NUMTEL[0], ref toolStripProgressBar1)) { }
                }

                // Only record _NUMTEL[0] is reloaded into the controls, even after several
                // destinations were read.
                StructToForm();
                // The main form rebuilds its phone and event lists after the read, because
                // descriptions and types may have changed.
                _myForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
                _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception only closes the connection, unlocks the main form and restores the
                // cursor; nothing is shown to the user.
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the form to RAM and then sends it to the panel. The form is copied into every
        /// selected destination before the firmware check, so RAM changes even if the connection
        /// then fails.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                // The lock is taken inside the try, so the catch below can always release it.
                AbilitaDisabilitaOperazioni(1);
                if (_nDev > 1)
                {
                    for (byte i = 0; i < _nDev; i++)
                        FormToStruct(_NUMTEL[i]);
                }
                else
                    FormToStruct(_NUMTEL[0]);
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false) { myComm.ChiudiConnessione(); AbilitaDisabilitaOperazioni(0); Cursor = Cursors.Default; return; }
                // Writing to several destinations at once needs the user's confirmation. If the
                // user answers No, nothing is sent.
                if (_nDev > 1)
                {
                    // When the user answers No, the loop is skipped but the code still reaches the
                    // bus reset and connection close after it.
                    if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali), "0x0648", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (byte i = 0; i < _nDev; i++)
                        {
                            // As in the read handler, descriptions are sent only for destinations
                            // whose number was sent successfully.
                            if (myComm.ScriviTelefono(ref _ram, _NUMTEL[i], ref toolStripProgressBar1))
                                if (myComm.ScriviDescrizioniNumtel(ref _ram, _NUMTEL[i], ref toolStripProgressBar1)) { }
                        }
                    }
                }
                else
                {
                    if (myComm.ScriviTelefono(ref _ram, _NUMTEL[0], ref toolStripProgressBar1))
                        if (myComm.ScriviDescrizioniNumtel(ref _ram, _NUMTEL[0], ref toolStripProgressBar1)) { }
                }
                // Here the form is unlocked before the bus reset and close, the reverse of the
                // order used by the read handler.
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // The bus is reset only after a write that did not throw.
                myComm.ResetBus();
                myComm.ChiudiConnessione();
            }
            catch (Exception)
            {
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Values are loaded only here, after ImpostaLingua has built the type list, so that
        /// SelectedIndex can be assigned.
        /// </summary>
        private void Living_Telefono_Load(object sender, System.EventArgs e)
        {
            StructToForm();
        }

        /// <summary>
        /// Any key other than a hex digit or backspace is replaced with '0' rather than rejected.
        /// </summary>
        private void ultraTextEditor1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The test uses non-short-circuit & and |, and backspace, character 8, is let through.
            // For example typing 'G' enters '0', while 'b' and 'B' are kept.
            if (!((e.KeyChar >= '0' & e.KeyChar <= '9') | (e.KeyChar >= 'A' & e.KeyChar <= 'F') | (e.KeyChar >= 'a' & e.KeyChar <= 'f') | e.KeyChar == 8)) e.KeyChar = '0';
        }

        private void tbNumero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The number field accepts only digits, comma, '#' and '*'.
            Char[] controlli = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            // ControlloKeyPress is given 20 and the allowed characters, and its result becomes
            // Handled, so a true result stops the key from reaching the box.
            e.Handled = myLib.general.ControlloKeyPress(20, e, controlli);
        }

        /// <summary>
        /// The form is stored into RAM first, so the printout shows the values being edited.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            FormToStruct(_NUMTEL[0]);
            Living_Stampe myPrint = new Living_Stampe(_ram, _DatiGlobali, (byte)9, 0, _Cliente);
            // ShowDialog blocks until the print window closes, so the printout reflects RAM as
            // saved just above.
            myPrint.ShowDialog();
        }

        /// <summary>
        /// Shows the fields that fit the chosen type. Type 8 uses a phone number with a 6-character
        /// customer code, and types 11 and 12 use IP, URL and encryption. All other types use a
        /// phone number with a 4-character code.
        /// </summary>
        private void cbTipo_ValueChanged(object sender, EventArgs e)
        {
            // Holds the channel value read before the list is rebuilt, so it can be restored when
            // still allowed for the new type.
            byte VecchioGestione = 0;
            if (cbTipo.SelectedIndex == 8)
            {
                // Type 8 keeps phone entry with a 6-character code and disables every IP, port and
                // URL control.
                this.ultraTextEditor1.MaxLength = 6;
                this.tbip.Enabled = false;
                nudPortaPeriodoTestSIAIP_1.Enabled = false;
                nudPortaPeriodoTestSIAIP_2.Enabled = false;
                this.txtURL.Enabled = false;
                chkURL.Enabled = false;
                this.tbNumero.Enabled = true;

                this.tbip.Text = "";

                // The channel list depends on the type. The previous channel is kept only when it
                // is still one of the new choices, and otherwise falls back to 0, or to 2 for IP
                // types.
                VecchioGestione = Convert.ToByte(cmbCanale.Value);
                cmbCanale.Items.Clear();
                cmbCanale.Items.Add(0, myLib.StringheFunct.CercaStringa(9821, _DatiGlobali.StringheGlobali, 101));
                cmbCanale.Items.Add(1, myLib.StringheFunct.CercaStringa(9821, _DatiGlobali.StringheGlobali, 102));
                // For example a channel of 2 left from an IP type becomes 0 here, while a channel
                // of 1 is kept.
                if (VecchioGestione == 0 || VecchioGestione == 1) cmbCanale.Value = VecchioGestione; else cmbCanale.Value = 0;

                // Types without IP always reset encryption to mode 0, which also clears the key
                // through cmbCriptazione_ValueChanged.
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = false;
                txtChiaveCriptazione.Enabled = false;
                uceEXA.Enabled = false;

                // Type 8 and the plain types allow the SMS option, which the IP branch below
                // disables.
                chkRiceviSMS.Enabled = true;
            }
            else if (cbTipo.SelectedIndex == 11 || cbTipo.SelectedIndex == 12)
            {
                // Types 11 and 12 share this branch and both clear tbNumero, but only type 11 is
                // packed from tbip into the number on save.
                this.tbip.Enabled = true;
                nudPortaPeriodoTestSIAIP_1.Enabled = true;
                nudPortaPeriodoTestSIAIP_2.Enabled = true;
                this.txtURL.Enabled = true;
                chkURL.Enabled = true;

                this.ultraTextEditor1.MaxLength = 6;
                this.tbNumero.Enabled = false;
                this.tbNumero.Text = "";

                VecchioGestione = Convert.ToByte(cmbCanale.Value);
                cmbCanale.Items.Clear();
                cmbCanale.Items.Add(1, myLib.StringheFunct.CercaStringa(9821, _DatiGlobali.StringheGlobali, 102));
                cmbCanale.Items.Add(2, myLib.StringheFunct.CercaStringa(9821, _DatiGlobali.StringheGlobali, 103));
                // For example a channel of 0 left from a phone type becomes 2 here, while 1 is
                // kept.
                if (VecchioGestione == 1 || VecchioGestione == 2) cmbCanale.Value = VecchioGestione; else cmbCanale.Value = 2;

                txtChiaveCriptazione.Enabled = true;
                uceEXA.Enabled = true;
                // Choosing an IP type also resets encryption to mode 0, so the user has to pick a
                // mode and key again.
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = true;
                // The SMS box is disabled for IP types but keeps its checked state, which the
                // savers still write to ascolto.
                chkRiceviSMS.Enabled = false;
            }
            else
            {
                // tutte gli altri casi
                this.ultraTextEditor1.MaxLength = 4;
                // The code is cut to four characters so that it fits the new MaxLength.
                if (this.ultraTextEditor1.Text.Length > 4)
                    this.ultraTextEditor1.Text = this.ultraTextEditor1.Text.Substring(0, 4);
                // As with type 8, the IP, port and URL controls are disabled and tbip is emptied.
                this.tbip.Enabled = false;
                nudPortaPeriodoTestSIAIP_1.Enabled = false;
                nudPortaPeriodoTestSIAIP_2.Enabled = false;
                this.txtURL.Enabled = false;
                chkURL.Enabled = false;
                this.tbip.Text = "";
                this.tbNumero.Enabled = true;

                VecchioGestione = Convert.ToByte(cmbCanale.Value);
                cmbCanale.Items.Clear();
                cmbCanale.Items.Add(0, myLib.StringheFunct.CercaStringa(9821, _DatiGlobali.StringheGlobali, 101));
                cmbCanale.Items.Add(1, myLib.StringheFunct.CercaStringa(9821, _DatiGlobali.StringheGlobali, 102));
                if (VecchioGestione == 0 || VecchioGestione == 1) cmbCanale.Value = VecchioGestione; else cmbCanale.Value = 0;

                // The mode reset fires cmbCriptazione_ValueChanged, which clears the key, and the
                // encryption controls are then disabled.
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = false;
                txtChiaveCriptazione.Enabled = false;
                uceEXA.Enabled = false;
                chkRiceviSMS.Enabled = true;
            }
        }

        /// <summary>
        /// Renames the selected node in the tree while the user types, so a node must be selected
        /// whenever this form is open.
        /// </summary>
        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            _tree.SelectedNodes[0].Text = tbDescr.Text;
        }

        /// <summary>
        /// On leaving the field, the description is stored, and the main form updates the events
        /// that refer to this destination.
        /// </summary>
        private void tbDescr_Leave(object sender, EventArgs e)
        {
            _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione = tbDescr.Text;
            // The RAM description is set first, before the main form is given the destination
            // index.
            _myForm.ModificaEventiTelefoni(_NUMTEL[0]);
        }

        /// <summary>
        /// Sets the allowed key length from the encryption mode. Modes 1, 2 and 3 allow 16, 24 and
        /// 32 characters, and twice that in hex digits. Mode 0 disables the key and sets the length
        /// to zero.
        /// </summary>
        private void GestioneChiaveCriptazione()
        {
            // Convert.ToByte turns a null value into 0; a value outside 0 to 3 matches no case and
            // leaves the key box as it was.
            switch (Convert.ToByte(cmbCriptazione.Value))
            {
                case 0:
                    txtChiaveCriptazione.Enabled = false;
                    txtChiaveCriptazione.MaxLength = 0;
                    uceEXA.Enabled = false;
                    break;
                case 1:
                    txtChiaveCriptazione.Enabled = true;
                    // For example mode 1 with hex on allows 32 digits, the 16 characters written
                    // as two hex digits each.
                    if (uceEXA.Checked)
                        txtChiaveCriptazione.MaxLength = 32;
                    else
                        txtChiaveCriptazione.MaxLength = 16;
                    uceEXA.Enabled = true;
                    break;
                case 2:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked)
                        txtChiaveCriptazione.MaxLength = 48;
                    else
                        txtChiaveCriptazione.MaxLength = 24;
                    uceEXA.Enabled = true;
                    break;
                case 3:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked)
                        txtChiaveCriptazione.MaxLength = 64;
                    else
                        txtChiaveCriptazione.MaxLength = 32;
                    uceEXA.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Loading a new mode replaces the key with that mode's default, converted to hex when hex
        /// mode is on. GestioneChiaveCriptazione runs afterwards, so MaxLength is updated only
        /// after the default text has been set.
        /// </summary>
        private void cmbCriptazione_ValueChanged(object sender, EventArgs e)
        {
            // Choosing a mode always discards the key typed before and loads that mode's default.
            switch (Convert.ToByte(cmbCriptazione.Value))
            {
                case 0:
                    this.txtChiaveCriptazione.Text = "";
                    break;
                case 1:
                    // In hex mode the 16-character default becomes 32 hex digits, which matches
                    // the MaxLength set by GestioneChiaveCriptazione just after.
                    this.txtChiaveCriptazione.Text = CryptDefaultKey_16;
                    if (uceEXA.Checked)
                        txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
                    else
                        txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    break;
                case 2:
                    this.txtChiaveCriptazione.Text = CryptDefaultKey_24;
                    if (uceEXA.Checked)
                        txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
                    else
                        txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    break;
                case 3:
                    this.txtChiaveCriptazione.Text = CryptDefaultKey_32;
                    if (uceEXA.Checked)
                        txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
                    else
                        txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    break;
            }
            GestioneChiaveCriptazione();
            // Focus moves to the key box so the user can edit the new default directly.
            txtChiaveCriptazione.Focus();
        }

        /// <summary>
        /// Each character becomes its code in lowercase hex, at least two digits long. For example
        /// "AB" becomes "4142".
        /// </summary>
        public string AsciiToHex(string text)
        {
            StringBuilder sb = new StringBuilder();
            string hexChar = "";
            // A null argument is treated as empty and yields an empty string.
            if (text == null) text = "";
            foreach (char c in text)
            {
                // A character above 0xFF gives more than two digits, so the output is exactly
                // twice the input length only for codes 0 to 255.
                hexChar = Convert.ToString((int)c, 16);
                hexChar = hexChar.PadLeft(2, '0');
                sb.Append(hexChar);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads pairs of hex digits. A trailing odd digit is ignored, so "414" gives "A". A
        /// character that is not a hex digit makes Convert.ToInt32 throw.
        /// </summary>
        public string HexToAscii(string hexString)
        {
            StringBuilder sb = new StringBuilder();
            int start = 0;
            // Unlike AsciiToHex, a null argument is not replaced, so reading Length throws.
            for (int l = 0; l < hexString.Length / 2; ++l)
            {
                // For example "4142" gives the codes 0x41 and 0x42, which become "AB".
                int c = Convert.ToInt32(hexString.Substring(start, 2), 16);
                sb.Append((char)c);
                start += 2;
            }
            return sb.ToString();
        }

        /// <summary>
        /// The direction flag selects the conversion: true converts characters to hex, and false
        /// converts hex to characters.
        /// </summary>
        private string ConversioneAsciiExa(string sChiave, bool Ascii2Hex)
        {
            string stringa = "";
            // The flag chooses the direction: true calls AsciiToHex, false calls HexToAscii, and
            // the result is returned unchanged.
            if (Ascii2Hex)
                stringa = AsciiToHex(sChiave);
            else
                stringa = HexToAscii(sChiave);
            return stringa;
        }

        /// <summary>
        /// Toggling hex mode converts the existing key between characters and hex digits, so the
        /// stored value is the same in either view. The length limit is then updated to match.
        /// </summary>
        private void uceEXA_CheckedChanged(object sender, EventArgs e)
        {
            // uceEXA starts checked in the designer, so keys begin in the hex view. For example
            // with hex switched on, "AB" becomes "4142"; switching it off turns "4142" back into
            // "AB".
            txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
            GestioneChiaveCriptazione();
            txtChiaveCriptazione.Focus();
        }

        private void txtChiaveCriptazione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The hex-digit filter applies only in hex mode. In plain mode any character is
            // accepted.
            if (uceEXA.Checked)
            {
                // Upper and lower case hex letters are both accepted, matching what HexToAscii can
                // parse.
                Char[] controlli = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F' };
                e.Handled = myLib.general.ControlloKeyPress(20, e, controlli);
            }
        }

        /// <summary>
        /// A PasswordChar of character 0 shows the key in clear, and '*' masks it again.
        /// </summary>
        private void btnShowPwd_Click(object sender, EventArgs e)
        {
            // Any PasswordChar other than '*', including character 0, switches back to masking
            // with '*'.
            if (txtChiaveCriptazione.PasswordChar == '*')
                txtChiaveCriptazione.PasswordChar = Convert.ToChar(0);
            else
                txtChiaveCriptazione.PasswordChar = '*';
        }

        /// <summary>
        /// Switching between URL and IP entry clears both fields, so a value typed in one mode
        /// never carries over to the other.
        /// </summary>
        private void chkURL_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box shows the URL field in place of tbip and empties both, so the
            // loader has to set the URL after this runs.
            if (chkURL.Checked)
            {
                txtURL.Visible = true;
                tbip.Visible = false;
                tbip.Text = "";
                txtURL.Text = "";
                txtURL.Focus();
            }
            else
            {
                txtURL.Visible = false;
                tbip.Visible = true;
                txtURL.Text = "";
                tbip.Text = "";
                tbip.Focus();
            }
        }
        #region  Codice generato da Progettazione Windows Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only base.Dispose does any
            // work here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires the handlers. The area boxes carry Tag strings "0" to "14"
        /// as the bit numbers used by the load and save loops, and uceEXA starts checked before its
        /// handler is attached, so no conversion runs at start. Because handlers are attached here,
        /// setting cbTipo, cmbCriptazione, uceEXA or chkURL from code later fires them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Telefono));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnShowPwd = new System.Windows.Forms.Button();
            this.uceEXA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtChiaveCriptazione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblChiaveCriptazione = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCriptazione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCriptazione = new Infragistics.Win.Misc.UltraLabel();
            this.tbNumero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNumeroTel = new System.Windows.Forms.Label();
            this.cmbCanale = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCanale = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtURL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkURL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbip = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lbporta_LAN = new Infragistics.Win.Misc.UltraLabel();
            this.lbip = new Infragistics.Win.Misc.UltraLabel();
            this.ugbAree = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkRiceviSMS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.chkAbilitaPollingSIAIP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudPortaPeriodoTestSIAIP_1 = new System.Windows.Forms.NumericUpDown();
            this.nudPortaPeriodoTestSIAIP_2 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_Nexus = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiaveCriptazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriptazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCanale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAree)).BeginInit();
            this.ugbAree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.chkAbilitaPollingSIAIP);
            this.panel1.Controls.Add(this.btnShowPwd);
            this.panel1.Controls.Add(this.uceEXA);
            this.panel1.Controls.Add(this.txtChiaveCriptazione);
            this.panel1.Controls.Add(this.lblChiaveCriptazione);
            this.panel1.Controls.Add(this.cmbCriptazione);
            this.panel1.Controls.Add(this.lblCriptazione);
            this.panel1.Controls.Add(this.tbNumero);
            this.panel1.Controls.Add(this.lblNumeroTel);
            this.panel1.Controls.Add(this.cmbCanale);
            this.panel1.Controls.Add(this.lblCanale);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.ugbAree);
            this.panel1.Controls.Add(this.ultraNumericEditor2);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.tbDescr);
            this.panel1.Controls.Add(this.lbDescr);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraTextEditor1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ultraCheckEditor1);
            this.panel1.Controls.Add(this.ultraNumericEditor1);
            this.panel1.Controls.Add(this.chkRiceviSMS);
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(733, 516);
            this.panel1.TabIndex = 1;
            // 
            // btnShowPwd
            // 
            this.btnShowPwd.Location = new System.Drawing.Point(702, 108);
            this.btnShowPwd.Name = "btnShowPwd";
            this.btnShowPwd.Size = new System.Drawing.Size(25, 23);
            this.btnShowPwd.TabIndex = 61;
            this.btnShowPwd.Text = "...";
            this.btnShowPwd.UseVisualStyleBackColor = true;
            this.btnShowPwd.Click += new System.EventHandler(this.btnShowPwd_Click);
            // 
            // uceEXA
            // 
            appearance1.FontData.BoldAsString = "False";
            this.uceEXA.Appearance = appearance1;
            this.uceEXA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceEXA.Checked = true;
            this.uceEXA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceEXA.Enabled = false;
            this.uceEXA.FlatMode = true;
            this.uceEXA.Location = new System.Drawing.Point(488, 132);
            this.uceEXA.Name = "uceEXA";
            this.uceEXA.Size = new System.Drawing.Size(210, 20);
            this.uceEXA.TabIndex = 9;
            this.uceEXA.Text = "_Esadecimale";
            this.uceEXA.Visible = false;
            this.uceEXA.CheckedChanged += new System.EventHandler(this.uceEXA_CheckedChanged);
            // 
            // txtChiaveCriptazione
            // 
            this.txtChiaveCriptazione.AutoSize = true;
            this.txtChiaveCriptazione.Enabled = false;
            this.txtChiaveCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChiaveCriptazione.Location = new System.Drawing.Point(488, 109);
            this.txtChiaveCriptazione.MaxLength = 4;
            this.txtChiaveCriptazione.Name = "txtChiaveCriptazione";
            this.txtChiaveCriptazione.PasswordChar = '*';
            this.txtChiaveCriptazione.Size = new System.Drawing.Size(210, 21);
            this.txtChiaveCriptazione.TabIndex = 8;
            this.txtChiaveCriptazione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChiaveCriptazione_KeyPress);
            // 
            // lblChiaveCriptazione
            // 
            this.lblChiaveCriptazione.FlatMode = true;
            this.lblChiaveCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChiaveCriptazione.Location = new System.Drawing.Point(354, 111);
            this.lblChiaveCriptazione.Name = "lblChiaveCriptazione";
            this.lblChiaveCriptazione.Size = new System.Drawing.Size(131, 17);
            this.lblChiaveCriptazione.TabIndex = 60;
            this.lblChiaveCriptazione.Text = "_Chiave Criptazione";
            this.lblChiaveCriptazione.Visible = false;
            // 
            // cmbCriptazione
            // 
            this.cmbCriptazione.AutoSize = true;
            this.cmbCriptazione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCriptazione.Enabled = false;
            this.cmbCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCriptazione.Location = new System.Drawing.Point(488, 82);
            this.cmbCriptazione.Name = "cmbCriptazione";
            this.cmbCriptazione.Size = new System.Drawing.Size(210, 21);
            this.cmbCriptazione.TabIndex = 7;
            this.cmbCriptazione.Visible = false;
            this.cmbCriptazione.ValueChanged += new System.EventHandler(this.cmbCriptazione_ValueChanged);
            // 
            // lblCriptazione
            // 
            this.lblCriptazione.FlatMode = true;
            this.lblCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriptazione.Location = new System.Drawing.Point(354, 86);
            this.lblCriptazione.Name = "lblCriptazione";
            this.lblCriptazione.Size = new System.Drawing.Size(131, 17);
            this.lblCriptazione.TabIndex = 58;
            this.lblCriptazione.Text = "_Criptazione";
            this.lblCriptazione.Visible = false;
            // 
            // tbNumero
            // 
            this.tbNumero.AutoSize = true;
            this.tbNumero.Location = new System.Drawing.Point(139, 55);
            this.tbNumero.MaxLength = 16;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(164, 21);
            this.tbNumero.TabIndex = 1;
            this.tbNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumero_KeyPress);
            // 
            // lblNumeroTel
            // 
            this.lblNumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroTel.Location = new System.Drawing.Point(5, 59);
            this.lblNumeroTel.Name = "lblNumeroTel";
            this.lblNumeroTel.Size = new System.Drawing.Size(131, 17);
            this.lblNumeroTel.TabIndex = 57;
            this.lblNumeroTel.Text = "_Numero di Telefono";
            // 
            // cmbCanale
            // 
            this.cmbCanale.AutoSize = true;
            this.cmbCanale.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCanale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCanale.Location = new System.Drawing.Point(488, 55);
            this.cmbCanale.Name = "cmbCanale";
            this.cmbCanale.Size = new System.Drawing.Size(210, 21);
            this.cmbCanale.TabIndex = 6;
            // 
            // lblCanale
            // 
            this.lblCanale.FlatMode = true;
            this.lblCanale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCanale.Location = new System.Drawing.Point(354, 59);
            this.lblCanale.Name = "lblCanale";
            this.lblCanale.Size = new System.Drawing.Size(131, 17);
            this.lblCanale.TabIndex = 56;
            this.lblCanale.Text = "_Canale";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudPortaPeriodoTestSIAIP_2);
            this.groupBox1.Controls.Add(this.lblPorta_Nexus);
            this.groupBox1.Controls.Add(this.nudPortaPeriodoTestSIAIP_1);
            this.groupBox1.Controls.Add(this.txtURL);
            this.groupBox1.Controls.Add(this.chkURL);
            this.groupBox1.Controls.Add(this.tbip);
            this.groupBox1.Controls.Add(this.lbporta_LAN);
            this.groupBox1.Controls.Add(this.lbip);
            this.groupBox1.Location = new System.Drawing.Point(7, 198);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(695, 80);
            this.groupBox1.SupportThemes = false;
            this.groupBox1.TabIndex = 10;
            this.groupBox1.Text = "_Sia-IP (dalla 4.02)";
            this.groupBox1.Visible = false;
            // 
            // txtURL
            // 
            this.txtURL.AutoSize = true;
            this.txtURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtURL.Location = new System.Drawing.Point(132, 22);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(144, 21);
            this.txtURL.TabIndex = 0;
            this.txtURL.Visible = false;
            // 
            // chkURL
            // 
            appearance2.FontData.BoldAsString = "False";
            this.chkURL.Appearance = appearance2;
            this.chkURL.FlatMode = true;
            this.chkURL.Location = new System.Drawing.Point(282, 23);
            this.chkURL.Name = "chkURL";
            this.chkURL.Size = new System.Drawing.Size(407, 20);
            this.chkURL.TabIndex = 1;
            this.chkURL.Text = "_Imposta indirizzo tramite URL";
            this.chkURL.Visible = false;
            this.chkURL.CheckedChanged += new System.EventHandler(this.chkURL_CheckedChanged);
            // 
            // tbip
            // 
            this.tbip.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.ASCII;
            this.tbip.InputMask = "999\\.999\\.999\\.999";
            this.tbip.Location = new System.Drawing.Point(132, 23);
            this.tbip.MaxValue = resources.GetObject("tbip.MaxValue");
            this.tbip.MinValue = resources.GetObject("tbip.MinValue");
            this.tbip.Name = "tbip";
            this.tbip.PromptChar = ' ';
            this.tbip.Size = new System.Drawing.Size(144, 20);
            this.tbip.TabIndex = 0;
            this.tbip.Text = "...";
            // 
            // lbporta_LAN
            // 
            this.lbporta_LAN.FlatMode = true;
            this.lbporta_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbporta_LAN.Location = new System.Drawing.Point(7, 52);
            this.lbporta_LAN.Name = "lbporta_LAN";
            this.lbporta_LAN.Size = new System.Drawing.Size(122, 14);
            this.lbporta_LAN.TabIndex = 52;
            this.lbporta_LAN.Text = "_Porta";
            // 
            // lbip
            // 
            this.lbip.FlatMode = true;
            this.lbip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbip.Location = new System.Drawing.Point(6, 29);
            this.lbip.Name = "lbip";
            this.lbip.Size = new System.Drawing.Size(131, 14);
            this.lbip.TabIndex = 49;
            this.lbip.Text = "_Indirizzo IP";
            // 
            // ugbAree
            // 
            this.ugbAree.Controls.Add(this.ultraCheckEditor18);
            this.ugbAree.Controls.Add(this.ultraCheckEditor17);
            this.ugbAree.Controls.Add(this.ultraCheckEditor14);
            this.ugbAree.Controls.Add(this.ultraCheckEditor15);
            this.ugbAree.Controls.Add(this.ultraCheckEditor16);
            this.ugbAree.Controls.Add(this.ultraCheckEditor13);
            this.ugbAree.Controls.Add(this.ultraCheckEditor12);
            this.ugbAree.Controls.Add(this.ultraCheckEditor11);
            this.ugbAree.Controls.Add(this.ultraCheckEditor10);
            this.ugbAree.Controls.Add(this.ultraCheckEditor9);
            this.ugbAree.Controls.Add(this.ultraCheckEditor8);
            this.ugbAree.Controls.Add(this.ultraCheckEditor7);
            this.ugbAree.Controls.Add(this.ultraCheckEditor6);
            this.ugbAree.Controls.Add(this.ultraCheckEditor5);
            this.ugbAree.Controls.Add(this.ultraCheckEditor4);
            this.ugbAree.Location = new System.Drawing.Point(7, 294);
            this.ugbAree.Name = "ugbAree";
            this.ugbAree.Size = new System.Drawing.Size(695, 149);
            this.ugbAree.SupportThemes = false;
            this.ugbAree.TabIndex = 11;
            this.ugbAree.Text = "_Aree";
            this.ugbAree.Visible = false;
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(471, 111);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(220, 20);
            this.ultraCheckEditor18.TabIndex = 19;
            this.ultraCheckEditor18.Tag = "14";
            this.ultraCheckEditor18.Text = "_Area 15";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(471, 88);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(220, 20);
            this.ultraCheckEditor17.TabIndex = 18;
            this.ultraCheckEditor17.Tag = "13";
            this.ultraCheckEditor17.Text = "_Area 14";
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(471, 19);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(220, 20);
            this.ultraCheckEditor14.TabIndex = 15;
            this.ultraCheckEditor14.Tag = "10";
            this.ultraCheckEditor14.Text = "_Area 11";
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(471, 42);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(220, 20);
            this.ultraCheckEditor15.TabIndex = 16;
            this.ultraCheckEditor15.Tag = "11";
            this.ultraCheckEditor15.Text = "_Area 12";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(471, 65);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(220, 20);
            this.ultraCheckEditor16.TabIndex = 17;
            this.ultraCheckEditor16.Tag = "12";
            this.ultraCheckEditor16.Text = "_Area 13";
            // 
            // ultraCheckEditor13
            // 
            this.ultraCheckEditor13.Location = new System.Drawing.Point(242, 111);
            this.ultraCheckEditor13.Name = "ultraCheckEditor13";
            this.ultraCheckEditor13.Size = new System.Drawing.Size(223, 20);
            this.ultraCheckEditor13.TabIndex = 14;
            this.ultraCheckEditor13.Tag = "9";
            this.ultraCheckEditor13.Text = "_Area 10";
            // 
            // ultraCheckEditor12
            // 
            this.ultraCheckEditor12.Location = new System.Drawing.Point(242, 88);
            this.ultraCheckEditor12.Name = "ultraCheckEditor12";
            this.ultraCheckEditor12.Size = new System.Drawing.Size(223, 20);
            this.ultraCheckEditor12.TabIndex = 13;
            this.ultraCheckEditor12.Tag = "8";
            this.ultraCheckEditor12.Text = "_Area 9";
            // 
            // ultraCheckEditor11
            // 
            this.ultraCheckEditor11.Location = new System.Drawing.Point(242, 65);
            this.ultraCheckEditor11.Name = "ultraCheckEditor11";
            this.ultraCheckEditor11.Size = new System.Drawing.Size(223, 20);
            this.ultraCheckEditor11.TabIndex = 12;
            this.ultraCheckEditor11.Tag = "7";
            this.ultraCheckEditor11.Text = "_Area 8";
            // 
            // ultraCheckEditor10
            // 
            this.ultraCheckEditor10.Location = new System.Drawing.Point(242, 42);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(223, 20);
            this.ultraCheckEditor10.TabIndex = 11;
            this.ultraCheckEditor10.Tag = "6";
            this.ultraCheckEditor10.Text = "_Area 7";
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.Location = new System.Drawing.Point(242, 19);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(223, 20);
            this.ultraCheckEditor9.TabIndex = 10;
            this.ultraCheckEditor9.Tag = "5";
            this.ultraCheckEditor9.Text = "_Area 6";
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.Location = new System.Drawing.Point(6, 111);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(230, 20);
            this.ultraCheckEditor8.TabIndex = 9;
            this.ultraCheckEditor8.Tag = "4";
            this.ultraCheckEditor8.Text = "_Area 5";
            // 
            // ultraCheckEditor7
            // 
            this.ultraCheckEditor7.Location = new System.Drawing.Point(6, 88);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(230, 20);
            this.ultraCheckEditor7.TabIndex = 8;
            this.ultraCheckEditor7.Tag = "3";
            this.ultraCheckEditor7.Text = "_Area 4";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.Location = new System.Drawing.Point(6, 65);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(230, 20);
            this.ultraCheckEditor6.TabIndex = 7;
            this.ultraCheckEditor6.Tag = "2";
            this.ultraCheckEditor6.Text = "_Area 3";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.Location = new System.Drawing.Point(6, 42);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(230, 20);
            this.ultraCheckEditor5.TabIndex = 6;
            this.ultraCheckEditor5.Tag = "1";
            this.ultraCheckEditor5.Text = "_Area 2";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(6, 19);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(230, 20);
            this.ultraCheckEditor4.TabIndex = 5;
            this.ultraCheckEditor4.Tag = "0";
            this.ultraCheckEditor4.Text = "_Area 1";
            // 
            // ultraNumericEditor2
            // 
            this.ultraNumericEditor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraNumericEditor2.Location = new System.Drawing.Point(139, 476);
            this.ultraNumericEditor2.MaskInput = "nnn";
            this.ultraNumericEditor2.MaxValue = ((object)(250));
            this.ultraNumericEditor2.MinValue = ((object)(0));
            this.ultraNumericEditor2.Name = "ultraNumericEditor2";
            this.ultraNumericEditor2.Size = new System.Drawing.Size(144, 21);
            this.ultraNumericEditor2.TabIndex = 13;
            this.ultraNumericEditor2.Visible = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(5, 476);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 46;
            this.ultraLabel2.Text = "ultraLabel2";
            this.ultraLabel2.Visible = false;
            // 
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(139, 29);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(164, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(5, 33);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(131, 17);
            this.lbDescr.TabIndex = 43;
            this.lbDescr.Text = "_Descrizione";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.FlatMode = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(354, 33);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(131, 17);
            this.ultraLabel1.TabIndex = 20;
            this.ultraLabel1.Text = "_Codice cliente";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.FlatMode = true;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(5, 86);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(131, 17);
            this.ultraLabel5.TabIndex = 21;
            this.ultraLabel5.Text = "_Tipo";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.AutoSize = true;
            this.ultraTextEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTextEditor1.Location = new System.Drawing.Point(488, 29);
            this.ultraTextEditor1.MaxLength = 4;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(210, 21);
            this.ultraTextEditor1.TabIndex = 5;
            this.ultraTextEditor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTextEditor1_KeyPress);
            // 
            // label1
            // 
            this.label1.FlatMode = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 453);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "ultraLabel1";
            this.label1.Visible = false;
            // 
            // ultraCheckEditor1
            // 
            appearance3.FontData.BoldAsString = "False";
            this.ultraCheckEditor1.Appearance = appearance3;
            this.ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor1.FlatMode = true;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(5, 132);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(298, 20);
            this.ultraCheckEditor1.TabIndex = 4;
            this.ultraCheckEditor1.Text = "_Alterna canali su fall. chiemata";
            this.ultraCheckEditor1.Visible = false;
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraNumericEditor1.Location = new System.Drawing.Point(139, 449);
            this.ultraNumericEditor1.MaskInput = "nnn";
            this.ultraNumericEditor1.MaxValue = ((object)(250));
            this.ultraNumericEditor1.MinValue = ((object)(0));
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(144, 21);
            this.ultraNumericEditor1.TabIndex = 12;
            this.ultraNumericEditor1.Visible = false;
            // 
            // chkRiceviSMS
            // 
            appearance4.FontData.BoldAsString = "False";
            this.chkRiceviSMS.Appearance = appearance4;
            this.chkRiceviSMS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRiceviSMS.FlatMode = true;
            this.chkRiceviSMS.Location = new System.Drawing.Point(5, 109);
            this.chkRiceviSMS.Name = "chkRiceviSMS";
            this.chkRiceviSMS.Size = new System.Drawing.Size(298, 20);
            this.chkRiceviSMS.TabIndex = 3;
            this.chkRiceviSMS.Text = "_Ricevi SMS";
            this.chkRiceviSMS.Visible = false;
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSize = true;
            this.cbTipo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipo.Location = new System.Drawing.Point(139, 82);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(164, 21);
            this.cbTipo.TabIndex = 2;
            this.cbTipo.ValueChanged += new System.EventHandler(this.cbTipo_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(733, 25);
            this.toolStrip1.TabIndex = 40;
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
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // chkAbilitaPollingSIAIP
            // 
            appearance5.FontData.BoldAsString = "False";
            this.chkAbilitaPollingSIAIP.Appearance = appearance5;
            this.chkAbilitaPollingSIAIP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAbilitaPollingSIAIP.FlatMode = true;
            this.chkAbilitaPollingSIAIP.Location = new System.Drawing.Point(5, 155);
            this.chkAbilitaPollingSIAIP.Name = "chkAbilitaPollingSIAIP";
            this.chkAbilitaPollingSIAIP.Size = new System.Drawing.Size(298, 20);
            this.chkAbilitaPollingSIAIP.TabIndex = 62;
            this.chkAbilitaPollingSIAIP.Text = "_Abilita polling Sia-IP";
            this.chkAbilitaPollingSIAIP.Visible = false;
            // 
            // nudPortaPeriodoTestSIAIP_1
            // 
            this.nudPortaPeriodoTestSIAIP_1.BackColor = System.Drawing.Color.White;
            this.nudPortaPeriodoTestSIAIP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPortaPeriodoTestSIAIP_1.Location = new System.Drawing.Point(132, 48);
            this.nudPortaPeriodoTestSIAIP_1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPortaPeriodoTestSIAIP_1.Name = "nudPortaPeriodoTestSIAIP_1";
            this.nudPortaPeriodoTestSIAIP_1.Size = new System.Drawing.Size(56, 20);
            this.nudPortaPeriodoTestSIAIP_1.TabIndex = 2;
            // 
            // nudPortaPeriodoTestSIAIP_2
            // 
            this.nudPortaPeriodoTestSIAIP_2.BackColor = System.Drawing.Color.White;
            this.nudPortaPeriodoTestSIAIP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPortaPeriodoTestSIAIP_2.Location = new System.Drawing.Point(481, 48);
            this.nudPortaPeriodoTestSIAIP_2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPortaPeriodoTestSIAIP_2.Name = "nudPortaPeriodoTestSIAIP_2";
            this.nudPortaPeriodoTestSIAIP_2.Size = new System.Drawing.Size(56, 20);
            this.nudPortaPeriodoTestSIAIP_2.TabIndex = 3;
            // 
            // lblPorta_Nexus
            // 
            this.lblPorta_Nexus.FlatMode = true;
            this.lblPorta_Nexus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorta_Nexus.Location = new System.Drawing.Point(347, 52);
            this.lblPorta_Nexus.Name = "lblPorta_Nexus";
            this.lblPorta_Nexus.Size = new System.Drawing.Size(122, 14);
            this.lblPorta_Nexus.TabIndex = 113;
            this.lblPorta_Nexus.Text = "_Porta (Nexus)";
            // 
            // Living_Telefono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 516);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Name = "Living_Telefono";
            this.Text = "Living_Telefono";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Telefono_FormClosing);
            this.Load += new System.EventHandler(this.Living_Telefono_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtChiaveCriptazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriptazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCanale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAree)).EndInit();
            this.ugbAree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaPeriodoTestSIAIP_2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
