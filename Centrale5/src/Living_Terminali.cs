/*
 * Windows Forms window that turns a shared RAM image of an installation into a fixed table of
 * device slots and paints terminals on a drawing panel. On load it sets localized texts, then
 * StructToForm rebuilds the table. InizializzaComponenti places the central unit in slot 0,
 * expanders from slot 1 and keyboards from slot 41, using presence and wireless bitmasks.
 * StructToFormImpianto then writes a one-digit code for each mapped physical terminal into its
 * device's terminal string. Next, spare terminals are all switched to '1' or all to '0', depending
 * on whether the counted terminals stay below the logical limit, and the panel is repainted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinProgressBar;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Centrale5
{
	/// <summary>
	/// Descrizione di riepilogo per Living_Terminali.
	/// </summary>
	public partial class Living_Terminali : System.Windows.Forms.Form
	{
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.PictureBox pictureBox56;

        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public byte[] _TERM;
        UltraTree _tree;
        byte _nDev;
        formMain _myForm;
        globaldef.globaldatatype.DatiAnagrafici _cliente;
        UltraProgressBar _pb;
        string[] _chiavi;
        String sKeyCopy = "";
        String sKeyPaste = "";
        int SelDevice = -1;
        int SelOrdDevice = -1;
        int SelTerminale = -1;
        int SelStatoTerminale = -1;
        int MaxNumTerm = 100;
        bool bDoDragDrop = false;
        bool bDoTaglia = false;
        bool isShowToolTip = false;
        string sCut = "";
        int _OldTerminale = 0;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolTip toolTip1;
        private Label lblPlaceHolder;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private Panel pnlDrawing;
        private PictureBox pbDouble;
         private PictureBox pbIO;
         private PictureBox pbDescrizione;
         private PictureBox pbElimina;
         private PictureBox pbCentrale10Z;
         private PictureBox pbMorsettoSELO;
         private PictureBox pbMorsettoSELV;
         private PictureBox pbConnessioniO;
         private PictureBox pbMorsettoOFFO;
         private PictureBox pbMorsettoOFFV;
         private PictureBox pbConnessioniV;
         private PictureBox pbBadenia;
         private PictureBox pbSensore;
         private PictureBox pbEspansione;
         private PictureBox pbTastiera;
         private PictureBox pbCentrale;
         private PictureBox pbPaste;
         private PictureBox pbCut;
         private PictureBox pbTastieraD;
         private PictureBox pbEspansioneD;
         private ToolStripSeparator toolStripSeparator3;
         private ToolStripProgressBar toolStripProgressBar1;
         private PictureBox pbCopy;
         private PictureBox PBwireless;
         private PictureBox pbWirelessoff;
         private PictureBox pbSensfumo;
         private PictureBox pbcontattomagn;
         private PictureBox pbMC200;
         private ToolStripButton toolStripButton4;
         private PictureBox pbDT200;
         private PictureBox pbXDT200;
         private PictureBox pbXIR200;
         private PictureBox pbOTT100;
         private PictureBox pbVideoSensore;
         private PictureBox pbTastieraAlienG;
        private PictureBox pbTastieraAlienS;
        private PictureBox pbTastieraAria;
        private PictureBox pbTastieraAria_D;
        private PictureBox pbTastieraAlienS_D;
        private PictureBox pbTastieraAlienG_D;
        private PictureBox pbOTT100_H;
        private PictureBox pbTastieraAriaWire_D;
        private PictureBox pbTastieraAriaWire;
        private PictureBox pbTastieraAlienS_D_Gen;
        private PictureBox pbTastieraAlienG_D_Gen;
        private PictureBox pbTastieraAlienS_Gen;
        private PictureBox pbTastieraAlienG_Gen;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Keeps references to the caller's shared data and controls. For the firmware prefixes
		/// listed below it shows a wireless notice unless the RAM flag says it was already shown.
		/// </summary>
		public Living_Terminali(ref general.Tag_RAM_Globale ram,ref globaldef.globaldatatype DatiGlobali, byte[] TERM,
            UltraTree myTree,byte nDev,formMain myForm,globaldef.globaldatatype.DatiAnagrafici cliente,ref UltraProgressBar pb,ref string[] chiavi)
		{
            
			InitializeComponent();
            _ram = ram;
			_DatiGlobali = DatiGlobali;
			 _TERM=TERM;
			_tree = myTree;
            _chiavi = chiavi;
			_nDev = nDev;
			_myForm = myForm;
            _cliente = cliente;
            _pb = pb;


            // Only the first three characters of Firmware are compared, so Firmware must hold at
            // least three characters or Substring throws. For example "5.1.3" matches through its
            // prefix "5.1".
            if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" ||
                _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" ||
                _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Wirelessmsg works as a shown-once flag: it is set right after the message box
                // closes, so the notice is not repeated while the flag stays set.
                if (!_ram.Centrale.Wirelessmsg)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9481, _DatiGlobali.StringheGlobali, 0), "0x0649");
                    _ram.Centrale.Wirelessmsg = true;
                }
            }
        }

        /// <summary>
        /// Whole installation: the central unit type plus one entry per device slot.
        /// </summary>
        struct impianto
        {
            /// <summary>
            /// Holds the Centrale or Centrale10Z constant chosen by InizializzaComponenti from the
            /// client model.
            /// </summary>
            public int TipoCentrale;
            public componente[] componenti;
        }

        /// <summary>
        /// One device slot. A device value of -1 marks an empty slot, which the counting, enable
        /// and disable passes skip.
        /// </summary>
        struct componente
        {
            public int device;//può assumere i valori della enum: componenti
            public short ord;//oordinale all'interno della rispettiva lista
            /// <summary>
            /// One character per terminal of the device. DrawCentrale reads each character as a
            /// digit code, and ContaComponentiValidi counts '2' to '5' as used. The enable and
            /// disable passes swap only '0' and '1'.
            /// </summary>
            public string terminali;
            /// <summary>
            /// Semicolon-separated fields, one per terminal, so it holds one separator fewer than
            /// terminali has characters: five terminals give ";;;;" and ten give ";;;;;;;;;".
            /// </summary>
            public string zone;
            public bool Abilitato;
            public bool ViaRadio;
        }
        /// <summary>
        /// Rebuilt from scratch by InizializzaComponenti. Every other member reads it, so that
        /// method has to run before them.
        /// </summary>
        impianto currimpianto;
        /// <summary>
        /// Values stored in impianto.TipoCentrale. Centrale is also the device value written for a
        /// C1 slot.
        /// </summary>
        const byte Centrale = 0;
        const byte Centrale10Z = 1;
        /// <summary>
        /// Used in DrawCentrale as a pixel distance: the gap below the unit for devices on even
        /// terminals and the length of their connection.
        /// </summary>
        const int N_TTX = 10;
        const int N_EXP = 16;
        /// <summary>
        /// The slot count is 1 central unit + 40 expanders (MAX_NUM_EXPANDER) + 15 keyboards
        /// (MAX_NUM_TTX) = 56. Keyboards sit at slots 41 to 55.
        /// </summary>
        const int MAX_NUM_DEVICES = 56;
        const int MAX_NUM_TTX = 15;
        const int MAX_NUM_EXPANDER = 40;

        /// <summary>
        /// Fills slot NElemento for a device kind code. A trailing D sets Abilitato to false and a
        /// W sets ViaRadio to true. The length of terminali sets the terminal count: 5 for C1 and
        /// expanders, 10 for C2 and 2 for keyboards, all starting at '1'. An unknown code matches
        /// no case and leaves the slot as it was. NElemento must lie inside the slot array.
        /// </summary>
        void InserisciOggetto(string Tipo, short ord, int NElemento)
        {
            switch (Tipo)
            {
                case "C1":
                    currimpianto.componenti[NElemento].device = Centrale;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                case "C2":
                    currimpianto.componenti[NElemento].device = (int)componenti.centrale10Z;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "1111111111";
                    currimpianto.componenti[NElemento].zone = ";;;;;;;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                case "TTX":
                    currimpianto.componenti[NElemento].device = (int)componenti.tastiera;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = ";";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                // Same as TTX except that the slot is marked disabled. ViaRadio is not touched, so
                // it keeps the false set by the reset loop.
                case "TTXD":
                    currimpianto.componenti[NElemento].device = (int)componenti.tastiera;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = ";";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    break;
                case "EXP":
                    currimpianto.componenti[NElemento].device = (int)componenti.espansione;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                case "EXPD":
                    currimpianto.componenti[NElemento].device = (int)componenti.espansione;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = false;
                    break;
                // Wireless expander. It differs from EXP only in ViaRadio, and EXPWD further
                // differs in Abilitato.
                case "EXPW":
                    currimpianto.componenti[NElemento].device = (int)componenti.espansione;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
                case "EXPWD":
                    currimpianto.componenti[NElemento].device = (int)componenti.espansione;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = false;
                    currimpianto.componenti[NElemento].ViaRadio = true;
                    break;
            }
        }

        /// <summary>
        /// Counts the set bits of the keyboard presence mask over the first
        /// general.MAX_NUM_TASTIERE positions. For example, a mask with bits 0 and 3 set gives 2.
        /// </summary>
        short NumeroTastiere()
        {
            short n = 0;

            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    n++;
            }

            return n;
        }
        
        /// <summary>
        /// Same counting over the 64-bit expander presence mask, up to general.MAX_NUM_EXPANDER
        /// positions.
        /// </summary>
        short NumeroExpander()
        {
            short n = 0;

            for (short i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (myLib.general.IsBitSet64(_ram.expander.presenti, Convert.ToByte(i)))
                    n++;
            }

            return n;
        }


        /// <summary>
        /// Replaces currimpianto with a fresh slot array and repopulates it from the RAM bitmasks.
        /// Any terminal codes written earlier are lost.
        /// </summary>
        public  void InizializzaComponenti()
        {
            short NTastiere = NumeroTastiere();
            short NExpander = NumeroExpander();
            
            currimpianto = new impianto();
            currimpianto.componenti = new componente[MAX_NUM_DEVICES];
            
            short i = 0;
            
            // Marks every slot empty, with ord equal to its index and empty strings. Slots left
            // unfilled below then stay invisible to the passes that skip device -1.
            for (; i < MAX_NUM_DEVICES; i++)
            {

                currimpianto.componenti[i].device = -1;
                currimpianto.componenti[i].ord = i;
                currimpianto.componenti[i].terminali = "";
                currimpianto.componenti[i].zone = "";
                    currimpianto.componenti[i].ViaRadio = false;
            }

            // Models 0 and 3 get the five-terminal C1 central unit, and any other model value gets
            // the ten-terminal C2. The expander and keyboard passes place the same slots in all
            // three branches.
            switch (_cliente.Modello)
            {
                case 3:
                    currimpianto.TipoCentrale = Centrale;
                    InserisciOggetto("C1", 0, 0);

                    // Every expander index gets slot 1 + index, present or not. Presence chooses
                    // the enabled or D variant, and the wireless mask chooses the W variants. For
                    // example, index 4 that is present and wireless becomes EXPW in slot 5.
                    for (byte j = 0; j < general.MAX_NUM_EXPANDER; j++)
                        if (myLib.general.IsBitSet64(_ram.expander.presenti, Convert.ToByte(j)))
                        {
                            if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(j)))
                                InserisciOggetto("EXPW", j, 1 + j);
                            else
                                InserisciOggetto("EXP", j, 1 + j);
                        }
                        else
                        {
                            if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(j)))
                                InserisciOggetto("EXPWD", j, 1 + j);
                            else
                                InserisciOggetto("EXPD", j, 1 + j);
                        }


                    // Keyboards go to slot 41 + index, and MAX_NUM_EXPANDER + index + 1 is the
                    // same value. Absent keyboards become TTXD. The index stays inside the 56
                    // slots only while general.MAX_NUM_TASTIERE is at most 15.
                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(j)))
                            InserisciOggetto("TTX", j, 41 + j);
                        else
                            InserisciOggetto("TTXD", j, MAX_NUM_EXPANDER + j + 1);
                    break;
                case 0: //TOUCH
                    currimpianto.TipoCentrale = Centrale;
                    InserisciOggetto("C1", 0, 0);

                    for (byte j = 0; j < general.MAX_NUM_EXPANDER; j++)
                        if (myLib.general.IsBitSet64(_ram.expander.presenti, Convert.ToByte(j)))
                        {
                            if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(j)))
                                InserisciOggetto("EXPW", j, 1 + j);
                            else
                                InserisciOggetto("EXP", j, 1 + j);
                        }
                        else
                        {
                            if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(j)))
                                InserisciOggetto("EXPWD", j, 1 + j);
                            else
                                InserisciOggetto("EXPD", j, 1 + j);
                        }

                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(j)))
                            InserisciOggetto("TTX", j, 41 + j);
                        else
                            InserisciOggetto("TTXD", j, MAX_NUM_EXPANDER + j + 1);
                    break;
                default:
                    currimpianto.TipoCentrale = Centrale10Z;
                    InserisciOggetto("C2", 0, 0);

                    for (byte j = 0; j < general.MAX_NUM_EXPANDER; j++)
                        if (myLib.general.IsBitSet64(_ram.expander.presenti, Convert.ToByte(j)))
                        {
                            if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(j)))
                                InserisciOggetto("EXPW", j, 1 + j);
                            else
                                InserisciOggetto("EXP", j, 1 + j);
                        }
                        else
                        {
                            if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(j)))
                                InserisciOggetto("EXPWD", j, 1 + j);
                            else
                                InserisciOggetto("EXPD", j, 1 + j);
                        }

                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(j)))
                            InserisciOggetto("TTX", j, MAX_NUM_EXPANDER + j + 1);
                        else
                            InserisciOggetto("TTXD", j, MAX_NUM_EXPANDER + j + 1);
                    break;
            }
        }

        /// <summary>
        /// Runs when the form loads. It sets the localized tooltips, menu texts and firmware-based
        /// button visibility, then builds the device model and repaints.
        /// </summary>
        private void Living_Terminali_Load(object sender, System.EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// Writes the type code of each mapped physical terminal into its device's terminal string.
        /// It then applies the enable or disable pass and forces two keyboard types to "00".
        /// </summary>
        private void StructToFormImpianto()
        {
            short device = -1;
            short ord = -1;
            string stipo = "";

            for (short i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Entries equal to 0xFF are skipped. Other entries are indexes into
                // _ram.Terminali.
                if (_ram.VettoreTerminaliFisici[i] != 0xFF)
                {
                    // Fills device (slot index) and ord (position within that slot's terminal
                    // string) from the model and the physical index. The check below needs both to
                    // be non-negative.
                    myLib.general.TrovaDeviceCorrispondente(Convert.ToByte(_cliente.Modello), i, ref device, ref ord);
                    if (device > -1 & ord > -1)
                    {
                        // Empty slots hold an empty string and are skipped, so the Substring calls
                        // below only run on populated strings.
                        if (currimpianto.componenti[device].terminali != "")
                        {
                            // Maps the logical terminal's type byte to a digit code. Volumetric
                            // and any unlisted type both give "1".
                            switch (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term)
                            {
                                case (byte)globaldef.tipoterminale.nullo:
                                    stipo = "2";
                                    break;
                                case (byte)globaldef.tipoterminale.contatto:
                                    stipo = "3";
                                    break;
                                case (byte)globaldef.tipoterminale.fumo:
                                    stipo = "4";
                                    break;
                                case (byte)globaldef.tipoterminale.shock:
                                    stipo = "5";
                                    break;
                                case (byte)globaldef.tipoterminale.volumetrico:
                                    stipo = "1";
                                    break;
                                default:
                                    stipo = "1";
                                    break;
                            }


                            // Replaces only the character at position ord. For example, "11111"
                            // with ord 2 and code "3" becomes "11311". ord must be smaller than
                            // the string length, or Substring throws.
                            currimpianto.componenti[device].terminali = currimpianto.componenti[device].terminali.Substring(0, ord) + stipo + currimpianto.componenti[device].terminali.Substring(ord + 1);
                        }
                    }
                }
            }

            // NumeroComponenti counts codes '2' to '5', plus 5 for models 0 and 3. Below
            // general.MAX_NUM_TERMINALI_LOGICI every '0' becomes '1'. At or above it every '1'
            // becomes '0'. Codes '2' to '5' are left untouched either way.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)
                AbilitaComponentiNonAttivi();
            else//disabilita
                DisabilitaComponentiAttivi();

            // Slots 41 to 55 map to keyboard p - 41, and indexes past the end of _ram.tastiere are
            // skipped. AlienGrey and Area keyboards are set to "00" after the pass above, which
            // overwrites any code written earlier.
            for (int p = 41; p < MAX_NUM_DEVICES; p++)
            {
                if (p - 41 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[p - 41].TipoTastiera == (int)enum_KeyboardType.AlienGrey
                        || _ram.tastiere[p - 41].TipoTastiera == (int)enum_KeyboardType.Area)
                    {
                        currimpianto.componenti[p].terminali = "00";
                    }
                }
            }
        }

        /// <summary>
        /// InizializzaComponenti must come first. On first load StructToFormImpianto would
        /// otherwise index a null slot array, and later it would read stale data. Refresh then
        /// repaints the panel straight away.
        /// </summary>
        private void StructToForm()
        {
            InizializzaComponenti();
            StructToFormImpianto();
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Sets the toolbar tooltips from the global string table by numeric id.
        /// </summary>
        private void CaricaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 100);
        }

        private void Inizializza()
        {

            toolStripMenuItem1.Text = myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0);
            toolStripMenuItem2.Text = myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0);
            toolStripMenuItem3.Text = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0);

            // Hides toolStripButton4 for firmware prefixes 2.0, 2.1, 3.0 and 4.0. Firmware again
            // needs at least three characters.
            if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0")
                toolStripButton4.Visible = false;
        }


        /// <summary>
        /// Counts the characters '2' to '5'. For example, "13025" gives 3 (the 3, 2 and 5), and an
        /// empty string gives 0. The single | evaluates all four comparisons but gives the same
        /// result as ||.
        /// </summary>
        public int ContaComponentiValidi(string terminali)
        {
            int n = 0;

            for (int j = 0; j < terminali.Length; j++)
            {
                if (terminali.Substring(j, 1) == "2" | terminali.Substring(j, 1) == "3" | terminali.Substring(j, 1) == "4" | terminali.Substring(j, 1) == "5")
                    n++;
            }

            return n;
        }
        /// <summary>
        /// Sums the used terminals over occupied slots. For models 0 and 3 it adds 5. For example,
        /// three used terminals give 8 on model 3 but 3 on model 1.
        /// </summary>
        public int NumeroComponenti()
        {
            int n = 0;

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device != -1)
                    n += ContaComponentiValidi(currimpianto.componenti[i].terminali);
            }

            if (_cliente.Modello == 0 || _cliente.Modello == 3)
                return n + 5;
            else
                return n;
        }

        /// <summary>
        /// Turns every '1' into '0' in occupied slots. Codes '2' to '5' and empty slots are left
        /// alone.
        /// </summary>
        public void DisabilitaComponentiAttivi()
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device != -1)
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("1", "0");
            }
        }

        /// <summary>
        /// The reverse swap, '0' to '1', followed by the same AlienGrey and Area override, so those
        /// keyboards stay at "00" after enabling.
        /// </summary>
        public void AbilitaComponentiNonAttivi()
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device != -1)
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("0", "1");
            }

            for (int p = 41; p < MAX_NUM_DEVICES; p++)
            {
                if (p - 41 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[p - 41].TipoTastiera == (int)enum_KeyboardType.AlienGrey
                        || _ram.tastiere[p - 41].TipoTastiera == (int)enum_KeyboardType.Area)
                    {
                        currimpianto.componenti[p].terminali = "00";
                    }
                }
            }
        }

        /// <summary>
        /// Two columns: even keyboard indexes sit at x 50 and odd ones at x 238.
        /// </summary>
        short CalcolaPosizioneXTastiera(short quale)
        {
            if (quale % 2 == 0)
                return 50;
            else
                return 238;
        }

        /// <summary>
        /// Rows 120 px apart starting at y 200. Integer division makes both branches equal 200 +
        /// 120 * (quale / 2), so quale 4 and 5 both give 440, and 0 and 1 give 200.
        /// </summary>
        short CalcolaPosizioneYTastiera(short quale)
        {
            if (quale < 2)
                return 200;
            else
            {
                if (quale % 2 == 0)
                    return Convert.ToInt16(200 + 120 * (quale / 2));
                else
                    return Convert.ToInt16(200 + 120 * ((quale - 1) / 2));
            }
        }

        /// <summary>
        /// Five columns 112 px apart, starting at 378. For example, quale 7 gives 7 % 5 = 2, so
        /// 602. Only a negative quale with a nonzero remainder reaches default, because % keeps the
        /// sign of the dividend.
        /// </summary>
        short CalcolaPosizioneXEspansione(short quale)
        {
            switch (quale % 5)
            {
                case 0:
                    return 378;
                case 1:
                    return 490;
                case 2:
                    return 602;
                case 3:
                    return 714;
                case 4:
                    return 826;
                default:
                    return 378;
            }
        }
        
        /// <summary>
        /// Rows of five, 140 px apart, starting at y 5. Each case subtracts the remainder before
        /// dividing, which integer division already does, so quale 12 gives 5 + 140 * 2 = 285.
        /// </summary>
        short CalcolaPosizioneYEspansione(short quale)
        {
            if (quale < 5)
                return 5;
            else
            {
                switch (quale % 5)
                {
                    case 0:
                        return Convert.ToInt16(5 + 140 * (quale / 5));
                    case 1:
                        return Convert.ToInt16(5 + 140 * ((quale - 1) / 5));
                    case 2:
                        return Convert.ToInt16(5 + 140 * ((quale - 2) / 5));
                    case 3:
                        return Convert.ToInt16(5 + 140 * ((quale - 3) / 5));
                    case 4:
                        return Convert.ToInt16(5 + 140 * ((quale - 4) / 5));
                }

                // No input reaches this line, since quale is at least 5 here and the switch covers
                // remainders 0 to 4. It only lets every path return a value.
                return Convert.ToInt16(5 + 140 * (quale / 5));

            }
        }
        /// <summary>
        /// Paints the central unit image at (20, 5) and, for each of the first five characters of
        /// conf, what is attached to that terminal. conf must hold at least five digit characters,
        /// or Substring or Convert.ToInt16 throws.
        /// </summary>
        private void DrawCentrale(PaintEventArgs e, string conf)
        {
            short x;
            short y = 0;
            //centrale
            x = 20;
            y = 5;

            e.Graphics.DrawImage(pbCentrale.Image, x, y, pbCentrale.Width, pbCentrale.Height);


            // Terminal i sits one terminal-image width plus 3 px to the right of terminal i - 1.
            for (int i = 0; i < 5; i++)
            {
                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    // Code 0 draws the OFF terminal image at x 89 + step * i, inside the unit's
                    // bottom edge and 2 px above it.
                    case 0:
                        x = Convert.ToInt16(89 + (pbMorsettoOFFO.Width + 3) * i);
                        y = Convert.ToInt16(5 + pbCentrale.Height - pbMorsettoOFFO.Height - 2);
                        e.Graphics.DrawImage(pbMorsettoOFFO.Image, x, y, pbMorsettoOFFO.Width, pbMorsettoOFFO.Height);
                        break;
                    // Code 1 draws nothing. Codes above 5 also draw nothing, since no case matches
                    // them.
                    case 1://not connected
                        break;

                    // Even terminals put the device 10 px (N_TTX) below the unit and odd ones 50
                    // px below, so neighbouring devices fall into two alternating rows. The
                    // vertical connection starts at the unit's bottom edge with the same length,
                    // so it reaches the device's top.
                    case 2://CONTATTO
                        x = Convert.ToInt16(82 + (pbMorsettoOFFO.Width + 3) * i);

                        if (i % 2 == 0)
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
							// When general.EsisteTerminaleFisicoAssociato returns true for
							// terminal i, the video-sensor image is drawn instead of the plain
							// sensor.
							if (general.EsisteTerminaleFisicoAssociato(_ram, i, -1))
								e.Graphics.DrawImage(pbVideoSensore.Image, x, y, pbVideoSensore.Width, pbVideoSensore.Height);
							else
                            e.Graphics.DrawImage(pbSensore.Image, x, y, pbSensore.Width, pbSensore.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + 50);
							if (general.EsisteTerminaleFisicoAssociato(_ram, i, -1))
								e.Graphics.DrawImage(pbVideoSensore.Image, x, y, pbVideoSensore.Width, pbVideoSensore.Height);
							else
                            e.Graphics.DrawImage(pbSensore.Image, x, y, pbSensore.Width, pbSensore.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, 50);
                        }

                        break;

                    // Codes 3, 4 and 5 use the same two-row layout and connections as code 2, each
                    // with its own image drawn at the terminal image's height.
                    case 3://VOLUMETRICO
                        x = Convert.ToInt16(82 + (pbMorsettoOFFO.Width + 3) * i);

                        if (i % 2 == 0)
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
                            e.Graphics.DrawImage(pbBadenia.Image, x, y, pbBadenia.Width, pbMorsettoOFFO.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + 50);
                            e.Graphics.DrawImage(pbBadenia.Image, x, y, pbBadenia.Width, pbMorsettoOFFO.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, 50);
                        }

                        break;

                    case 4://I/O
                        x = Convert.ToInt16(82 + (pbMorsettoOFFO.Width + 3) * i);

                        if (i % 2 == 0)
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
                            e.Graphics.DrawImage(pbIO.Image, x, y, pbIO.Width, pbMorsettoOFFO.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + 50);
                            e.Graphics.DrawImage(pbIO.Image, x, y, pbIO.Width, pbMorsettoOFFO.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, 50);
                        }

                        break;

                    case 5://DOUBLE
                        x = Convert.ToInt16(82 + (pbMorsettoOFFO.Width + 3) * i);

                        if (i % 2 == 0)
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
                            e.Graphics.DrawImage(pbDouble.Image, x, y, pbDouble.Width, pbMorsettoOFFO.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y = Convert.ToInt16(5 + pbCentrale.Height + 50);
                            e.Graphics.DrawImage(pbDouble.Image, x, y, pbDouble.Width, pbMorsettoOFFO.Height);
                            y = Convert.ToInt16(5 + pbCentrale.Height);
                            x = Convert.ToInt16(94 + (pbMorsettoOFFO.Width + 3) * i);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, 50);
                        }

                        break;

                }
            }

            // Draws three more images with connections at x 13 + step * i, placed from
            // pbCentrale10Z's height. This loop runs on every call, whatever conf contains.
            for (int i = 0; i < 3; i++)//CENTRALE 10 Zone
            {
                x = Convert.ToInt16(13 + (pbMorsettoOFFO.Width + 3) * i);

                if (i % 2 == 0)
                {
                    y = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                    e.Graphics.DrawImage(pbBadenia.Image, x, y, pbBadenia.Width, pbMorsettoOFFO.Height);
                    y = Convert.ToInt16(5 + pbCentrale10Z.Height);
                    x = Convert.ToInt16(25 + (pbMorsettoOFFO.Width + 3) * i);
                    e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, N_TTX);
                }
                else
                {
                    y = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                    e.Graphics.DrawImage(pbBadenia.Image, x, y, pbBadenia.Width, pbMorsettoOFFO.Height);
                    y = Convert.ToInt16(5 + pbCentrale10Z.Height);
                    x = Convert.ToInt16(25 + (pbMorsettoOFFO.Width + 3) * i);
                    e.Graphics.DrawImage(pbConnessioniV.Image, x, y, pbConnessioniV.Width, 50);
                }
            }
        }
    }
}
