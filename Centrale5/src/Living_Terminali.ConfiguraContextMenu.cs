/*
 * Builds the right-click menus and hover tooltips for the terminal drawing panel, and applies the
 * terminal type chosen from those menus. The mouse handlers turn a pointer position into a device,
 * ordinal and terminal through ElaboraSelezione. They store the hit in SelDevice, SelOrdDevice and
 * SelTerminale, then fill the shared contextMenuStrip1 according to the terminal's state digit,
 * the firmware prefix and whether the device is wireless. The menu item handlers read those Sel
 * fields back, so a menu must be configured and shown before its items fire. Choosing a type maps
 * the physical terminal to a logical slot in _ram, resets that slot's zone, event and output data,
 * and writes the new state digit into the component's terminali string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Personal;
using globaldef;
using myLib;
using static Centrale5.formMain;
using Infragistics.Win;

namespace Centrale5
{
    #region Classe Terminali
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        #region TrovaOffset
        /// <summary>
        /// Sums the Left of the control and of every ancestor. The total includes the top-level
        /// form's own Left, so it approximates a screen X coordinate. pnlDrawing_MouseMove
        /// subtracts it from the screen mouse position to get panel coordinates.
        /// </summary>
        private int TrovaOffsetX(System.Windows.Forms.Control Obj)
        {
            int p;
            System.Windows.Forms.Control o;

            p = 0;
            o = Obj;
            p += Obj.Left;
            // The loop has no exit test. When o reaches the top of the chain its Parent is null,
            // reading Left throws, and the catch returns the sum built so far. Example: a control
            // at Left 10, inside a panel at 20, inside a form at 100, gives 130.
            try
            {
                while (true)
                {
                    o = o.Parent;
                    p += o.Left;
                }
            }
            catch
            {
                return p;
            }
        }

        /// <summary>
        /// Same walk as TrovaOffsetX but over Top, and it ends the same way through the caught
        /// exception.
        /// </summary>
        private int TrovaOffsetY(System.Windows.Forms.Control Obj)
        {
            int p;
            System.Windows.Forms.Control o;

            p = 0;
            o = Obj;
            p += Obj.Top;
            try
            {
                while (true)
                {
                    o = o.Parent;
                    p += o.Top;
                }
            }
            catch
            {
                return p;
            }
        }
        #endregion

        #region VerificaStato

        /// <summary>
        /// Funzione che restituisce lo stato del terminale ovvero : 0 Vuoto, 1 Sensore, 2 Badenia, 3 IO, 4 DoppioBilanciamento
        /// </summary>
        /// <param name="Device"></param>
        /// <param name="Terminale"></param>
        /// <returns></returns>
        private int VerificaStatoterminale(int Device, int ordDevice, int Terminale)
        {
            int i;

            // Returns the digit at position Terminale of the terminali string of the first
            // component whose device and ord both match. The click handlers below store 2 for
            // sensor, 3 for Badenia, 4 for IO and 5 for double balance. Example: terminali "0302"
            // with Terminale 1 returns 3.
            for (i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == Device) & (currimpianto.componenti[i].ord == ordDevice))
                    return System.Convert.ToInt32(currimpianto.componenti[i].terminali.Substring(Terminale, 1));
            }
            // No matching component yields 0, which the mouse handlers treat like an empty
            // terminal.
            return 0;
        }

        private bool IsCompatibile()
        {
            return false;
        }

        /// <summary>
        /// Funzione che inizializza il Context Menu in funzione dello Stato del Terminale
        /// </summary>
        /// <param name="contextMenu"></param>
        /// <param name="StatoTerminale"></param>
        ///  <param name="device"></param>
        /// <param name="ordDevice"></param>
        private void ConfiguraContextMenu(ref System.Windows.Forms.ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice)
        {
            // Becomes true if any of the first 56 components matching device and ordDevice is
            // flagged wireless. It then swaps labels for their unsupported variants or drops
            // items.
            bool ViaRadio = false;

            // Items are rebuilt on every right click because terminals, outputs and devices all
            // share one menu strip.
            contextMenu.Items.Clear();

            for (int i = 0; i < 56; i++)
            {
                if (currimpianto.componenti[i].device == device)
                {
                    if (currimpianto.componenti[i].ord == ordDevice)
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                            ViaRadio = true;
                    }
                }
            }


            // StatoTerminale is the digit from VerificaStatoterminale. pnlDrawing_Click only
            // reaches cases 0 and 1 while NumeroComponenti() is below MAX_NUM_TERMINALI_LOGICI.
            switch (StatoTerminale)
            {
                case 0:    //nessun terminale
                    // An empty terminal offers only Paste, and only while a cut is pending
                    // (bDoTaglia) on a wired device.
                    if (bDoTaglia)
                        if (!ViaRadio)
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(this.toolStripMenuItem8_Click));    //"Incolla");

                    break;
                case 1:     //Sensore
                    if (!ViaRadio)
                        contextMenu.Items.Add(StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new System.EventHandler(this.toolStripMenuItem2_Click));   //"Sensore");
                    else
                        contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, new System.EventHandler(this.toolStripMenuItem2_Click));   //"Sensore NotSupported");

                    // These exclusions test SelDevice and SelTerminale rather than the device
                    // parameter. pnlDrawing_Click assigns them from the same hit just before
                    // calling, so they agree.
                    if (!((SelDevice == 0) & ((_cliente.Modello == 0) || (_cliente.Modello == 3))))  //Non devono esistere bilanciamenti sulla 44/46
                    {
                        // Example: Modello 1, SelDevice 3 and SelTerminale 4 hide Badenia and IO.
                        // SelTerminale 5 on the same device shows them.
                        if (!((SelDevice == 3) & ((_cliente.Modello == 1) | (_cliente.Modello == 2)) & (SelTerminale < 5)))  //Non devono esistere bilanciamenti sugli analogici della 88/176
                        {
                            if (!ViaRadio)
                            {
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, new System.EventHandler(this.toolStripMenuItem1_Click));   //"Badenia");
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), pbIO.Image, new System.EventHandler(this.toolStripMenuItem5_Click));  //"IO");
                            }
                            else
                            {
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, new System.EventHandler(this.toolStripMenuItem1_Click));   //"Badenia");
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), pbIO.Image, new System.EventHandler(this.toolStripMenuItem5_Click));  //"IO");
                            }
                        }
                    }

                    // Firmware is compared on its first three characters only. For wired devices
                    // both branches add the same double-balance item. They differ only for
                    // wireless devices: the listed prefixes add nothing, while any other prefix
                    // adds the unsupported-label item.
                    if ((_cliente.Firmware.Substring(0, 3) == "1.0") ||
                        (_cliente.Firmware.Substring(0, 3) == "2.0") ||
                        (_cliente.Firmware.Substring(0, 3) == "2.1") ||
                        (_cliente.Firmware.Substring(0, 3) == "3.0") ||
                        (_cliente.Firmware.Substring(0, 3) == "4.0"))
                    {
                        if (!ViaRadio)
                        {
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem6_Click)); //"DoppioBilanciamento");
                        }
                    }
                    else
                        if (!ViaRadio)
                    {
                        contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem6_Click)); //"DoppioBilanciamento");
                    }
                    else
                    {
                        // On wireless modules the unsupported double-balance entry is still
                        // listed, with its unsupported label, except when isBrirolix is set.
                        if (!_myForm.mypersonal.isBrirolix)
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem6_Click)); //"DoppioBilanciamento NotSupported");
                    }
                    // Pulisci is added to every state-1 menu, wired or wireless.
                    contextMenu.Items.Add(StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new System.EventHandler(this.toolStripMenuItem3_Click));  //"Pulisci");

                    if (bDoTaglia)
                        if (!ViaRadio)
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(this.toolStripMenuItem8_Click));    //"Incolla");

                    break;
                // Covers any state other than 0 and 1, that is, a terminal already typed by the
                // click handlers. Wired terminals get the full menu. Wireless ones get it only
                // when RestituisciNibble(0, ...) of type_amp in wls_pgm_data at the terminal's
                // logical slot is 0; otherwise they get only Descrizione. The logical slot is
                // VettoreTerminaliFisici at the physical index from TrovaIndiceCorrispondente. The
                // || short-circuit means wired terminals never index wls_pgm_data.
                default:    //Badenia,IO,DoppioBilanciamento                

                    ///Bug 2372
                    if (!ViaRadio || (general.RestituisciNibble(0, _ram.wls_pgm_data[_ram.VettoreTerminaliFisici[myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale)]].type_amp) == 0))
                    {
                        //Classico sensore filare
                        if (!ViaRadio)
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new System.EventHandler(this.toolStripMenuItem2_Click));   //"Sensore");
                        else
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, new System.EventHandler(this.toolStripMenuItem2_Click));   //"Sensore NotSupported");

                        // Same Badenia and IO exclusions by model and device as in case 1.
                        if (!((SelDevice == 0) & ((_cliente.Modello == 0) || (_cliente.Modello == 3))))  //Non devono esistere bilanciamenti sulla 44/46
                        {
                            if (!((SelDevice == 3) & ((_cliente.Modello == 1) | (_cliente.Modello == 2)) & (SelTerminale < 5)))  //Non devono esistere bilanciamenti sugli analogici della 88/176
                            {
                                if (!ViaRadio)
                                {
                                    contextMenu.Items.Add(StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, new System.EventHandler(this.toolStripMenuItem1_Click));   //"Badenia");
                                    contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), pbIO.Image, new System.EventHandler(this.toolStripMenuItem5_Click));  //"IO");
                                }
                                else
                                {
                                    contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, new System.EventHandler(this.toolStripMenuItem1_Click));   //"Badenia");
                                    contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), pbIO.Image, new System.EventHandler(this.toolStripMenuItem5_Click));  //"IO");
                                }
                            }
                        }

                        for (int i = 0; i < 56; i++)
                        {
                            if (currimpianto.componenti[i].device == device)
                            {
                                if (currimpianto.componenti[i].ord == ordDevice)
                                {
                                    if (currimpianto.componenti[i].ViaRadio)
                                        ViaRadio = true;
                                }
                            }
                        }


                        // Same firmware split as in case 1: wired devices always get double
                        // balance, and wireless ones get the unsupported label only on unlisted
                        // prefixes unless isBrirolix is set.
                        if ((_cliente.Firmware.Substring(0, 3) == "1.0") ||
                            (_cliente.Firmware.Substring(0, 3) == "2.0") ||
                            (_cliente.Firmware.Substring(0, 3) == "2.1") ||
                            (_cliente.Firmware.Substring(0, 3) == "3.0") ||
                            (_cliente.Firmware.Substring(0, 3) == "4.0"))
                        {
                            if (!ViaRadio)
                            {
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem6_Click)); //"DoppioBilanciamento");
                            }
                        }
                        else if (
                            !ViaRadio)
                        {
                            contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem6_Click)); //"DoppioBilanciamento");
                        }
                        else
                        {
                            if (!_myForm.mypersonal.isBrirolix)
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem6_Click)); //"DoppioBilanciamento NotSupported");
                        }

                        // Unlike case 1, the typed-terminal menu also gets separators and a
                        // Descrizione item.
                        contextMenu.Items.Add(StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new System.EventHandler(this.toolStripMenuItem3_Click));  //"Pulisci");
                        contextMenu.Items.Add("-");
                        contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), pbDescrizione.Image, new System.EventHandler(this.toolStripMenuItem4_Click));  //"Descrizione");
                        contextMenu.Items.Add("-");
                        // Wired only: Paste while bDoTaglia is set, otherwise Cut, so the two are
                        // never offered together.
                        if (!ViaRadio)
                        {
                            if (bDoTaglia)
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(this.toolStripMenuItem8_Click));    //"Incolla");
                            else
                                contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 104, true), pbCut.Image, new System.EventHandler(this.toolStripMenuItem7_Click));  //"Taglia");
                        }
                    }
                    else
                        contextMenu.Items.Add(StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), pbDescrizione.Image, new System.EventHandler(this.toolStripMenuItem4_Click));  //"Descrizione");

                    break;
            }
        }

        /// <summary>
        /// Fixed outputs (terminals 11 to 13) get a single Descrizione entry. It uses the same
        /// handler as the terminal menus but a different label string.
        /// </summary>
        private void ConfiguraContextMenuUscite(ref System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(9317, _DatiGlobali.StringheGlobali, 0, true), pbDescrizione.Image, new System.EventHandler(this.toolStripMenuItem4_Click));  //"Descrizione");
        }

        /// <summary>
        /// Builds the menu for a whole device, shown when the click hits a device but no terminal.
        /// Items depend on the wireless flag, SelDevice and the firmware prefix. The two RUF
        /// entries are the only ones added unconditionally.
        /// </summary>
        private void ConfiguraContextMenuDevices(ref System.Windows.Forms.ContextMenuStrip contextMenu, int device, int ordDevice)
        {
            bool ViaRadio = false;

            for (int i = 0; i < 56; i++)
            {
                if (currimpianto.componenti[i].device == device)
                {
                    if (currimpianto.componenti[i].ord == ordDevice)
                    {
                        if (currimpianto.componenti[i].ViaRadio)
                            ViaRadio = true;
                    }
                }
            }

            contextMenu.Items.Clear();

            if (!ViaRadio)
                contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 100, true), pbSensore.Image, new System.EventHandler(this.toolStripMenuItem10_Click));  //"TerminaleVuoto");
            // The device-wide Badenia and IO entries are left out for SelDevice 0 and for wireless
            // devices.
            if (SelDevice != 0)
            {
                if (!ViaRadio)
                {
                    contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), pbBadenia.Image, new System.EventHandler(this.toolStripMenuItem11_Click));   //"TerminaleBadenia");
                    contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), pbIO.Image, new System.EventHandler(this.toolStripMenuItem12_Click));  //"TerminaleIO");
                }
            }

            // Both branches add the same item, so every wired device gets the double-balance entry
            // whatever its firmware.
            if ((_cliente.Firmware.Substring(0, 3) == "1.0") ||
                (_cliente.Firmware.Substring(0, 3) == "2.0") ||
                (_cliente.Firmware.Substring(0, 3) == "2.1") ||
                (_cliente.Firmware.Substring(0, 3) == "3.0") ||
                (_cliente.Firmware.Substring(0, 3) == "4.0"))
            {
                if (!ViaRadio)
                {
                    contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem13_Click));//"TerminaleDoppioBilanciamento");
                }
            }
            else
            {
                if (!ViaRadio)
                {
                    contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), pbDouble.Image, new System.EventHandler(this.toolStripMenuItem13_Click));//"TerminaleDoppioBilanciamento");
                }
            }
            // For the prefixes listed here (2.0 through 6.0) with SelDevice 2, the 9429 entry is
            // added after a separator. Any other prefix, such as 1.0, omits it.
            if ((_cliente.Firmware.Substring(0, 3) == "2.0") ||
                (_cliente.Firmware.Substring(0, 3) == "2.1") ||
                (_cliente.Firmware.Substring(0, 3) == "3.0") ||
                (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.1") ||
                (_cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                if (SelDevice == 2)   //add IO9-10
                {
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, new System.EventHandler(this.toolStripMenuItem15_Click)); //"AttivaUscite9-10");
                }
            }


            // The RUF and full RUF entries come after a separator for wired and wireless devices
            // alike.
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), pbElimina.Image, new System.EventHandler(this.toolStripMenuItem9_Click));  //"TerminaleRUF"
            contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), pbElimina.Image, new System.EventHandler(this.toolStripMenuItem14_Click));  //"TerminaleRUFCompleto"

            if ((_cliente.Firmware.Substring(0, 3) == "2.0") ||
                (_cliente.Firmware.Substring(0, 3) == "2.1") ||
                (_cliente.Firmware.Substring(0, 3) == "3.0") ||
                (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.1") ||
                (_cliente.Firmware.Substring(0, 3) == "6.0"))  //add IO9-10
            {
                // The 9453 entry needs the same firmware list and SelDevice 2, and appears only on
                // wireless devices.
                if (SelDevice == 2)
                {
                    if (ViaRadio)
                    {
                        contextMenu.Items.Add("-");
                        contextMenu.Items.Add(StringheFunct.CercaStringa(9453, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, new System.EventHandler(this.toolStripMenuItem16_Click));
                    }
                }
            }
        }
        #endregion

        #region GestioneMouse

        /// <summary>
        /// Right-click entry point. It hit-tests the point and opens one of three menus: on-board
        /// terminal, fixed output or device. Buttons other than Right do nothing.
        /// </summary>
        private void pnlDrawing_Click(object sender, System.EventArgs e)
        {
            int Device;
            int ordDevice;
            int Terminale;

            System.Drawing.Point p;
            System.Windows.Forms.MouseEventArgs v;

            // -1 marks "nothing hit"; ElaboraSelezione overwrites whichever of the three values
            // the point lands on.
            Device = -1;
            ordDevice = -1;
            Terminale = -1;
            p = new System.Drawing.Point();

            // The cast assumes the Click event carries MouseEventArgs; any other EventArgs type
            // would throw here.
            v = (System.Windows.Forms.MouseEventArgs)e;

            if (v.Button == System.Windows.Forms.MouseButtons.Right)    //premendo il pulsante destro del Mouse appare il ContextMenu
            {
                ElaboraSelezione(v.X, v.Y, ref Device, ref ordDevice, ref Terminale);

                // Terminal numbers 0 to 10 are on-board terminals; 11 to 13 are handled below as
                // fixed outputs.
                if ((Terminale != -1) & (Terminale < 11))  //terminali a bordo
                {
                    int StatoTerminale = VerificaStatoterminale(Device, ordDevice, Terminale);
                    // Once NumeroComponenti() has reached MAX_NUM_TERMINALI_LOGICI, empty (0) and
                    // state-1 terminals get no menu and the Sel fields keep their previous values.
                    // Terminals of any other state still get their menu.
                    if (!(NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI))
                    {
                        if ((StatoTerminale != 0) & (StatoTerminale != 1))
                        {
                            // The Sel fields must be set before ConfiguraContextMenu, which reads
                            // SelDevice and SelTerminale, and before any item handler runs.
                            // SelStatoTerminale records the state the menu was built for.
                            SelDevice = Device;
                            SelOrdDevice = ordDevice;
                            SelTerminale = Terminale;
                            SelStatoTerminale = StatoTerminale;
                            p.X = v.X;
                            p.Y = v.Y;
                            ConfiguraContextMenu(ref contextMenuStrip1, StatoTerminale, SelDevice, SelOrdDevice);
                            contextMenuStrip1.Show(pnlDrawing, p);
                        }
                    }
                    else
                    {
                        SelDevice = Device;
                        SelOrdDevice = ordDevice;
                        SelTerminale = Terminale;
                        SelStatoTerminale = StatoTerminale;
                        p.X = v.X;
                        p.Y = v.Y;
                        ConfiguraContextMenu(ref contextMenuStrip1, StatoTerminale, SelDevice, SelOrdDevice);
                        contextMenuStrip1.Show(pnlDrawing, p);
                    }
                }
                else if ((Terminale == 11) | (Terminale == 12) | (Terminale == 13))  //uscite
                {
                    // SelStatoTerminale is left unchanged for outputs; only the location of the
                    // hit is stored.
                    SelDevice = Device;
                    SelOrdDevice = ordDevice;
                    SelTerminale = Terminale;

                    p.X = v.X;
                    p.Y = v.Y;
                    ConfiguraContextMenuUscite(ref contextMenuStrip1);
                    contextMenuStrip1.Show(pnlDrawing, p);
                }
                else if ((Terminale == -1) && (Device != -1) && (ordDevice != -1))  //device
                {
                    // Terminale -1 together with a valid device and ordinal means the device body
                    // itself was hit.
                    SelDevice = Device;
                    SelOrdDevice = ordDevice;
                    SelTerminale = Terminale;

                    p.X = v.X;
                    p.Y = v.Y;
                    ConfiguraContextMenuDevices(ref contextMenuStrip1, SelDevice, SelOrdDevice);
                    // The device menu is always built, but it is not shown for SelDevice 1 when
                    // that keyboard's TipoTastiera is 3 or 5. The Sel fields are still updated in
                    // that case.
                    if ((SelDevice != 1) || ((_ram.tastiere[SelOrdDevice].TipoTastiera != 3 && _ram.tastiere[SelOrdDevice].TipoTastiera != 5)))
                        contextMenuStrip1.Show(pnlDrawing, p);
                }
            }
        }

        /// <summary>
        /// Restituisce il nome del terminale
        /// </summary>
        /// <param name="Device"></param>
        /// <param name="ordDevice"></param>
        /// <param name="Terminale"></param>
        /// <param name="StatoTerminale"></param>
        /// <param name="ShowDouble"></param>
        /// <returns></returns>
        private string NomeTerminale(int Device, int ordDevice, int Terminale, int StatoTerminale, bool ShowDouble)
        {
            short IndiceFisico;
            int index = -1;
            string oStr = System.String.Empty;

            try
            {
                // Maps device, ordinal and terminal to a physical index; VettoreTerminaliFisici
                // then gives the logical slot whose description is shown. A negative physical
                // index returns an empty string.
                IndiceFisico = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)Device, (short)ordDevice, (short)Terminale);
                if (IndiceFisico > -1)
                {
                    if (ShowDouble)
                    {
                        // Double-balance terminals show two descriptions: the logical slot and its
                        // twin at slot + MAX_NUM_TERMINALI_LOGICI. InserisciTerminaleLogico fills
                        // the twin with the same text plus "D".
                        if (StatoTerminale == 5)    //doppio bilanciamento
                        {
                            oStr = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico]].descrizione.Trim() + "\n" + _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico] + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim();

                            // Firmware outside 1.0 to 4.0 also lists a Contact ID for each
                            // channel. The second channel's ID is stored at physical index +
                            // MAX_NUM_TERMINALI_FISICI. Example: with IDs 4 and 50 the text gains
                            // lines ending in " 1: 4" and " 2: 50".
                            if ((_cliente.Firmware.Substring(0, 3) != "1.0") &&
                                (_cliente.Firmware.Substring(0, 3) != "2.0") &&
                                (_cliente.Firmware.Substring(0, 3) != "2.1") &&
                                (_cliente.Firmware.Substring(0, 3) != "3.0") &&
                                (_cliente.Firmware.Substring(0, 3) != "4.0"))
                            {
                                oStr = oStr + "\n" + StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + " 1: " + _ram.VettoreContactIDTerminaliFisici[IndiceFisico].ToString();
                                oStr = oStr + "\n" + StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + " 2: " + _ram.VettoreContactIDTerminaliFisici[IndiceFisico + general.MAX_NUM_TERMINALI_FISICI].ToString();
                            }
                            return oStr;
                        }
                        else
                        {
                            oStr = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico]].descrizione.Trim();

                            // If EsisteTerminaleFisicoAssociato reports a link and sets index to 0
                            // or more, that sensorivideo description is appended in parentheses.
                            if (general.EsisteTerminaleFisicoAssociato(_ram, IndiceFisico, ref index))
                                if (index >= 0)
                                    oStr = oStr + " (" + _ram.Descrizioni.sensorivideo[index].descrizione + ")";
                            // State 3 (Badenia) never gets a Contact ID line, whatever the
                            // firmware.
                            if (StatoTerminale != 3)
                            {
                                if ((_cliente.Firmware.Substring(0, 3) != "1.0") &&
                                    (_cliente.Firmware.Substring(0, 3) != "2.0") &&
                                    (_cliente.Firmware.Substring(0, 3) != "2.1") &&
                                    (_cliente.Firmware.Substring(0, 3) != "3.0") &&
                                    (_cliente.Firmware.Substring(0, 3) != "4.0"))
                                    oStr = oStr + "\n" + StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + ": " + _ram.VettoreContactIDTerminaliFisici[IndiceFisico].ToString();
                            }

                            return oStr;
                        }
                    }
                    else
                    {
                        // Without ShowDouble the text is one description plus an optional Contact
                        // ID line. Both calls in this file pass true, so this branch is not
                        // reached from here.
                        oStr = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico]].descrizione.Trim();
                        if ((_cliente.Firmware.Substring(0, 3) != "1.0") &&
                            (_cliente.Firmware.Substring(0, 3) != "2.0") &&
                            (_cliente.Firmware.Substring(0, 3) != "2.1") &&
                            (_cliente.Firmware.Substring(0, 3) != "3.0") &&
                            (_cliente.Firmware.Substring(0, 3) != "4.0"))
                            oStr = oStr + "\n" + StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + ": " + _ram.VettoreContactIDTerminaliFisici[IndiceFisico].ToString();
                        return oStr;
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                // Any exception, such as an index out of range or a Firmware string shorter than
                // three characters, yields an empty tooltip.
                return "";
            }
        }

        /// <summary>
        /// Restituisce il nome dell'Uscita
        /// </summary>
        /// <param name="Terminale"></param>
        /// <returns></returns>
        private string NomeUscitaFissa(int Terminale)
        {
            // Terminals 11, 12 and 13 map to uscitefisse entries 0, 1 and 2; any other value
            // returns an empty string.
            switch (Terminale)
            {
                case 11:
                    return _ram.Descrizioni.uscitefisse[0].descrizione.Trim();
                case 12:
                    return _ram.Descrizioni.uscitefisse[1].descrizione.Trim();
                case 13:
                    return _ram.Descrizioni.uscitefisse[2].descrizione.Trim();
                default:
                    return "";
            }
        }

        private void pnlDrawing_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int x, y;
            int Device = -1;
            int ordDevice = -1;
            int Terminale = -1;

            // The screen mouse position minus the panel's summed offsets gives panel coordinates.
            // A fixed 5 and 30 are also subtracted before hit-testing.
            x = (System.Windows.Forms.Control.MousePosition.X) - (TrovaOffsetX(pnlDrawing)) - 5;
            y = (System.Windows.Forms.Control.MousePosition.Y) - (TrovaOffsetY(pnlDrawing)) - 30;

            ElaboraSelezione(x, y, ref Device, ref ordDevice, ref Terminale);

            // The handler acts only when the hovered terminal number changes, so the tooltip is
            // not redrawn while the pointer stays on one terminal. Because only Terminale is
            // compared, moving between two device bodies (both -1), or to the same terminal number
            // on another device, does not refresh the cursor or tooltip.
            if (Terminale != _OldTerminale)
            {
                _OldTerminale = Terminale;
                if ((Terminale != -1) & (Terminale < 11))  //terminali a bordo
                {
                    int StatoTerminale = VerificaStatoterminale(Device, ordDevice, Terminale);
                    if ((StatoTerminale != 0) & (StatoTerminale != 1))
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Hand;
                        // Double-balance tooltips are placed 90 pixels above the point instead of
                        // 45, because their text has more lines.
                        if (StatoTerminale == 5)
                        {
                            toolTip1.Show(NomeTerminale(Device, ordDevice, Terminale, StatoTerminale, true), pnlDrawing, x, y - 90);
                        }
                        else
                        {
                            toolTip1.Show(NomeTerminale(Device, ordDevice, Terminale, StatoTerminale, true), pnlDrawing, x, y - 45);
                        }
                    }
                    else
                    {
                        // State 0 shows the default cursor and state 1 the hand; neither shows a
                        // tooltip.
                        if (StatoTerminale == 0)
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        else
                            this.Cursor = System.Windows.Forms.Cursors.Hand;
                        toolTip1.Hide(pnlDrawing);
                    }
                }
                else if ((Terminale == 11) | (Terminale == 12) | (Terminale == 13))  //uscite
                {
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Hand;
                        // Fixed outputs show their uscitefisse description 30 pixels above the
                        // point.
                        toolTip1.Show(NomeUscitaFissa(Terminale), pnlDrawing, x, y - 30);
                    }
                }
                else
                {
                    // Over a device body the hand cursor shows without a tooltip; over empty space
                    // the default cursor is restored.
                    if ((Device != -1) && (ordDevice != -1))
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Hand;
                        toolTip1.Hide(pnlDrawing);
                    }
                    else
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        toolTip1.Hide(pnlDrawing);
                    }
                }
            }
        }
        #endregion

        #region Context menu

        /// <summary>
        /// Sensor item. For every component matching SelDevice and SelOrdDevice, it maps the
        /// terminal as logical type 0. If that succeeds, it writes digit 2 at position SelTerminale
        /// in terminali. Example: "01000" with SelTerminale 1 becomes "0" + "2" + "000" = "02000".
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 0))
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "2" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }
            }
            // After the change, inactive components are enabled while NumeroComponenti() is below
            // MAX_NUM_TERMINALI_LOGICI and disabled once it is reached. The panel is then
            // repainted so the new state digit shows.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Badenia item: same flow as the sensor handler, with logical type 1 and digit 3.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 1))
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "3" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// IO item: same flow, with logical type 2 and digit 4.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 2))
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "4" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Double-balance item: logical type 3 and digit 5, which NomeTerminale and the hover code
        /// treat as the two-channel case.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if ((currimpianto.componenti[i].device == SelDevice) & (currimpianto.componenti[i].ord == SelOrdDevice) & (SelTerminale != -1))
                {
                    if (InserisciTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), 3))
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "5" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Individua il primo posto da assegnare ad un terminale logico
        /// </summary>
        /// <returns></returns>
        private byte NuovoTerminaleLogico()
        {
            byte i;

            // First pass over all of _ram.Terminali. Any slot whose type is neither 4 nor 255, but
            // for which getFisico returns 255, is reset to 255 so the second pass can reuse it.
            for (i = 0; i < _ram.Terminali.Length; i++)
            { //non è necessario che i terminali siano fisici, potrebbero essere in badenia.
                if ((_ram.Terminali[i].tipo_term != 4) && (_ram.Terminali[i].tipo_term != 255))
                {
                    var temp = general.getFisico(_ram, i);
                    if (temp == 255)
                    {
                        _ram.Terminali[i].tipo_term = 255;
                    }
                }
            }

            // Returns the first slot below MAX_NUM_TERMINALI_LOGICI whose type is 4 or 255, or 255
            // when none is free. Example: slots 0 and 1 in use and slot 2 at type 4 returns 2.
            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
            {
                if ((_ram.Terminali[i].tipo_term == 4) | (_ram.Terminali[i].tipo_term == 255)) return i;   //nessun assegnamento
            }
            return 255;
        }

        private byte TrasCodificaTerminale(byte MioTerm)
        {
            // Converts a terminali state digit to the logical type that InserisciTerminaleLogico
            // takes: digits 2 to 5 become types 0 to 3. Digits 0 and 1, and any other value,
            // become 4, the free-slot type.
            switch (MioTerm)
            {
                case 0:
                    return 4;
                case 1:
                    return 4;
                case 2:
                    return 0;   //Sensore Comune
                case 3:
                    return 1;   //Badenia
                case 4:
                    return 2;   //IO
                case 5:
                    return 3;   //Sensore Doppio Bilanciamento
            }
            return 4;
        }
        /// <summary>
        /// Gives physical terminal IndiceFisico a logical slot of type TipoTerm and resets
        /// everything tied to that slot. A terminal that is already mapped keeps its slot, so
        /// retyping it also clears its zone, events and output options. Returns false only when no
        /// slot is free.
        /// </summary>
        private bool InserisciTerminaleLogico(short IndiceFisico, byte TipoTerm)
        {
            bool InsTerminaleLogico;

            InsTerminaleLogico = false;
            // 255 in VettoreTerminaliFisici means the physical terminal has no logical slot yet;
            // only then is a new one searched for.
            if (_ram.VettoreTerminaliFisici[IndiceFisico] == 255)
                _ram.VettoreTerminaliFisici[IndiceFisico] = NuovoTerminaleLogico();
            if (_ram.VettoreTerminaliFisici[IndiceFisico] != 255)
            {
                _ram.Terminali[_ram.VettoreTerminaliFisici[IndiceFisico]].tipo_term = TipoTerm;
                // The physical description is copied into the slot and into its twin at slot +
                // MAX_NUM_TERMINALI_LOGICI, the second channel of a double-balance sensor.
                _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico]].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione;
                _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico] + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione + "D"; //il canale fisico doppio è uguale al singolo + D

                // Slot data is reset first, then events at each block base plus the slot. Alarm
                // and exclusion events are cleared for both channels, tamper only for the first.
                // Example: slot 7 clears ALLARME_ZONA + 7 and ALLARME_ZONA + 7 +
                // MAX_NUM_TERMINALI_LOGICI.
                PulisciTerminale(_ram.VettoreTerminaliFisici[IndiceFisico]);
                PulisciZona(_ram.VettoreTerminaliFisici[IndiceFisico]);

                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.ALLARME_ZONA, IndiceFisico);
                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.ALLARME_ZONA + general.MAX_NUM_TERMINALI_LOGICI, IndiceFisico);
                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.SABOTAGGIO_TERMINALE, IndiceFisico);
                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.ESCLUSIONE_ZONA, IndiceFisico);
                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.ESCLUSIONE_ZONA + general.MAX_NUM_TERMINALI_LOGICI, IndiceFisico);

                // Real-time zone events are cleared only when the firmware prefix is not 1.0, 2.0
                // or 2.1.
                if ((_cliente.Firmware.Substring(0, 3) != "1.0") &&
                    (_cliente.Firmware.Substring(0, 3) != "2.0") &&
                    (_cliente.Firmware.Substring(0, 3) != "2.1"))
                {
                    PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.TEMPOREALE_ZONA, IndiceFisico);
                    PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.TEMPOREALE_ZONA + general.MAX_NUM_TERMINALI_LOGICI, IndiceFisico);
                }

                // The Contact ID restarts as the 1-based physical index, so physical 0 gets 1 and
                // physical 9 gets 10. Output options for the slot are zeroed.
                _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = Convert.ToUInt16(IndiceFisico + 1);
                _ram.VettoreAltreOpzioniUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = 0;
                _ram.VettoreIconeUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = 4;     //IconNOTUSED
                // Every dimmer event entry whose uscita equals IndiceFisico is unlinked (uscita
                // 255, valore 0). The comparison uses the physical index, not the logical slot.
                for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
                {
                    for (int j = 0; j < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; j++)
                    {
                        if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita == IndiceFisico)//#86
                        {
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 255;
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = 0;
                        }
                    }
                }
                //porto l'eliminazione anche nell'area delle attivazioni programmabili
                //per attivazioni con macro che ha come parametro una uscita ne azzero i valori
                for (int i = 0; i < _ram.evento4.Length; i++)
                {
                    // Only these six output-related macro types are checked. A match on
                    // IndiceFisico becomes MC_ZIONE with param 0; other macro types are left
                    // untouched even when their param matches.
                    if (_ram.evento4[i].macro_type == (int)globaldef.Macro.MC_USCITA ||
                        _ram.evento4[i].macro_type == (int)globaldef.Macro.MC_BUSCITA ||
                        _ram.evento4[i].macro_type == (int)globaldef.Macro.MC_IMPULSO ||
                        _ram.evento4[i].macro_type == (int)globaldef.Macro.MC_USCITADIMM ||
                        _ram.evento4[i].macro_type == (int)globaldef.Macro.MC_CAMBIOSTATOC ||
                        _ram.evento4[i].macro_type == (int)globaldef.Macro.MC_USCITAX10
                        )
                    {
                        if (_ram.evento4[i].macro_param == IndiceFisico)
                        {
                            _ram.evento4[i].macro_type = (int)globaldef.Macro.MC_ZIONE;
                            _ram.evento4[i].macro_param = 0;
                        }
                    }
                }
                // Set only after every reset above has run. Callers update the terminali digit
                // only when this returns true.
                InsTerminaleLogico = true;
            }
            else
            {
                InsTerminaleLogico = false;
            }
            return InsTerminaleLogico;
        }
        #endregion
    }

    #endregion
}
