// The members of Living_Terminali that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using myLib;
using Personal;
using SpeechLib;
using static Centrale7.formMain;
using static Centrale7.general;
using static Centrale7.Living_Centrale;
using static Centrale7.Living_Terminali;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Windows.Forms;
using Talmenex;
using TALMENEX;
using Talmenex.Display;
using Talmenex.Linear;
using Talmenex.LinearLR;

namespace Centrale7
{
    partial class Living_Terminali
    {
        /// <summary>
        /// Builds and uses an in-memory model of an installation's wiring for the terminals screen.
        /// The model has 56 component slots, and each slot holds a string of one-character terminal
        /// codes filled from the presence, wireless and keypad data in the shared RAM image _ram.
        /// StructToForm drives the main path: InizializzaComponenti lays out the slots by model,
        /// StructToFormImpianto marks the terminals that logical terminals occupy and enables or
        /// disables the free ones against general.MAX_NUM_TERMINALI_LOGICI, and then the panel is
        /// repainted. ElaboraSelezione turns a point on that drawing into a device, a position and
        /// a terminal number. The Pulisci methods write factory values for one terminal, one zone
        /// pair or one event back into _ram, and ScambiaTerminaliLogici moves a logical terminal
        /// and then applies the same enable rule again.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        /// <summary>
        /// pictureBox52 to pictureBox56, pictureBox26 and pictureBox27 are added to the form itself
        /// rather than to pnlDrawing. Unlike the panel's picture boxes, InitializeComponent never
        /// sets them invisible.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.PictureBox pictureBox56;

        /// <summary>
        /// Supplies the string table for the constructor's message. It also supplies
        /// DefaultTemplate and path_data, which PulisciEvento uses to choose the default-events
        /// database and to build its path.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Every read and write of device data in this class goes through _ram: the presence and
        /// wireless masks, the physical-to-logical vector, terminals, zones, keypads and the
        /// Wirelessmsg flag. The constructor takes it by ref and assigns it here, so a later
        /// reassignment of _ram does not reach the caller's variable.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        public byte[] _TERM;
        UltraTree _tree;
        byte _nDev;
        formMain _myForm;
        /// <summary>
        /// Modello chooses the central-unit type, the physical-terminal mapping, the fixed
        /// reservation in NumeroComponenti and the default table. The first three characters of
        /// Firmware choose zone durations and the event file, so Firmware must hold at least three
        /// characters.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _cliente;
        UltraProgressBar _pb;
        string[] _chiavi;
        String sKeyCopy = "";
        String sKeyPaste = "";
        /// <summary>
        /// SelDevice, SelOrdDevice and SelTerminale start at -1. That is the same value
        /// ElaboraSelezione returns in each of its outputs when the point hits nothing.
        /// </summary>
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
        /// <summary>
        /// Created first in InitializeComponent and passed to contextMenuStrip1 and toolTip1 as
        /// their container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only stores the arguments and may show one warning, so the slot model is not built here.
		/// InitializeComponent runs before the fields are assigned. This works because it only
		/// creates controls and wires handlers such as Load, and those handlers fire after the
		/// constructor has returned.
		/// </summary>
		public Living_Terminali(ref general.Tag_RAM_Globale ram,ref globaldef.globaldatatype DatiGlobali, byte[] TERM,
            UltraTree myTree,byte nDev,formMain myForm,globaldef.globaldatatype.DatiAnagrafici cliente,ref UltraProgressBar pb,ref string[] chiavi)
		{
            
			InitializeComponent();
            // ram, pb and chiavi arrive by ref but are copied into fields. Later assignments to
            // those fields therefore do not reassign the caller's variables.
            _ram = ram;
			_DatiGlobali = DatiGlobali;
			 _TERM=TERM;
			_tree = myTree;
            _chiavi = chiavi;
			_nDev = nDev;
			_myForm = myForm;
            _cliente = cliente;
            _pb = pb;


            // Shown only when the first three characters of the firmware string match one of these
            // releases, so Firmware must be at least three characters long or Substring throws.
            // The Wirelessmsg flag lives in the shared RAM image, so the warning appears once for
            // that image and not on every opening of the screen.
            if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" ||
                _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" ||
                _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                if (!_ram.Centrale.Wirelessmsg)
                {
                    // The message text is entry 9481 of the global string table, looked up with
                    // option 0. The fixed second argument is only the caption of the box.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9481, _DatiGlobali.StringheGlobali, 0), "0x0649");
                    // Set after the box closes so that later instances built on the same RAM image
                    // skip the message.
                    _ram.Centrale.Wirelessmsg = true;
                }
            }
        }
        /// <summary>
        /// The model that StructToForm rebuilds each time: TipoCentrale plus the componenti array
        /// of 56 slots. The drawing, EsisteDevice and the counting methods all read it, so it must
        /// be built before any of them runs.
        /// </summary>
        impianto currimpianto;
        /// <summary>
        /// These are the two TipoCentrale values. ElaboraSelezione tests the literal numbers 0 and
        /// 1, so these constants must stay 0 and 1 or selection of the central unit stops working.
        /// </summary>
        const byte Centrale = 0;
        const byte Centrale10Z = 1;
        /// <summary>
        /// N_TTX is also used as the plain number 10 in lblPlaceHolder's width and in
        /// ElaboraSelezione's coordinates, ordDevice values and EsisteDevice positions. Changing it
        /// would move all of those as well.
        /// </summary>
        const int N_TTX = 10;
        const int N_EXP = 16;
        /// <summary>
        /// 1 central unit + 40 expanders + 15 keypads = 56 slots. It sets the length of componenti
        /// and the upper bound of the keypad loops that start at slot 41.
        /// </summary>
        const int MAX_NUM_DEVICES = 56;
        /// <summary>
        /// Like N_TTX, MAX_NUM_TTX is also used as the plain number 15 in two picture-box widths
        /// and in ElaboraSelezione's ordDevice and EsisteDevice values.
        /// </summary>
        const int MAX_NUM_TTX = 15;
        /// <summary>
        /// An unqualified MAX_NUM_EXPANDER in this class means this 40. The loop bounds always
        /// write general.MAX_NUM_EXPANDER, qualified, so the two values can differ without a
        /// compile error.
        /// </summary>
        const int MAX_NUM_EXPANDER = 40;

        /// <summary>
        /// Fills slot NElemento from a type tag. A "D" suffix sets Abilitato to false and a "W"
        /// sets ViaRadio to true. An unknown tag leaves the slot untouched. Every variant starts
        /// with all terminals "1", meaning free and enabled.
        /// </summary>
        void InserisciOggetto(string Tipo, short ord, int NElemento)
        {
            // NElemento is not checked, so it must be below MAX_NUM_DEVICES. ord is stored as
            // given; every caller here passes the index within the device's own kind, not the slot
            // number.
            switch (Tipo)
            {
                case "C1":
                    // C1 writes the local constant Centrale (0), while every other tag writes a
                    // value of the componenti enum. The five-terminal central unit therefore
                    // always has device code 0, which EsisteDevice treats as present.
                    currimpianto.componenti[NElemento].device = Centrale;
                    currimpianto.componenti[NElemento].ord = ord;
                    // Five terminals. The four semicolons split into five empty zone fields, one
                    // for each terminal.
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    // C1, C2 and the keypad tags never touch ViaRadio, so it keeps the false
                    // written by InizializzaComponenti.
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                case "C2":
                    currimpianto.componenti[NElemento].device = (int)componenti.centrale10Z;
                    currimpianto.componenti[NElemento].ord = ord;
                    // Ten terminals with nine separators, so ten empty zone fields.
                    currimpianto.componenti[NElemento].terminali = "1111111111";
                    currimpianto.componenti[NElemento].zone = ";;;;;;;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                case "TTX":
                    currimpianto.componenti[NElemento].device = (int)componenti.tastiera;
                    currimpianto.componenti[NElemento].ord = ord;
                    // A keypad has two terminals and one separator, which gives two zone fields.
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = ";";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    break;
                case "TTXD":
                    currimpianto.componenti[NElemento].device = (int)componenti.tastiera;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11";
                    currimpianto.componenti[NElemento].zone = ";";
                    // TTXD differs from TTX only in Abilitato. Its terminals still start as "11",
                    // so a disabled keypad adds nothing to ContaComponentiValidi.
                    currimpianto.componenti[NElemento].Abilitato = false;
                    break;
                case "EXP":
                    currimpianto.componenti[NElemento].device = (int)componenti.espansione;
                    currimpianto.componenti[NElemento].ord = ord;
                    currimpianto.componenti[NElemento].terminali = "11111";
                    currimpianto.componenti[NElemento].zone = ";;;;";
                    currimpianto.componenti[NElemento].Abilitato = true;
                    // Only the four expander tags set ViaRadio, and they follow the W in the tag:
                    // EXP and EXPD give false, EXPW and EXPWD give true.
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
        /// Counts the set bits of the keypad presence mask over the first general.MAX_NUM_TASTIERE
        /// positions.
        /// </summary>
        short NumeroTastiere()
        {
            short n = 0;

            // Each bit position goes through Convert.ToByte, which throws an OverflowException for
            // a value above 255.
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                    n++;
            }

            // Returns 0 when no keypad bit is set.
            return n;
        }
        
        /// <summary>
        /// Same count over the 64-bit expander presence mask.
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
        /// Throws away the previous model and lays out a new one from _ram and _cliente.Modello. It
        /// sets only device types, the enabled flags and all-free terminal strings. The used
        /// terminals are marked afterwards by StructToFormImpianto, so calling this alone leaves
        /// every terminal shown as free.
        /// </summary>
        public  void InizializzaComponenti()
        {
            short NTastiere = NumeroTastiere();
            short NExpander = NumeroExpander();
            
            // A new impianto replaces the old one, so nothing from an earlier build, including
            // TipoCentrale, carries over.
            currimpianto = new impianto();
            // Slot layout: 0 is the control unit, 1 to 40 are expanders (1 + index), and 41 to 55
            // are keypads (41 + index). 1 + 40 + 15 = 56, so general.MAX_NUM_EXPANDER and
            // general.MAX_NUM_TASTIERE must not exceed 40 and 15 or the indexes run past the
            // array.
            currimpianto.componenti = new componente[MAX_NUM_DEVICES];
            
            short i = 0;
            
            // Every slot is reset first. Slots that the loops below do not reach keep device -1
            // and an empty terminali string, and the later methods treat them as absent.
            for (; i < MAX_NUM_DEVICES; i++)
            {

                // device -1 marks an empty slot. NumeroComponenti, DisabilitaComponentiAttivi and
                // AbilitaComponentiNonAttivi skip such slots, and the empty terminali string makes
                // StructToFormImpianto skip them too.
                currimpianto.componenti[i].device = -1;
                // The ord of an empty slot is simply its own index.
                currimpianto.componenti[i].ord = i;
                currimpianto.componenti[i].terminali = "";
                currimpianto.componenti[i].zone = "";
                    currimpianto.componenti[i].ViaRadio = false;
            }

            // Models 3 and 0 get the five-terminal control unit ("C1"). Every other model gets the
            // ten-terminal one ("C2"). The expander and keypad placement is the same for all
            // models.
            switch (_cliente.Modello)
            {
                // Cases 3 and 0 run the same steps. Only the default branch differs, and only in
                // TipoCentrale and the C2 tag.
                case 3:
                    currimpianto.TipoCentrale = Centrale;
                    // The central unit always takes slot 0 with ord 0.
                    InserisciOggetto("C1", 0, 0);

                    // Expander j takes slot 1 + j, so expander 0 is slot 1 and expander 39 is slot
                    // 40. Absent expanders still get a slot, as the comment below explains.
                    for (byte j = 0; j < general.MAX_NUM_EXPANDER; j++)
                        if (myLib.general.IsBitSet64(_ram.expander.presenti, Convert.ToByte(j)))
                        {
                            // Absent expanders are still added, in disabled form ("EXPD"/"EXPWD"),
                            // so every expander index owns a slot. The wireless bit alone chooses
                            // the radio variant.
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


                    // Both branches give the same slot, since MAX_NUM_EXPANDER + j + 1 = 40 + j +
                    // 1 = 41 + j. For example, keypad 2 lands in slot 43 whether it is present or
                    // not.
                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(j)))
                            InserisciOggetto("TTX", j, 41 + j);
                        else
                            InserisciOggetto("TTXD", j, MAX_NUM_EXPANDER + j + 1);
                    break;
                // Same steps as case 3; only the model number differs.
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
                // Every model other than 0 and 3, including unknown ones, gets the ten-terminal
                // central unit.
                default:
                    // TipoCentrale 1 is the value ElaboraSelezione tests for the ten-terminal
                    // central-unit area.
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

                    // Here both branches already use the same expression, so present and absent
                    // keypad j both go to slot 41 + j.
                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(j)))
                            InserisciOggetto("TTX", j, MAX_NUM_EXPANDER + j + 1);
                        else
                            InserisciOggetto("TTXD", j, MAX_NUM_EXPANDER + j + 1);
                    break;
            }
        }

        /// <summary>
        /// Marks, on the model just built, the terminals that logical terminals occupy. It then
        /// decides whether the free ones are enabled, and finally pins keypads without terminals to
        /// "00". It must run after InizializzaComponenti on the same _ram, and StructToForm calls
        /// the two in that order.
        /// </summary>
        private void StructToFormImpianto()
        {
            // device and ord are declared once and not reset to -1 between iterations. The -1 test
            // below therefore relies on TrovaDeviceCorrispondente writing both values on every
            // call.
            short device = -1;
            short ord = -1;
            string stipo = "";

            // Walks every physical index from 0 to general.MAX_NUM_TERMINALI_FISICI - 1, so
            // _ram.VettoreTerminaliFisici must have at least that many entries.
            for (short i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // 0xFF in VettoreTerminaliFisici means no logical terminal is linked to this
                // physical terminal. Any other value indexes _ram.Terminali.
                if (_ram.VettoreTerminaliFisici[i] != 0xFF)
                {
                    // Turns the physical index into a slot in componenti (device) and a character
                    // position in its terminali string (ord). Either value staying at -1 means no
                    // match.
                    myLib.general.TrovaDeviceCorrispondente(Convert.ToByte(_cliente.Modello), i, ref device, ref ord);
                    // The single & evaluates both comparisons, which gives the same result here as
                    // &&.
                    if (device > -1 & ord > -1)
                    {
                        // An empty string marks a slot that InizializzaComponenti never filled, so
                        // physical terminals that map there are ignored; so are the board's
                        // terminals 5-9 on the five-terminal board of models 0 and 3.
                        if (currimpianto.componenti[device].terminali != "" && ord < currimpianto.componenti[device].terminali.Length)
                        {
                            // Converts the terminal type into the one-character code stored in
                            // terminali. "1" doubles as the code for volumetric and unknown types,
                            // and since "1" also means a free enabled terminal, those terminals
                            // are not counted as used.
                            switch (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term)
                            {
                                case (byte)globaldef.tipoterminale.nullo:
                                    // nullo maps to "2", so even a terminal of type nullo counts
                                    // as used in NumeroComponenti.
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


                            // Replaces the single character at position ord and keeps the string
                            // length. For example, with "11111", ord 2 and stipo "3" the result is
                            // "11311". Here ord must be below the length of the string.
                            currimpianto.componenti[device].terminali = currimpianto.componenti[device].terminali.Substring(0, ord) + stipo + currimpianto.componenti[device].terminali.Substring(ord + 1);
                        }
                    }
                }
            }

            // Strict comparison: when the used terminals plus any fixed reservation reach the
            // logical limit exactly, every free terminal is disabled. This has to run after the
            // used codes are written above, because the count depends on them.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)
                AbilitaComponentiNonAttivi();
            else//disabilita
                DisabilitaComponentiAttivi();

            // Keypad slots start at 41, so p - 41 is the keypad index. ALIEN_G and ARIA keypads
            // always end with "00", which overwrites any code written for them in the loop above.
            // The bound check keeps the index inside _ram.tastiere when it has fewer than 15
            // entries.
            for (int p = 41; p < MAX_NUM_DEVICES; p++)
            {
                if (p - 41 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[p - 41].TipoTastiera == TASTIERA_SENZA_MORSETTI)
                    {
                        currimpianto.componenti[p].terminali = "00";
                    }
                }
            }
        }

        /// <summary>
        /// The model is rebuilt from scratch and then marked before the repaint, so drawing never
        /// sees a half-built state.
        /// </summary>
        private void StructToForm()
        {
            InizializzaComponenti();
            StructToFormImpianto();
            // Refresh invalidates pnlDrawing and repaints it at once, so the paint code sees the
            // model built just above.
            pnlDrawing.Refresh();
        }


        /// <summary>
        /// Counts only the used codes "2" to "5". For example, "21301" gives 2, since "0" and "1"
        /// are free terminals. An empty string gives 0.
        /// </summary>
        public int ContaComponentiValidi(string terminali)
        {
            int n = 0;

            // terminali must not be null. InizializzaComponenti gives every slot at least an empty
            // string.
            for (int j = 0; j < terminali.Length; j++)
            {
                // The four tests use the non-short-circuit |, so all of them run for each
                // character. The result is the same as with ||.
                if (terminali.Substring(j, 1) == "2" | terminali.Substring(j, 1) == "3" | terminali.Substring(j, 1) == "4" | terminali.Substring(j, 1) == "5")
                    n++;
            }

            return n;
        }
        /// <summary>
        /// Sums the used terminals over the occupied slots. Models 0 and 3 add a fixed 5, so with
        /// 20 used terminals the result is 25.
        /// </summary>
        public int NumeroComponenti()
        {
            int n = 0;

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // Empty slots are skipped by device code alone. Their empty terminali strings
                // would add 0 anyway.
                if (currimpianto.componenti[i].device != -1)
                    n += ContaComponentiValidi(currimpianto.componenti[i].terminali);
            }

            // For every other model nothing is added, so only used codes can reach
            // general.MAX_NUM_TERMINALI_LOGICI.
            if (_cliente.Modello == 0 || _cliente.Modello == 3)
                return n + 5;
            else
                return n;
        }

        /// <summary>
        /// Only "1" turns into "0", so the used codes "2" to "5" survive and the count in
        /// NumeroComponenti does not change.
        /// </summary>
        public void DisabilitaComponentiAttivi()
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // Empty slots are skipped. Keypads already pinned to "00" stay "00", since only
                // "1" is replaced.
                if (currimpianto.componenti[i].device != -1)
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("1", "0");
            }
        }

        /// <summary>
        /// Reverse of DisabilitaComponentiAttivi. It would also re-enable the "00" of ALIEN_G and
        /// ARIA keypads, so the loop below sets them back to "00".
        /// </summary>
        public void AbilitaComponentiNonAttivi()
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // Every "0" becomes "1", including zeros that were never free terminals, such as
                // the "00" keypads. That is why the second loop runs.
                if (currimpianto.componenti[i].device != -1)
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("0", "1");
            }

            for (int p = 41; p < MAX_NUM_DEVICES; p++)
            {
                // The same bound check as in StructToFormImpianto keeps p - 41 inside
                // _ram.tastiere.
                if (p - 41 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[p - 41].TipoTastiera == TASTIERA_SENZA_MORSETTI)
                    {
                        currimpianto.componenti[p].terminali = "00";
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only when the slot at Indice holds a device code other than -1.
        /// </summary>
        private bool EsisteDevice(Int16 Indice)
        {
            try
            {
                // A device code of 0 counts as present. Only -1 means absent.
                if (!(currimpianto.componenti[Indice].device == -1))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // An index outside componenti, or a missing array, gives false instead of an
                // exception.
                return false;
            }
        }
        /// <summary>
        /// Restores the factory settings of one terminal. The five thresholds must stay in
        /// ascending order: 16, 56, 91, 125, 180.
        /// </summary>
        private void PulisciTerminale(int indice)
        {
            // indice is not checked against _ram.Terminali, and soglie must have at least five
            // entries.
            _ram.Terminali[indice].soglie[0] = 16;
            _ram.Terminali[indice].soglie[1] = 56;
            _ram.Terminali[indice].soglie[2] = 91;
            _ram.Terminali[indice].soglie[3] = 125;
            _ram.Terminali[indice].soglie[4] = 180;
            _ram.Terminali[indice].bilanciamento = 1;
            _ram.Terminali[indice].livelli_1 = 0;
            _ram.Terminali[indice].livelli_2 = 0;
            _ram.Terminali[indice].livelli_3 = 0;
            _ram.Terminali[indice].tempo_mono = 0;
            // Only the opzioni member of opt_out is cleared. Its other members keep their values.
            _ram.Terminali[indice].opt_out.opzioni = 0;
        }

        /// <summary>
        /// Each input owns two zone entries, indice and indice + MAX_NUM_TERMINALI_LOGICI, and both
        /// are reset together. The caller must keep indice below MAX_NUM_TERMINALI_LOGICI.
        /// </summary>
        private void PulisciZona(int indice)
        {
            // Every field below is written to both entries of the pair, except durata, which
            // differs between the two entries.
            _ram.Zone[indice].Aree = 1;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree = 1;
            // Like the other values here, cicli is written as a fixed number and does not depend
            // on firmware.
            _ram.Zone[indice].cicli = 15;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli = 15;
            // The duration of the first entry depends on firmware: 10 for 1.0, 20 for every other
            // version, including unknown ones.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    {
                        _ram.Zone[indice].durata = 10;
                        break;
                    }

                // These seven releases give the same 20 as the default branch.
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    {
                        _ram.Zone[indice].durata = 20;
                        break;
                    }

                default:
                    {
                        _ram.Zone[indice].durata = 20;
                        break;
                    }
            }

            // The second entry always gets duration 1, whatever the firmware.
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].durata = 1;
            _ram.Zone[indice].impulsi = 1;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].impulsi = 1;
            _ram.Zone[indice].tipo_zona = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona = 0;
            _ram.Zone[indice].opzioni = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni = 0;
            _ram.Zone[indice].opzioni1 = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1 = 0;
            _ram.Zone[indice].sensibilita = 30;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].sensibilita = 30;
        }
        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
        	this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        	this.lblPlaceHolder = new System.Windows.Forms.Label();
        	this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        	this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
        	this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
        	this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        	this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
        	this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        	this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
        	this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
        	this.pnlDrawing = new System.Windows.Forms.Panel();
        	this.pbTastieraAlienS_D_Gen = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAlienG_D_Gen = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAlienS_Gen = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAlienG_Gen = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAriaWire_D = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAriaWire = new System.Windows.Forms.PictureBox();
        	this.pbOTT100_H = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAria_D = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAlienS_D = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAlienG_D = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAlienS = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAria = new System.Windows.Forms.PictureBox();
        	this.pbTastieraAlienG = new System.Windows.Forms.PictureBox();
        	this.pbVideoSensore = new System.Windows.Forms.PictureBox();
        	this.pbOTT100 = new System.Windows.Forms.PictureBox();
        	this.pbXIR200 = new System.Windows.Forms.PictureBox();
        	this.pbXDT200 = new System.Windows.Forms.PictureBox();
        	this.pbDT200 = new System.Windows.Forms.PictureBox();
        	this.pbMC200 = new System.Windows.Forms.PictureBox();
        	this.pbcontattomagn = new System.Windows.Forms.PictureBox();
        	this.pbSensfumo = new System.Windows.Forms.PictureBox();
        	this.pbWirelessoff = new System.Windows.Forms.PictureBox();
        	this.PBwireless = new System.Windows.Forms.PictureBox();
        	this.pbCopy = new System.Windows.Forms.PictureBox();
        	this.pbTastieraD = new System.Windows.Forms.PictureBox();
        	this.pbEspansioneD = new System.Windows.Forms.PictureBox();
        	this.pbPaste = new System.Windows.Forms.PictureBox();
        	this.pbCut = new System.Windows.Forms.PictureBox();
        	this.pbDouble = new System.Windows.Forms.PictureBox();
        	this.pbIO = new System.Windows.Forms.PictureBox();
        	this.pbDescrizione = new System.Windows.Forms.PictureBox();
        	this.pbElimina = new System.Windows.Forms.PictureBox();
        	this.pbCentrale10Z = new System.Windows.Forms.PictureBox();
        	this.pbMorsettoSELO = new System.Windows.Forms.PictureBox();
        	this.pbMorsettoSELV = new System.Windows.Forms.PictureBox();
        	this.pbConnessioniO = new System.Windows.Forms.PictureBox();
        	this.pbMorsettoOFFO = new System.Windows.Forms.PictureBox();
        	this.pbMorsettoOFFV = new System.Windows.Forms.PictureBox();
        	this.pbConnessioniV = new System.Windows.Forms.PictureBox();
        	this.pbBadenia = new System.Windows.Forms.PictureBox();
        	this.pbSensore = new System.Windows.Forms.PictureBox();
        	this.pbEspansione = new System.Windows.Forms.PictureBox();
        	this.pbTastiera = new System.Windows.Forms.PictureBox();
        	this.pbCentrale = new System.Windows.Forms.PictureBox();
        	this.pictureBox52 = new System.Windows.Forms.PictureBox();
        	this.pictureBox53 = new System.Windows.Forms.PictureBox();
        	this.pictureBox54 = new System.Windows.Forms.PictureBox();
        	this.pictureBox55 = new System.Windows.Forms.PictureBox();
        	this.pictureBox56 = new System.Windows.Forms.PictureBox();
        	this.pictureBox26 = new System.Windows.Forms.PictureBox();
        	this.pictureBox27 = new System.Windows.Forms.PictureBox();
        	this.contextMenuStrip1.SuspendLayout();
        	this.toolStrip1.SuspendLayout();
        	this.pnlDrawing.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_D_Gen)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_D_Gen)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_Gen)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_Gen)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire_D)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbOTT100_H)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria_D)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_D)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_D)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbVideoSensore)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbOTT100)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbXIR200)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbDT200)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMC200)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbcontattomagn)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbWirelessoff)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.PBwireless)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraD)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbEspansioneD)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCut)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbDouble)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbIO)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbDescrizione)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbElimina)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCentrale10Z)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELO)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELV)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbConnessioniO)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFV)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbBadenia)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbSensore)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbEspansione)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastiera)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCentrale)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// contextMenuStrip1
        	// 
        	this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        			this.toolStripMenuItem2,
        			this.toolStripMenuItem1,
        			this.toolStripMenuItem3});
        	this.contextMenuStrip1.Name = "contextMenuStrip1";
        	this.contextMenuStrip1.Size = new System.Drawing.Size(114, 70);
        	// 
        	// toolStripMenuItem2
        	// 
        	this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
        	this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        	this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 22);
        	this.toolStripMenuItem2.Text = "Input";
        	this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
        	// 
        	// toolStripMenuItem1
        	// 
        	this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
        	this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        	this.toolStripMenuItem1.Size = new System.Drawing.Size(113, 22);
        	this.toolStripMenuItem1.Text = "Output";
        	this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
        	// 
        	// toolStripMenuItem3
        	// 
        	this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
        	this.toolStripMenuItem3.Name = "toolStripMenuItem3";
        	this.toolStripMenuItem3.Size = new System.Drawing.Size(113, 22);
        	this.toolStripMenuItem3.Text = "Elimina";
        	this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
        	// 
        	// toolTip1
        	// 
        	this.toolTip1.BackColor = System.Drawing.Color.Yellow;
        	// 
        	// lblPlaceHolder
        	// 
        	this.lblPlaceHolder.AutoSize = true;
        	this.lblPlaceHolder.Location = new System.Drawing.Point(965, 1200);
        	this.lblPlaceHolder.Name = "lblPlaceHolder";
        	this.lblPlaceHolder.Size = new System.Drawing.Size(N_TTX, 13);
        	this.lblPlaceHolder.TabIndex = 75;
        	this.lblPlaceHolder.Text = ".";
        	// 
        	// toolStrip1
        	// 
        	this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        			this.toolStripButton1,
        			this.toolStripButton2,
        			this.toolStripSeparator2,
        			this.toolStripButton3,
        			this.toolStripSeparator3,
        			this.toolStripButton4,
        			this.toolStripProgressBar1});
        	this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        	this.toolStrip1.Name = "toolStrip1";
        	this.toolStrip1.Size = new System.Drawing.Size(1502, 25);
        	this.toolStrip1.TabIndex = 76;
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
        	this.toolStripButton3.Visible = false;
        	// 
        	// toolStripSeparator3
        	// 
        	this.toolStripSeparator3.Name = "toolStripSeparator3";
        	this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
        	this.toolStripSeparator3.Visible = false;
        	// 
        	// toolStripButton4
        	// 
        	this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        	this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
        	this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
        	this.toolStripButton4.Name = "toolStripButton4";
        	this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
        	this.toolStripButton4.Text = "toolStripButton4";
        	this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
        	// 
        	// toolStripProgressBar1
        	// 
        	this.toolStripProgressBar1.Name = "toolStripProgressBar1";
        	this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
        	this.toolStripProgressBar1.Visible = false;
        	// 
        	// pnlDrawing
        	// 
        	this.pnlDrawing.AllowDrop = true;
        	this.pnlDrawing.BackColor = System.Drawing.Color.White;
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienS_D_Gen);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienG_D_Gen);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienS_Gen);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienG_Gen);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAriaWire_D);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAriaWire);
        	this.pnlDrawing.Controls.Add(this.pbOTT100_H);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAria_D);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienS_D);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienG_D);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienS);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAria);
        	this.pnlDrawing.Controls.Add(this.pbTastieraAlienG);
        	this.pnlDrawing.Controls.Add(this.pbVideoSensore);
        	this.pnlDrawing.Controls.Add(this.pbOTT100);
        	this.pnlDrawing.Controls.Add(this.pbXIR200);
        	this.pnlDrawing.Controls.Add(this.pbXDT200);
        	this.pnlDrawing.Controls.Add(this.pbDT200);
        	this.pnlDrawing.Controls.Add(this.pbMC200);
        	this.pnlDrawing.Controls.Add(this.pbcontattomagn);
        	this.pnlDrawing.Controls.Add(this.pbSensfumo);
        	this.pnlDrawing.Controls.Add(this.pbWirelessoff);
        	this.pnlDrawing.Controls.Add(this.PBwireless);
        	this.pnlDrawing.Controls.Add(this.pbCopy);
        	this.pnlDrawing.Controls.Add(this.pbTastieraD);
        	this.pnlDrawing.Controls.Add(this.pbEspansioneD);
        	this.pnlDrawing.Controls.Add(this.pbPaste);
        	this.pnlDrawing.Controls.Add(this.pbCut);
        	this.pnlDrawing.Controls.Add(this.pbDouble);
        	this.pnlDrawing.Controls.Add(this.pbIO);
        	this.pnlDrawing.Controls.Add(this.pbDescrizione);
        	this.pnlDrawing.Controls.Add(this.pbElimina);
        	this.pnlDrawing.Controls.Add(this.pbCentrale10Z);
        	this.pnlDrawing.Controls.Add(this.pbMorsettoSELO);
        	this.pnlDrawing.Controls.Add(this.pbMorsettoSELV);
        	this.pnlDrawing.Controls.Add(this.pbConnessioniO);
        	this.pnlDrawing.Controls.Add(this.pbMorsettoOFFO);
        	this.pnlDrawing.Controls.Add(this.pbMorsettoOFFV);
        	this.pnlDrawing.Controls.Add(this.pbConnessioniV);
        	this.pnlDrawing.Controls.Add(this.pbBadenia);
        	this.pnlDrawing.Controls.Add(this.pbSensore);
        	this.pnlDrawing.Controls.Add(this.pbEspansione);
        	this.pnlDrawing.Controls.Add(this.pbTastiera);
        	this.pnlDrawing.Controls.Add(this.pbCentrale);
        	this.pnlDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pnlDrawing.Location = new System.Drawing.Point(0, 25);
        	this.pnlDrawing.Name = "pnlDrawing";
        	this.pnlDrawing.Size = new System.Drawing.Size(1502, 1188);
        	this.pnlDrawing.TabIndex = 78;
        	this.pnlDrawing.Click += new System.EventHandler(this.pnlDrawing_Click);
        	this.pnlDrawing.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDrawing_DragDrop);
        	this.pnlDrawing.DoubleClick += new System.EventHandler(this.pnlDrawing_DoubleClick);
        	this.pnlDrawing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlDrawing_MouseMove);
        	// 
        	// pbTastieraAlienS_D_Gen
        	// 
        	this.pbTastieraAlienS_D_Gen.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienS_D_Gen.Image")));
        	this.pbTastieraAlienS_D_Gen.Location = new System.Drawing.Point(846, 406);
        	this.pbTastieraAlienS_D_Gen.Name = "pbTastieraAlienS_D_Gen";
        	this.pbTastieraAlienS_D_Gen.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienS_D_Gen.TabIndex = 127;
        	this.pbTastieraAlienS_D_Gen.TabStop = false;
        	this.pbTastieraAlienS_D_Gen.Visible = false;
        	// 
        	// pbTastieraAlienG_D_Gen
        	// 
        	this.pbTastieraAlienG_D_Gen.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienG_D_Gen.Image")));
        	this.pbTastieraAlienG_D_Gen.Location = new System.Drawing.Point(706, 406);
        	this.pbTastieraAlienG_D_Gen.Name = "pbTastieraAlienG_D_Gen";
        	this.pbTastieraAlienG_D_Gen.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienG_D_Gen.TabIndex = 126;
        	this.pbTastieraAlienG_D_Gen.TabStop = false;
        	this.pbTastieraAlienG_D_Gen.Visible = false;
        	// 
        	// pbTastieraAlienS_Gen
        	// 
        	this.pbTastieraAlienS_Gen.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienS_Gen.Image")));
        	this.pbTastieraAlienS_Gen.Location = new System.Drawing.Point(846, 288);
        	this.pbTastieraAlienS_Gen.Name = "pbTastieraAlienS_Gen";
        	this.pbTastieraAlienS_Gen.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienS_Gen.TabIndex = 125;
        	this.pbTastieraAlienS_Gen.TabStop = false;
        	this.pbTastieraAlienS_Gen.Visible = false;
        	// 
        	// pbTastieraAlienG_Gen
        	// 
        	this.pbTastieraAlienG_Gen.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienG_Gen.Image")));
        	this.pbTastieraAlienG_Gen.Location = new System.Drawing.Point(706, 288);
        	this.pbTastieraAlienG_Gen.Name = "pbTastieraAlienG_Gen";
        	this.pbTastieraAlienG_Gen.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienG_Gen.TabIndex = 124;
        	this.pbTastieraAlienG_Gen.TabStop = false;
        	this.pbTastieraAlienG_Gen.Visible = false;
        	// 
        	// pbTastieraAriaWire_D
        	// 
        	this.pbTastieraAriaWire_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAriaWire_D.Image")));
        	this.pbTastieraAriaWire_D.Location = new System.Drawing.Point(1126, 170);
        	this.pbTastieraAriaWire_D.Name = "pbTastieraAriaWire_D";
        	this.pbTastieraAriaWire_D.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAriaWire_D.TabIndex = 123;
        	this.pbTastieraAriaWire_D.TabStop = false;
        	this.pbTastieraAriaWire_D.Visible = false;
        	// 
        	// pbTastieraAriaWire
        	// 
        	this.pbTastieraAriaWire.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAriaWire.Image")));
        	this.pbTastieraAriaWire.Location = new System.Drawing.Point(1126, 52);
        	this.pbTastieraAriaWire.Name = "pbTastieraAriaWire";
        	this.pbTastieraAriaWire.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAriaWire.TabIndex = 122;
        	this.pbTastieraAriaWire.TabStop = false;
        	this.pbTastieraAriaWire.Visible = false;
        	// 
        	// pbOTT100_H
        	// 
        	this.pbOTT100_H.Image = ((System.Drawing.Image)(resources.GetObject("pbOTT100_H.Image")));
        	this.pbOTT100_H.InitialImage = null;
        	this.pbOTT100_H.Location = new System.Drawing.Point(483, 174);
        	this.pbOTT100_H.Name = "pbOTT100_H";
        	this.pbOTT100_H.Size = new System.Drawing.Size(32, 32);
        	this.pbOTT100_H.TabIndex = 121;
        	this.pbOTT100_H.TabStop = false;
        	this.pbOTT100_H.Visible = false;
        	// 
        	// pbTastieraAria_D
        	// 
        	this.pbTastieraAria_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAria_D.Image")));
        	this.pbTastieraAria_D.Location = new System.Drawing.Point(986, 170);
        	this.pbTastieraAria_D.Name = "pbTastieraAria_D";
        	this.pbTastieraAria_D.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAria_D.TabIndex = 120;
        	this.pbTastieraAria_D.TabStop = false;
        	this.pbTastieraAria_D.Visible = false;
        	// 
        	// pbTastieraAlienS_D
        	// 
        	this.pbTastieraAlienS_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienS_D.Image")));
        	this.pbTastieraAlienS_D.Location = new System.Drawing.Point(846, 170);
        	this.pbTastieraAlienS_D.Name = "pbTastieraAlienS_D";
        	this.pbTastieraAlienS_D.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienS_D.TabIndex = 119;
        	this.pbTastieraAlienS_D.TabStop = false;
        	this.pbTastieraAlienS_D.Visible = false;
        	// 
        	// pbTastieraAlienG_D
        	// 
        	this.pbTastieraAlienG_D.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienG_D.Image")));
        	this.pbTastieraAlienG_D.Location = new System.Drawing.Point(706, 170);
        	this.pbTastieraAlienG_D.Name = "pbTastieraAlienG_D";
        	this.pbTastieraAlienG_D.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienG_D.TabIndex = 118;
        	this.pbTastieraAlienG_D.TabStop = false;
        	this.pbTastieraAlienG_D.Visible = false;
        	// 
        	// pbTastieraAlienS
        	// 
        	this.pbTastieraAlienS.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienS.Image")));
        	this.pbTastieraAlienS.Location = new System.Drawing.Point(846, 52);
        	this.pbTastieraAlienS.Name = "pbTastieraAlienS";
        	this.pbTastieraAlienS.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienS.TabIndex = 117;
        	this.pbTastieraAlienS.TabStop = false;
        	this.pbTastieraAlienS.Visible = false;
        	// 
        	// pbTastieraAria
        	// 
        	this.pbTastieraAria.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAria.Image")));
        	this.pbTastieraAria.Location = new System.Drawing.Point(986, 52);
        	this.pbTastieraAria.Name = "pbTastieraAria";
        	this.pbTastieraAria.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAria.TabIndex = 116;
        	this.pbTastieraAria.TabStop = false;
        	this.pbTastieraAria.Visible = false;
        	// 
        	// pbTastieraAlienG
        	// 
        	this.pbTastieraAlienG.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraAlienG.Image")));
        	this.pbTastieraAlienG.Location = new System.Drawing.Point(706, 52);
        	this.pbTastieraAlienG.Name = "pbTastieraAlienG";
        	this.pbTastieraAlienG.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraAlienG.TabIndex = 115;
        	this.pbTastieraAlienG.TabStop = false;
        	this.pbTastieraAlienG.Visible = false;
        	// 
        	// pbVideoSensore
        	// 
        	this.pbVideoSensore.Image = ((System.Drawing.Image)(resources.GetObject("pbVideoSensore.Image")));
        	this.pbVideoSensore.InitialImage = null;
        	this.pbVideoSensore.Location = new System.Drawing.Point(555, 468);
        	this.pbVideoSensore.Name = "pbVideoSensore";
        	this.pbVideoSensore.Size = new System.Drawing.Size(32, 32);
        	this.pbVideoSensore.TabIndex = 114;
        	this.pbVideoSensore.TabStop = false;
        	this.pbVideoSensore.Visible = false;
        	// 
        	// pbOTT100
        	// 
        	this.pbOTT100.Image = ((System.Drawing.Image)(resources.GetObject("pbOTT100.Image")));
        	this.pbOTT100.InitialImage = null;
        	this.pbOTT100.Location = new System.Drawing.Point(523, 174);
        	this.pbOTT100.Name = "pbOTT100";
        	this.pbOTT100.Size = new System.Drawing.Size(32, 32);
        	this.pbOTT100.TabIndex = 113;
        	this.pbOTT100.TabStop = false;
        	this.pbOTT100.Visible = false;
        	// 
        	// pbXIR200
        	// 
        	this.pbXIR200.Image = ((System.Drawing.Image)(resources.GetObject("pbXIR200.Image")));
        	this.pbXIR200.InitialImage = null;
        	this.pbXIR200.Location = new System.Drawing.Point(523, 212);
        	this.pbXIR200.Name = "pbXIR200";
        	this.pbXIR200.Size = new System.Drawing.Size(32, 32);
        	this.pbXIR200.TabIndex = 112;
        	this.pbXIR200.TabStop = false;
        	this.pbXIR200.Visible = false;
        	// 
        	// pbXDT200
        	// 
        	this.pbXDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbXDT200.Image")));
        	this.pbXDT200.InitialImage = null;
        	this.pbXDT200.Location = new System.Drawing.Point(523, 250);
        	this.pbXDT200.Name = "pbXDT200";
        	this.pbXDT200.Size = new System.Drawing.Size(32, 32);
        	this.pbXDT200.TabIndex = 111;
        	this.pbXDT200.TabStop = false;
        	this.pbXDT200.Visible = false;
        	// 
        	// pbDT200
        	// 
        	this.pbDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbDT200.Image")));
        	this.pbDT200.InitialImage = null;
        	this.pbDT200.Location = new System.Drawing.Point(523, 288);
        	this.pbDT200.Name = "pbDT200";
        	this.pbDT200.Size = new System.Drawing.Size(32, 32);
        	this.pbDT200.TabIndex = 110;
        	this.pbDT200.TabStop = false;
        	this.pbDT200.Visible = false;
        	// 
        	// pbMC200
        	// 
        	this.pbMC200.Image = ((System.Drawing.Image)(resources.GetObject("pbMC200.Image")));
        	this.pbMC200.InitialImage = null;
        	this.pbMC200.Location = new System.Drawing.Point(523, 335);
        	this.pbMC200.Name = "pbMC200";
        	this.pbMC200.Size = new System.Drawing.Size(32, 32);
        	this.pbMC200.TabIndex = 109;
        	this.pbMC200.TabStop = false;
        	this.pbMC200.Visible = false;
        	// 
        	// pbcontattomagn
        	// 
        	this.pbcontattomagn.Image = ((System.Drawing.Image)(resources.GetObject("pbcontattomagn.Image")));
        	this.pbcontattomagn.InitialImage = null;
        	this.pbcontattomagn.Location = new System.Drawing.Point(522, 382);
        	this.pbcontattomagn.Name = "pbcontattomagn";
        	this.pbcontattomagn.Size = new System.Drawing.Size(32, 32);
        	this.pbcontattomagn.TabIndex = 108;
        	this.pbcontattomagn.TabStop = false;
        	this.pbcontattomagn.Visible = false;
        	// 
        	// pbSensfumo
        	// 
        	this.pbSensfumo.Image = ((System.Drawing.Image)(resources.GetObject("pbSensfumo.Image")));
        	this.pbSensfumo.InitialImage = null;
        	this.pbSensfumo.Location = new System.Drawing.Point(522, 430);
        	this.pbSensfumo.Name = "pbSensfumo";
        	this.pbSensfumo.Size = new System.Drawing.Size(32, 32);
        	this.pbSensfumo.TabIndex = 107;
        	this.pbSensfumo.TabStop = false;
        	this.pbSensfumo.Visible = false;
        	// 
        	// pbWirelessoff
        	// 
        	this.pbWirelessoff.Image = ((System.Drawing.Image)(resources.GetObject("pbWirelessoff.Image")));
        	this.pbWirelessoff.Location = new System.Drawing.Point(518, 635);
        	this.pbWirelessoff.Name = "pbWirelessoff";
        	this.pbWirelessoff.Size = new System.Drawing.Size(100, 70);
        	this.pbWirelessoff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        	this.pbWirelessoff.TabIndex = 106;
        	this.pbWirelessoff.TabStop = false;
        	this.pbWirelessoff.Visible = false;
        	// 
        	// PBwireless
        	// 
        	this.PBwireless.Image = ((System.Drawing.Image)(resources.GetObject("PBwireless.Image")));
        	this.PBwireless.Location = new System.Drawing.Point(412, 635);
        	this.PBwireless.Name = "PBwireless";
        	this.PBwireless.Size = new System.Drawing.Size(100, 70);
        	this.PBwireless.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        	this.PBwireless.TabIndex = 105;
        	this.PBwireless.TabStop = false;
        	this.PBwireless.Visible = false;
        	// 
        	// pbCopy
        	// 
        	this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
        	this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
        	this.pbCopy.InitialImage = null;
        	this.pbCopy.Location = new System.Drawing.Point(593, 618);
        	this.pbCopy.Name = "pbCopy";
        	this.pbCopy.Size = new System.Drawing.Size(16, 18);
        	this.pbCopy.TabIndex = 104;
        	this.pbCopy.TabStop = false;
        	this.pbCopy.Visible = false;
        	// 
        	// pbTastieraD
        	// 
        	this.pbTastieraD.Image = ((System.Drawing.Image)(resources.GetObject("pbTastieraD.Image")));
        	this.pbTastieraD.Location = new System.Drawing.Point(566, 170);
        	this.pbTastieraD.Name = "pbTastieraD";
        	this.pbTastieraD.Size = new System.Drawing.Size(134, 112);
        	this.pbTastieraD.TabIndex = 103;
        	this.pbTastieraD.TabStop = false;
        	this.pbTastieraD.Visible = false;
        	// 
        	// pbEspansioneD
        	// 
        	this.pbEspansioneD.Image = ((System.Drawing.Image)(resources.GetObject("pbEspansioneD.Image")));
        	this.pbEspansioneD.Location = new System.Drawing.Point(302, 635);
        	this.pbEspansioneD.Name = "pbEspansioneD";
        	this.pbEspansioneD.Size = new System.Drawing.Size(100, 70);
        	this.pbEspansioneD.TabIndex = 102;
        	this.pbEspansioneD.TabStop = false;
        	this.pbEspansioneD.Visible = false;
        	// 
        	// pbPaste
        	// 
        	this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
        	this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
        	this.pbPaste.InitialImage = null;
        	this.pbPaste.Location = new System.Drawing.Point(631, 584);
        	this.pbPaste.Name = "pbPaste";
        	this.pbPaste.Size = new System.Drawing.Size(16, 18);
        	this.pbPaste.TabIndex = 101;
        	this.pbPaste.TabStop = false;
        	this.pbPaste.Visible = false;
        	// 
        	// pbCut
        	// 
        	this.pbCut.Image = ((System.Drawing.Image)(resources.GetObject("pbCut.Image")));
        	this.pbCut.InitialImage = null;
        	this.pbCut.Location = new System.Drawing.Point(630, 562);
        	this.pbCut.Name = "pbCut";
        	this.pbCut.Size = new System.Drawing.Size(16, 18);
        	this.pbCut.TabIndex = 100;
        	this.pbCut.TabStop = false;
        	this.pbCut.Visible = false;
        	// 
        	// pbDouble
        	// 
        	this.pbDouble.Image = ((System.Drawing.Image)(resources.GetObject("pbDouble.Image")));
        	this.pbDouble.InitialImage = null;
        	this.pbDouble.Location = new System.Drawing.Point(523, 584);
        	this.pbDouble.Name = "pbDouble";
        	this.pbDouble.Size = new System.Drawing.Size(32, 32);
        	this.pbDouble.TabIndex = 99;
        	this.pbDouble.TabStop = false;
        	this.pbDouble.Visible = false;
        	// 
        	// pbIO
        	// 
        	this.pbIO.Image = ((System.Drawing.Image)(resources.GetObject("pbIO.Image")));
        	this.pbIO.InitialImage = null;
        	this.pbIO.Location = new System.Drawing.Point(523, 546);
        	this.pbIO.Name = "pbIO";
        	this.pbIO.Size = new System.Drawing.Size(32, 32);
        	this.pbIO.TabIndex = 98;
        	this.pbIO.TabStop = false;
        	this.pbIO.Visible = false;
        	// 
        	// pbDescrizione
        	// 
        	this.pbDescrizione.Image = ((System.Drawing.Image)(resources.GetObject("pbDescrizione.Image")));
        	this.pbDescrizione.InitialImage = null;
        	this.pbDescrizione.Location = new System.Drawing.Point(593, 586);
        	this.pbDescrizione.Name = "pbDescrizione";
        	this.pbDescrizione.Size = new System.Drawing.Size(32, 26);
        	this.pbDescrizione.TabIndex = 97;
        	this.pbDescrizione.TabStop = false;
        	this.pbDescrizione.Visible = false;
        	// 
        	// pbElimina
        	// 
        	this.pbElimina.Image = ((System.Drawing.Image)(resources.GetObject("pbElimina.Image")));
        	this.pbElimina.InitialImage = null;
        	this.pbElimina.Location = new System.Drawing.Point(595, 562);
        	this.pbElimina.Name = "pbElimina";
        	this.pbElimina.Size = new System.Drawing.Size(16, 18);
        	this.pbElimina.TabIndex = 96;
        	this.pbElimina.TabStop = false;
        	this.pbElimina.Visible = false;
        	// 
        	// pbCentrale10Z
        	// 
        	this.pbCentrale10Z.Image = ((System.Drawing.Image)(resources.GetObject("pbCentrale10Z.Image")));
        	this.pbCentrale10Z.Location = new System.Drawing.Point(3, 392);
        	this.pbCentrale10Z.Name = "pbCentrale10Z";
        	this.pbCentrale10Z.Size = new System.Drawing.Size(278, 108);
        	this.pbCentrale10Z.TabIndex = 95;
        	this.pbCentrale10Z.TabStop = false;
        	this.pbCentrale10Z.Visible = false;
        	// 
        	// pbMorsettoSELO
        	// 
        	this.pbMorsettoSELO.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoSELO.Image")));
        	this.pbMorsettoSELO.InitialImage = null;
        	this.pbMorsettoSELO.Location = new System.Drawing.Point(617, 516);
        	this.pbMorsettoSELO.Name = "pbMorsettoSELO";
        	this.pbMorsettoSELO.Size = new System.Drawing.Size(18, 24);
        	this.pbMorsettoSELO.TabIndex = 93;
        	this.pbMorsettoSELO.TabStop = false;
        	this.pbMorsettoSELO.Visible = false;
        	// 
        	// pbMorsettoSELV
        	// 
        	this.pbMorsettoSELV.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoSELV.Image")));
        	this.pbMorsettoSELV.InitialImage = null;
        	this.pbMorsettoSELV.Location = new System.Drawing.Point(614, 476);
        	this.pbMorsettoSELV.Name = "pbMorsettoSELV";
        	this.pbMorsettoSELV.Size = new System.Drawing.Size(MAX_NUM_TTX, 24);
        	this.pbMorsettoSELV.TabIndex = 92;
        	this.pbMorsettoSELV.TabStop = false;
        	this.pbMorsettoSELV.Visible = false;
        	// 
        	// pbConnessioniO
        	// 
        	this.pbConnessioniO.Image = ((System.Drawing.Image)(resources.GetObject("pbConnessioniO.Image")));
        	this.pbConnessioniO.InitialImage = null;
        	this.pbConnessioniO.Location = new System.Drawing.Point(462, 609);
        	this.pbConnessioniO.Name = "pbConnessioniO";
        	this.pbConnessioniO.Size = new System.Drawing.Size(50, 8);
        	this.pbConnessioniO.TabIndex = 91;
        	this.pbConnessioniO.TabStop = false;
        	this.pbConnessioniO.Visible = false;
        	// 
        	// pbMorsettoOFFO
        	// 
        	this.pbMorsettoOFFO.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoOFFO.Image")));
        	this.pbMorsettoOFFO.InitialImage = null;
        	this.pbMorsettoOFFO.Location = new System.Drawing.Point(593, 516);
        	this.pbMorsettoOFFO.Name = "pbMorsettoOFFO";
        	this.pbMorsettoOFFO.Size = new System.Drawing.Size(18, 24);
        	this.pbMorsettoOFFO.TabIndex = 90;
        	this.pbMorsettoOFFO.TabStop = false;
        	this.pbMorsettoOFFO.Visible = false;
        	// 
        	// pbMorsettoOFFV
        	// 
        	this.pbMorsettoOFFV.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoOFFV.Image")));
        	this.pbMorsettoOFFV.InitialImage = null;
        	this.pbMorsettoOFFV.Location = new System.Drawing.Point(593, 476);
        	this.pbMorsettoOFFV.Name = "pbMorsettoOFFV";
        	this.pbMorsettoOFFV.Size = new System.Drawing.Size(MAX_NUM_TTX, 24);
        	this.pbMorsettoOFFV.TabIndex = 89;
        	this.pbMorsettoOFFV.TabStop = false;
        	this.pbMorsettoOFFV.Visible = false;
        	// 
        	// pbConnessioniV
        	// 
        	this.pbConnessioniV.Image = ((System.Drawing.Image)(resources.GetObject("pbConnessioniV.Image")));
        	this.pbConnessioniV.InitialImage = null;
        	this.pbConnessioniV.Location = new System.Drawing.Point(483, 536);
        	this.pbConnessioniV.Name = "pbConnessioniV";
        	this.pbConnessioniV.Size = new System.Drawing.Size(8, 50);
        	this.pbConnessioniV.TabIndex = 88;
        	this.pbConnessioniV.TabStop = false;
        	this.pbConnessioniV.Visible = false;
        	// 
        	// pbBadenia
        	// 
        	this.pbBadenia.Image = ((System.Drawing.Image)(resources.GetObject("pbBadenia.Image")));
        	this.pbBadenia.InitialImage = null;
        	this.pbBadenia.Location = new System.Drawing.Point(522, 508);
        	this.pbBadenia.Name = "pbBadenia";
        	this.pbBadenia.Size = new System.Drawing.Size(32, 32);
        	this.pbBadenia.TabIndex = 87;
        	this.pbBadenia.TabStop = false;
        	this.pbBadenia.Visible = false;
        	// 
        	// pbSensore
        	// 
        	this.pbSensore.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore.Image")));
        	this.pbSensore.InitialImage = null;
        	this.pbSensore.Location = new System.Drawing.Point(522, 468);
        	this.pbSensore.Name = "pbSensore";
        	this.pbSensore.Size = new System.Drawing.Size(32, 32);
        	this.pbSensore.TabIndex = 86;
        	this.pbSensore.TabStop = false;
        	this.pbSensore.Visible = false;
        	// 
        	// pbEspansione
        	// 
        	this.pbEspansione.Image = ((System.Drawing.Image)(resources.GetObject("pbEspansione.Image")));
        	this.pbEspansione.Location = new System.Drawing.Point(302, 559);
        	this.pbEspansione.Name = "pbEspansione";
        	this.pbEspansione.Size = new System.Drawing.Size(100, 70);
        	this.pbEspansione.TabIndex = 32;
        	this.pbEspansione.TabStop = false;
        	this.pbEspansione.Visible = false;
        	// 
        	// pbTastiera
        	// 
        	this.pbTastiera.Image = ((System.Drawing.Image)(resources.GetObject("pbTastiera.Image")));
        	this.pbTastiera.Location = new System.Drawing.Point(566, 52);
        	this.pbTastiera.Name = "pbTastiera";
        	this.pbTastiera.Size = new System.Drawing.Size(134, 112);
        	this.pbTastiera.TabIndex = 31;
        	this.pbTastiera.TabStop = false;
        	this.pbTastiera.Visible = false;
        	// 
        	// pbCentrale
        	// 
        	this.pbCentrale.Image = ((System.Drawing.Image)(resources.GetObject("pbCentrale.Image")));
        	this.pbCentrale.Location = new System.Drawing.Point(3, 509);
        	this.pbCentrale.Name = "pbCentrale";
        	this.pbCentrale.Size = new System.Drawing.Size(217, 108);
        	this.pbCentrale.TabIndex = 30;
        	this.pbCentrale.TabStop = false;
        	this.pbCentrale.Visible = false;
        	// 
        	// pictureBox52
        	// 
        	this.pictureBox52.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox52.Image")));
        	this.pictureBox52.InitialImage = null;
        	this.pictureBox52.Location = new System.Drawing.Point(865, 846);
        	this.pictureBox52.Name = "pictureBox52";
        	this.pictureBox52.Size = new System.Drawing.Size(38, 37);
        	this.pictureBox52.TabIndex = 74;
        	this.pictureBox52.TabStop = false;
        	// 
        	// pictureBox53
        	// 
        	this.pictureBox53.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox53.Image")));
        	this.pictureBox53.InitialImage = null;
        	this.pictureBox53.Location = new System.Drawing.Point(840, 880);
        	this.pictureBox53.Name = "pictureBox53";
        	this.pictureBox53.Size = new System.Drawing.Size(38, 37);
        	this.pictureBox53.TabIndex = 73;
        	this.pictureBox53.TabStop = false;
        	// 
        	// pictureBox54
        	// 
        	this.pictureBox54.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox54.Image")));
        	this.pictureBox54.InitialImage = null;
        	this.pictureBox54.Location = new System.Drawing.Point(807, 846);
        	this.pictureBox54.Name = "pictureBox54";
        	this.pictureBox54.Size = new System.Drawing.Size(38, 37);
        	this.pictureBox54.TabIndex = 72;
        	this.pictureBox54.TabStop = false;
        	// 
        	// pictureBox55
        	// 
        	this.pictureBox55.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox55.Image")));
        	this.pictureBox55.InitialImage = null;
        	this.pictureBox55.Location = new System.Drawing.Point(778, 880);
        	this.pictureBox55.Name = "pictureBox55";
        	this.pictureBox55.Size = new System.Drawing.Size(38, 37);
        	this.pictureBox55.TabIndex = 71;
        	this.pictureBox55.TabStop = false;
        	// 
        	// pictureBox56
        	// 
        	this.pictureBox56.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox56.Image")));
        	this.pictureBox56.InitialImage = null;
        	this.pictureBox56.Location = new System.Drawing.Point(746, 846);
        	this.pictureBox56.Name = "pictureBox56";
        	this.pictureBox56.Size = new System.Drawing.Size(38, 37);
        	this.pictureBox56.TabIndex = 70;
        	this.pictureBox56.TabStop = false;
        	// 
        	// pictureBox26
        	// 
        	this.pictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox26.Image")));
        	this.pictureBox26.Location = new System.Drawing.Point(426, 739);
        	this.pictureBox26.Name = "pictureBox26";
        	this.pictureBox26.Size = new System.Drawing.Size(155, 106);
        	this.pictureBox26.TabIndex = 43;
        	this.pictureBox26.TabStop = false;
        	// 
        	// pictureBox27
        	// 
        	this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
        	this.pictureBox27.Location = new System.Drawing.Point(265, 739);
        	this.pictureBox27.Name = "pictureBox27";
        	this.pictureBox27.Size = new System.Drawing.Size(155, 106);
        	this.pictureBox27.TabIndex = 42;
        	this.pictureBox27.TabStop = false;
        	// 
        	// Living_Terminali
        	// 
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        	this.AutoScroll = true;
        	this.ClientSize = new System.Drawing.Size(1519, 746);
        	this.Controls.Add(this.pnlDrawing);
        	this.Controls.Add(this.toolStrip1);
        	this.Controls.Add(this.lblPlaceHolder);
        	this.Controls.Add(this.pictureBox52);
        	this.Controls.Add(this.pictureBox53);
        	this.Controls.Add(this.pictureBox54);
        	this.Controls.Add(this.pictureBox55);
        	this.Controls.Add(this.pictureBox56);
        	this.Controls.Add(this.pictureBox26);
        	this.Controls.Add(this.pictureBox27);
        	this.Name = "Living_Terminali";
        	this.Text = "Living_Terminali";
        	this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Terminali_FormClosing);
        	this.Load += new System.EventHandler(this.Living_Terminali_Load);
        	this.contextMenuStrip1.ResumeLayout(false);
        	this.toolStrip1.ResumeLayout(false);
        	this.toolStrip1.PerformLayout();
        	this.pnlDrawing.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_D_Gen)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_D_Gen)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_Gen)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_Gen)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire_D)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAriaWire)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbOTT100_H)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria_D)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS_D)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG_D)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienS)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAria)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraAlienG)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbVideoSensore)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbOTT100)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbXIR200)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbDT200)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMC200)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbcontattomagn)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbWirelessoff)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.PBwireless)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastieraD)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbEspansioneD)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCut)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbDouble)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbIO)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbDescrizione)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbElimina)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCentrale10Z)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELO)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELV)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbConnessioniO)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFV)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbBadenia)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbSensore)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbEspansione)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbTastiera)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pbCentrale)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        /// <summary>
        /// Reloads one event from the default-events database that matches the firmware and, for
        /// 6.0 and unknown versions, the selected default template.
        /// </summary>
        private void PulisciEvento(int IDEvento, int TermFisico)
        {
            // A new loader is created on every call, and nothing from it is kept after the method
            // returns.
            Load_default _loadDefault = new Load_default();
            // The switch below has a default branch, so the file name is always set before it is
            // used.
            string _nomeFileEventi = "";

            // Each VERSIONE_ constant is compared with a three-character prefix, so it can only
            // match if it is exactly three characters long.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case DefinizioniCentrale7.VERSIONE_1_0:
                    _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_1;
                    break;

                // VERSIONE_2_0 and VERSIONE_21 share DEFAULT_EVENTI_2.
                case DefinizioniCentrale7.VERSIONE_2_0:
                case DefinizioniCentrale7.VERSIONE_21:
                    _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_2;
                    break;

                case DefinizioniCentrale7.VERSIONE_3_0:
                    _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_3;
                    break;

                case DefinizioniCentrale7.VERSIONE_4_0:
                    _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_4;
                    break;

                case DefinizioniCentrale7.VERSIONE_5_0:
                    _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_5;
                    break;

                // VERSIONE_51 has its own file, separate from VERSIONE_5_0.
                case DefinizioniCentrale7.VERSIONE_51:
                    _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_51;
                    break;

                case DefinizioniCentrale7.VERSIONE_60:
                    // Template "0" and any unrecognised template both map to the 6.0 default file.
                    switch (this._DatiGlobali.DefaultTemplate)
                    {
                        case "0"://Default
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_0;
                            break;
                        case "1":
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_1;
                            break;
                        case "2":
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_2;
                            break;
                        case "3":
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_3;
                            break;
                        default:
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_0;
                            break;
                    }
                    break;

                // Unknown firmware versions are treated like 6.0 when choosing the file.
                default:
                    // Same template choice as in the VERSIONE_60 branch above.
                    switch (this._DatiGlobali.DefaultTemplate)
                    {
                        case "0"://Default
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_0;
                            break;
                        case "1":
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_1;
                            break;
                        case "2":
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_2;
                            break;
                        case "3":
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_3;
                            break;
                        default:
                            _nomeFileEventi = DefinizioniCentrale7.DEFAULT_EVENTI_6_0;
                            break;
                    }
                    break;
            }

            // 0xff means the model has no default table. The method then leaves the event
            // untouched and never opens the database.
            Byte modello = 0xff;

            // The four tests are separate ifs, so if two MODELLO_ constants were equal, the last
            // matching test would decide the table.
            if (_cliente.Modello == DefinizioniCentrale7.MODELLO_1) modello = DefinizioniCentrale7.TABELLA_MODELLO_1;
            if (_cliente.Modello == DefinizioniCentrale7.MODELLO_0) modello = DefinizioniCentrale7.TABELLA_MODELLO_0;
            if (_cliente.Modello == DefinizioniCentrale7.MODELLO_3) modello = DefinizioniCentrale7.TABELLA_MODELLO_3;
            if (_cliente.Modello == DefinizioniCentrale7.MODELLO_2) modello = DefinizioniCentrale7.TABELLA_MODELLO_2;

            if (modello == 0xff) return;

            // The connection is created unopened, and ApriChiudiConnessione receives it by ref.
            FbConnection connection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The file path is path_data joined with the file name without a separator, so
            // path_data must end with one.
            if (myLib.general.ApriChiudiConnessione(ref connection, "SYSDBA", "masterkey", _DatiGlobali.path_data + _nomeFileEventi, true))
            {
                // Firmware 1.x to 3.0 use the older single-event loader. Everything else uses the
                // version 4 layout.
                switch (_cliente.Firmware.Substring(0, 3))
                {
                    // This switch reads the same prefix again, so the loader always matches the
                    // file chosen above. Files for 1.0 to 3.0 go to the older loader.
                    case DefinizioniCentrale7.VERSIONE_1_0:
                    case DefinizioniCentrale7.VERSIONE_2_0:
                    case DefinizioniCentrale7.VERSIONE_21:
                    case DefinizioniCentrale7.VERSIONE_3_0:
                        // _ram goes by ref, so the loader writes the reloaded event straight into
                        // the shared RAM image that the rest of the screen reads.
                        _loadDefault.LoadEventoSingolo_1_2_3(IDEvento, modello, connection, ref _ram);
                        break;
                    case DefinizioniCentrale7.VERSIONE_4_0:
                    case DefinizioniCentrale7.VERSIONE_5_0:
                    case DefinizioniCentrale7.VERSIONE_51:
                    case DefinizioniCentrale7.VERSIONE_60:
                        _loadDefault.LoadEventoSingolo_4(IDEvento, modello, connection, ref _ram);
                        break;
                    default:
                        // Unknown firmware was given a 6.x file above, and here it gets the
                        // matching version 4 loader.
                        _loadDefault.LoadEventoSingolo_4(IDEvento, modello, connection, ref _ram);
                        break;
                }
            }
            // Close runs whether or not the open succeeded.
            connection.Close();
        }
        /// <summary>
        /// The logical terminal of the drop target is deleted and a new one is inserted at the
        /// dragged terminal's physical position. Zones are re-sorted after each step, so the insert
        /// works on a compacted list.
        /// </summary>
        private void ScambiaTerminaliLogici(int Device1, int ordDevice1, int Terminale1,
                                            int Device2, int ordDevice2, int Terminale2, Byte StatoTerminale)
        {
            // The names cross over. posizioneVettFisici1 is the physical index on the drop-target
            // side (Device2), and posizioneVettFisici2 is the one on the dragged side (Device1).
            int posizioneVettFisici1 = 0;
            int posizioneVettFisici2 = 0;
            posizioneVettFisici1 = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device2, (Int16)ordDevice2, (Int16)Terminale2);
            posizioneVettFisici2 = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device1, (Int16)ordDevice1, (Int16)Terminale1);

            // The target's logical terminal is deleted first. This frees its entry before the
            // dragged terminal's type is inserted.
            EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device2, (Int16)ordDevice2, (Int16)Terminale2));
            // Zones are compacted before the insert, so InserisciTerminaleLogico never sees the
            // gap left by the delete.
            Sort_Zones();
            // StatoTerminale is the dragged state digit. The -2 converts it to the type
            // InserisciTerminaleLogico expects, so the state must be at least 2 or the byte
            // conversion throws.
            InserisciTerminaleLogico(Convert.ToInt16(posizioneVettFisici2), Convert.ToByte(StatoTerminale - 2));
            // A second sort puts the newly inserted terminal in order among the rest.
            Sort_Zones();
            // Component palettes are enabled only while free logical terminals remain.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            // Repaints with the new enable state. The slot model is not rebuilt here, unlike in
            // StructToForm.
            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Maps a click at (X, Y) on the wiring drawing to a device type in Device, a position in
        /// ordDevice and a terminal in Terminale. The incoming values of the three ref arguments
        /// are never read. Device is 0 or 3 for the central unit, 1 for the two-column device list
        /// and 2 for the five-column module grid.
        /// </summary>
        private void ElaboraSelezione(int X, int Y, ref int Device, ref int ordDevice, ref int Terminale)
        {
            // All three outputs start at -1. A click outside every area, or on the area of a
            // device that EsisteDevice reports as absent, therefore returns -1 in all of them. A
            // click inside a present device but between its terminals sets Device and ordDevice
            // and leaves Terminale at -1.
            Device = -1;
            ordDevice = -1;
            Terminale = -1;
            // The tests are separate ifs with no else, so if two areas overlapped, the last
            // matching block would win. The areas do not overlap. The central unit stays left of X
            // 296 and above Y 115. The device list spans X 45 to 367 from Y 203 down. The module
            // grid starts at X 377. This block applies only when TipoCentrale is 0. The last block
            // handles 1, and any other value leaves the central unit unselectable.
            if (X >= 20 && X <= 200 && Y >= 5 && Y <= 114 && currimpianto.TipoCentrale == 0)
			{
				// EsisteDevice position 0 is the central unit for both central types.
				if (EsisteDevice(0))
				{
					// Device 0 here. The ten-terminal central unit at the end of the method
					// reports 3 instead.
					Device = 0;
					ordDevice = 0;
					// The three left-hand terminals are numbered 11, 12 and 13, and the five after
					// them 0 to 4, left to right. All share the Y band 88 to 113, inside the
					// area's bottom edge of 114.
					if (X >= 22 && X <= 36 && Y >= 88 && Y <= 113)
					{
						// Terminals 11 to 13 sit left of terminals 0 to 4. For example, a point at
						// X 50, Y 100 falls in 43 to 58 and gives 12.
						Terminale = 11;
					}
					if (X >= 43 && X <= 58 && Y >= 88 && Y <= 113)
					{
						Terminale = 12;
					}
					if (X >= 64 && X <= 80 && Y >= 88 && Y <= 113)
					{
						Terminale = 13;
					}
					// Terminals 0 to 4 are 18 to 19 pixels wide, separated by gaps of about 3
					// pixels. A click in a gap keeps Terminale at -1.
					if (X >= 85 && X <= 102 && Y >= 88 && Y <= 113)
					{
						// Terminal 0 runs from 85 to 102 and terminal 1 starts at 106, so a point
						// at X 104 lands in the gap and keeps -1.
						Terminale = 0;
					}
					if (X >= 106 && X <= 124 && Y >= 88 && Y <= 113)
					{
						Terminale = 1;
					}
					if (X >= 128 && X <= 146 && Y >= 88 && Y <= 113)
					{
						Terminale = 2;
					}
					if (X >= 150 && X <= 168 && Y >= 88 && Y <= 113)
					{
						Terminale = 3;
					}
					if (X >= 172 && X <= 190 && Y >= 88 && Y <= 113)
					{
						Terminale = 4;
					}
				}
			}
			// The device list has two columns, left X 45 to 180 and right X 237 to 367. Its rows
			// are 107 pixels high and 121 pixels apart, starting at Y 203. ordDevice is 2 × row +
			// column, and the EsisteDevice position is ordDevice + 41. For example, the right
			// column of the second row (top 324) is ordDevice 3, checked as EsisteDevice(44).
			if (X >= 45 && X <= 180 && Y >= 203 && Y <= 310)
			{
				// Position 41 is the first keypad slot. It holds -1 only if InizializzaComponenti
				// never filled it.
				if (EsisteDevice(41))
				{
					// Every list device reports Device 1, so only ordDevice tells them apart.
					Device = 1;
					// Left column of row 0, so ordDevice = 2 × 0 + 0 = 0.
					ordDevice = 0;
					// Each list device has two terminals, one above the other. Terminal 0 runs
					// from 28 to 48 pixels below the row top and terminal 1 from 53 to 73 below
					// it. With a top of 203 that gives 231 to 251 and 256 to 276. In the left
					// column both sit at X 50 to 65.
					if (X >= 50 && X <= 65 && Y >= 231 && Y <= 251)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 256 && Y <= 276)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 203 && Y <= 310)
			{
				// Right column of row 0: ordDevice 1, position 42.
				if (EsisteDevice(42))
				{
					Device = 1;
					ordDevice = 1;
					// In the right column the terminals sit at X 238 to 251, one pixel inside the
					// area's left edge at 237.
					if (X >= 238 && X <= 251 && Y >= 231 && Y <= 251)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 256 && Y <= 276)
					{
						Terminale = 1;
					}
				}
			}
			// Row 1 starts at 203 + 121 = 324 and ends at 324 + 107 = 431. Its terminal bands are
			// 352 to 372 and 377 to 397.
			if (X >= 45 && X <= 180 && Y >= 324 && Y <= 431)
			{
				if (EsisteDevice(43))
				{
					Device = 1;
					ordDevice = 2;
					if (X >= 50 && X <= 65 && Y >= 352 && Y <= 372)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 377 && Y <= 397)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 324 && Y <= 431)
			{
				if (EsisteDevice(44))
				{
					Device = 1;
					ordDevice = 3;
					if (X >= 238 && X <= 251 && Y >= 352 && Y <= 372)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 377 && Y <= 397)
					{
						Terminale = 1;
					}
				}
			}
			// Row 2 starts at 445, so its left column is ordDevice 4, position 45.
			if (X >= 45 && X <= 180 && Y >= 445 && Y <= 552)
			{
				if (EsisteDevice(45))
				{
					Device = 1;
					ordDevice = 4;
					if (X >= 50 && X <= 65 && Y >= 473 && Y <= 493)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 498 && Y <= 518)
					{
						Terminale = 1;
					}
				}
			}
			// Right column of row 2: ordDevice 5, position 46. The terminal bands are 473 to 493
			// and 498 to 518.
			if (X >= 237 && X <= 367 && Y >= 445 && Y <= 552)
			{
				if (EsisteDevice(46))
				{
					Device = 1;
					ordDevice = 5;
					if (X >= 238 && X <= 251 && Y >= 473 && Y <= 493)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 498 && Y <= 518)
					{
						Terminale = 1;
					}
				}
			}
			// Row 3 starts at 566 = 203 + 3 × 121, with terminals at 594 to 614 and 619 to 639.
			if (X >= 45 && X <= 180 && Y >= 566 && Y <= 673)
			{
				if (EsisteDevice(47))
				{
					Device = 1;
					ordDevice = 6;
					if (X >= 50 && X <= 65 && Y >= 594 && Y <= 614)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 619 && Y <= 639)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 566 && Y <= 673)
			{
				if (EsisteDevice(48))
				{
					Device = 1;
					ordDevice = 7;
					if (X >= 238 && X <= 251 && Y >= 594 && Y <= 614)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 619 && Y <= 639)
					{
						Terminale = 1;
					}
				}
			}
			// Row 4 starts at 687, with terminals at 715 to 735 and 740 to 760.
			if (X >= 45 && X <= 180 && Y >= 687 && Y <= 794)
			{
				if (EsisteDevice(49))
				{
					Device = 1;
					ordDevice = 8;
					if (X >= 50 && X <= 65 && Y >= 715 && Y <= 735)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 740 && Y <= 760)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 687 && Y <= 794)
			{
				if (EsisteDevice(50))
				{
					Device = 1;
					ordDevice = 9;
					if (X >= 238 && X <= 251 && Y >= 715 && Y <= 735)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 740 && Y <= 760)
					{
						Terminale = 1;
					}
				}
			}
			// Row 5, left column. ordDevice is written as N_TTX, which is 10 = 2 × 5 + 0, and it
			// is checked at position 51.
			if (X >= 45 && X <= 180 && Y >= 808 && Y <= 915)
			{
				if (EsisteDevice(51))
				{
					Device = 1;
					ordDevice = N_TTX;
					if (X >= 50 && X <= 65 && Y >= 836 && Y <= 856)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 861 && Y <= 881)
					{
						Terminale = 1;
					}
				}
			}
			// Row 5, right column: ordDevice 11, position 52.
			if (X >= 237 && X <= 367 && Y >= 808 && Y <= 915)
			{
				if (EsisteDevice(52))
				{
					Device = 1;
					ordDevice = 11;
					if (X >= 238 && X <= 251 && Y >= 836 && Y <= 856)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 861 && Y <= 881)
					{
						Terminale = 1;
					}
				}
			}
			// Row 6 starts at 929, with terminals at 957 to 977 and 982 to 1002.
			if (X >= 45 && X <= 180 && Y >= 929 && Y <= 1036)
			{
				if (EsisteDevice(53))
				{
					Device = 1;
					ordDevice = 12;
					if (X >= 50 && X <= 65 && Y >= 957 && Y <= 977)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 982 && Y <= 1002)
					{
						Terminale = 1;
					}
				}
			}
			// Right column of row 6: ordDevice 13, position 54. This is the last right-hand list
			// device.
			if (X >= 237 && X <= 367 && Y >= 929 && Y <= 1036)
			{
				if (EsisteDevice(54))
				{
					Device = 1;
					ordDevice = 13;
					if (X >= 238 && X <= 251 && Y >= 957 && Y <= 977)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 982 && Y <= 1002)
					{
						Terminale = 1;
					}
				}
			}
			// The last list row has only a left column, so the list ends at ordDevice 14, which is
			// EsisteDevice position 55.
			if (X >= 45 && X <= 180 && Y >= 1050 && Y <= 1157)
			{
				if (EsisteDevice(55))
				{
					Device = 1;
					ordDevice = 14;
					if (X >= 50 && X <= 65 && Y >= 1078 && Y <= 1098)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 1103 && Y <= 1123)
					{
						Terminale = 1;
					}
				}
			}
			// The module grid has five columns, each 100 pixels wide on a 112-pixel stride, with
			// left edges at 377, 489, 601, 713 and 825. Row bottoms fall at 73, 213 and so on down
			// to 1053, 140 pixels apart. ordDevice is 5 × row + column. The EsisteDevice position
			// is ordDevice + 1, which leaves position 0 for the central unit.
			if (X >= 377 && X <= 477 && Y >= N_TTX && Y <= 73)
			{
				// The first row's area starts at Y 10, written as N_TTX. Every row is 63 pixels
				// high, so the second row starts at 150.
				if (EsisteDevice(1))
				{
					Device = 2;
					ordDevice = 0;
					// Each module has five terminals, 16 pixels wide on a 20-pixel stride from the
					// column's left edge: 377 to 393, 397 to 413, up to 457 to 473. They share a
					// band 23 pixels high that ends 2 pixels above the row bottom.
					if (X >= 377 && X <= 393 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// Column 1. Terminal 0 starts at the column's left edge, 489, and terminal 4 ends at
			// 585, four pixels inside the right edge at 589.
			if (X >= 489 && X <= 589 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(2))
				{
					Device = 2;
					ordDevice = 1;
					if (X >= 489 && X <= 505 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// Column 2 starts at 601 = 377 + 2 × 112.
			if (X >= 601 && X <= 701 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(3))
				{
					Device = 2;
					ordDevice = 2;
					if (X >= 601 && X <= 617 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// Column 3 starts at 713 = 377 + 3 × 112.
			if (X >= 713 && X <= 813 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(4))
				{
					Device = 2;
					ordDevice = 3;
					if (X >= 713 && X <= 729 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// Column 4 spans 825 to 925, and its terminal 4 spans 905 to 921.
			if (X >= 825 && X <= 925 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(5))
				{
					Device = 2;
					ordDevice = 4;
					if (X >= 825 && X <= 841 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// Row 1 spans Y 150 to 213, and its terminal band is 188 to 211.
			if (X >= 377 && X <= 477 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(6))
				{
					Device = 2;
					ordDevice = 5;
					if (X >= 377 && X <= 393 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(7))
				{
					Device = 2;
					ordDevice = 6;
					if (X >= 489 && X <= 505 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(8))
				{
					Device = 2;
					ordDevice = 7;
					if (X >= 601 && X <= 617 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(9))
				{
					Device = 2;
					ordDevice = 8;
					if (X >= 713 && X <= 729 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 150 && Y <= 213)
			{
				// EsisteDevice(N_TTX) checks position 10, which is ordDevice 9 + 1.
				if (EsisteDevice(N_TTX))
				{
					Device = 2;
					ordDevice = 9;
					if (X >= 825 && X <= 841 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 377 && X <= 477 && Y >= 290 && Y <= 353)
			{
				// Row 2, column 0. The next line writes ordDevice as N_TTX, which is 10, and the
				// slot checked here is position 11.
				if (EsisteDevice(11))
				{
					Device = 2;
					ordDevice = N_TTX;
					if (X >= 377 && X <= 393 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 290 && Y <= 353)
			{
				if (EsisteDevice(12))
				{
					Device = 2;
					ordDevice = 11;
					if (X >= 489 && X <= 505 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 290 && Y <= 353)
			{
				if (EsisteDevice(13))
				{
					Device = 2;
					ordDevice = 12;
					if (X >= 601 && X <= 617 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 290 && Y <= 353)
			{
				if (EsisteDevice(14))
				{
					Device = 2;
					ordDevice = 13;
					if (X >= 713 && X <= 729 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 290 && Y <= 353)
			{
				// MAX_NUM_TTX is 15, the position for ordDevice 14.
				if (EsisteDevice(MAX_NUM_TTX))
				{
					Device = 2;
					ordDevice = 14;
					if (X >= 825 && X <= 841 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 377 && X <= 477 && Y >= 430 && Y <= 493)
			{
				// Row 3 starts with ordDevice written as MAX_NUM_TTX (15), at position 16.
				if (EsisteDevice(16))
				{
					Device = 2;
					ordDevice = MAX_NUM_TTX;
					if (X >= 377 && X <= 393 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			// For example, a click at X 530, Y 470 lands in the row with top 430 (row 3) and the
			// column starting at 489 (column 1). That gives ordDevice 5 × 3 + 1 = 16, checked as
			// EsisteDevice(17). It is terminal 2, because 530 lies in 529 to 545.
			if (X >= 489 && X <= 589 && Y >= 430 && Y <= 493)
			{
				if (EsisteDevice(17))
				{
					Device = 2;
					ordDevice = 16;
					if (X >= 489 && X <= 505 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 430 && Y <= 493)
			{
				if (EsisteDevice(18))
				{
					Device = 2;
					ordDevice = 17;
					if (X >= 601 && X <= 617 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 430 && Y <= 493)
			{
				if (EsisteDevice(19))
				{
					Device = 2;
					ordDevice = 18;
					if (X >= 713 && X <= 729 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 430 && Y <= 493)
			{
				// Row 3, column 4: ordDevice 19, position 20.
				if (EsisteDevice(20))
				{
					Device = 2;
					ordDevice = 19;
					if (X >= 825 && X <= 841 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			// Row 4 spans 570 to 633, with terminals at 608 to 631: ordDevice 20, position 21.
			if (X >= 377 && X <= 477 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(21))
				{
					Device = 2;
					ordDevice = 20;
					if (X >= 377 && X <= 393 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(22))
				{
					Device = 2;
					ordDevice = 21;
					if (X >= 489 && X <= 505 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(23))
				{
					Device = 2;
					ordDevice = 22;
					if (X >= 601 && X <= 617 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(24))
				{
					Device = 2;
					ordDevice = 23;
					if (X >= 713 && X <= 729 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(25))
				{
					Device = 2;
					ordDevice = 24;
					if (X >= 825 && X <= 841 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			// Row 5 spans 710 to 773: ordDevice 25, position 26.
			if (X >= 377 && X <= 477 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(26))
				{
					Device = 2;
					ordDevice = 25;
					if (X >= 377 && X <= 393 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(27))
				{
					Device = 2;
					ordDevice = 26;
					if (X >= 489 && X <= 505 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(28))
				{
					Device = 2;
					ordDevice = 27;
					if (X >= 601 && X <= 617 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(29))
				{
					Device = 2;
					ordDevice = 28;
					if (X >= 713 && X <= 729 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(30))
				{
					Device = 2;
					ordDevice = 29;
					if (X >= 825 && X <= 841 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			// Row 6 spans 850 to 913: ordDevice 30, position 31.
			if (X >= 377 && X <= 477 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(31))
				{
					Device = 2;
					ordDevice = 30;
					if (X >= 377 && X <= 393 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(32))
				{
					Device = 2;
					ordDevice = 31;
					if (X >= 489 && X <= 505 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(33))
				{
					Device = 2;
					ordDevice = 32;
					if (X >= 601 && X <= 617 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(34))
				{
					Device = 2;
					ordDevice = 33;
					if (X >= 713 && X <= 729 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(35))
				{
					Device = 2;
					ordDevice = 34;
					if (X >= 825 && X <= 841 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			// Row 7 spans 990 to 1053. It is the last row and starts at ordDevice 35.
			if (X >= 377 && X <= 477 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(36))
				{
					Device = 2;
					ordDevice = 35;
					if (X >= 377 && X <= 393 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(37))
				{
					Device = 2;
					ordDevice = 36;
					if (X >= 489 && X <= 505 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(38))
				{
					Device = 2;
					ordDevice = 37;
					if (X >= 601 && X <= 617 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(39))
				{
					Device = 2;
					ordDevice = 38;
					if (X >= 713 && X <= 729 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 990 && Y <= 1053)
			{
				// MAX_NUM_EXPANDER is 40, the last expander position. It matches slot 1 + 39,
				// which InizializzaComponenti fills.
				if (EsisteDevice(MAX_NUM_EXPANDER))
				{
					Device = 2;
					// This is the bottom-right module, row 7 and column 4, so ordDevice is 5 × 7 +
					// 4 = 39.
					ordDevice = 39;
					if (X >= 825 && X <= 841 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			// This area applies only when TipoCentrale is 1 and reports Device 3. It spans X 20 to
			// 295, wider than the type-0 area, to hold ten numbered terminals after the three on
			// the left.
			if (X >= 20 && X <= 295 && Y >= 13 && Y <= 110 && currimpianto.TipoCentrale == 1)
			{
				if (EsisteDevice(0))
				{
					// Device 3 here, although InizializzaComponenti stores this slot with the
					// componenti.centrale10Z code.
					Device = 3;
					ordDevice = 0;
					// Terminals 11 to 13 use the same rectangles as on the type-0 central unit.
					if (X >= 22 && X <= 36 && Y >= 88 && Y <= 113)
					{
						Terminale = 11;
					}
					if (X >= 43 && X <= 58 && Y >= 88 && Y <= 113)
					{
						Terminale = 12;
					}
					if (X >= 64 && X <= 80 && Y >= 88 && Y <= 113)
					{
						Terminale = 13;
					}
					// Terminals 0 to 9 are 20 pixels wide on a 21-pixel stride from X 85, all in
					// the band Y 85 to 110. For example, terminal 5 starts at 85 + 5 × 21 = 190.
					if (X >= 85 && X <= 104 && Y >= 85 && Y <= 110)
					{
						// Terminal 0 spans 85 to 104, so the gap before terminal 1 is the single
						// pixel at 105.
						Terminale = 0;
					}
					if (X >= 106 && X <= 125 && Y >= 85 && Y <= 110)
					{
						Terminale = 1;
					}
					if (X >= 127 && X <= 146 && Y >= 85 && Y <= 110)
					{
						Terminale = 2;
					}
					if (X >= 148 && X <= 167 && Y >= 85 && Y <= 110)
					{
						Terminale = 3;
					}
					if (X >= 169 && X <= 188 && Y >= 85 && Y <= 110)
					{
						Terminale = 4;
					}
					if (X >= 190 && X <= 209 && Y >= 85 && Y <= 110)
					{
						Terminale = 5;
					}
					if (X >= 211 && X <= 230 && Y >= 85 && Y <= 110)
					{
						Terminale = 6;
					}
					if (X >= 232 && X <= 251 && Y >= 85 && Y <= 110)
					{
						Terminale = 7;
					}
					if (X >= 253 && X <= 272 && Y >= 85 && Y <= 110)
					{
						Terminale = 8;
					}
					if (X >= 274 && X <= 293 && Y >= 85 && Y <= 110)
					{
						// Terminal 9 spans 274 to 293, two pixels inside the area's right edge at
						// 295.
						Terminale = 9;
					}
				}
			}
		}

    }
}
