/*
 * Handles the terminal page of a form. Mouse moves and right clicks on a drawing panel are
 * resolved by ElaboraSelezione into a device, its ordinal and a terminal slot, which then drive a
 * tooltip or one of three context menus. Each component in currimpianto.componenti keeps a string
 * with one state digit per terminal, and the menu handlers keep that digit in step with the _ram
 * tables: the map from physical index to logical slot, plus the type, descriptions, contact ID,
 * output options and icon. A right click stores the selection in the Sel fields before building
 * the menu, and the handlers read those fields. After each change the zones are re-sorted,
 * components are enabled or disabled by comparing the count in use against
 * MAX_NUM_TERMINALI_LOGICI, and the panel is redrawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using globaldef;
using static Centrale7.general;








namespace Centrale7
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {

        // Offset della pagina relativo alla form
        private int TrovaOffsetX(Control Obj)
        {
            // Adds the Left of the control and of every parent up the chain, including the form's
            // own Left. When the top is reached, Parent is null and reading its Left throws
            // NullReferenceException. The catch then returns the sum gathered so far. Example: a
            // panel at Left 10, inside a group at Left 20, on a form at Left 100, gives 130.
            int i = 0;
            i += Obj.Left;
            try
            {
                while (true)
                {
                    Obj = Obj.Parent;
                    i += Obj.Left;
                }
            }
            catch
            {
                return i;
            }
        }

        // Offset della pagina relativo alla form
        private int TrovaOffsetY(Control Obj)
        {
            // Same parent walk as TrovaOffsetX, summing Top instead of Left and ending the same
            // way, when a null Parent throws.
            int i = 0;
            i += Obj.Top;
            try
            {
                while (true)
                {
                    Obj = Obj.Parent;
                    i += Obj.Top;
                }
            }
            catch
            {
                return i;
            }
        }

        /// <summary>
        /// Returns the digit that the first component matching Device and ordDevice stores at
        /// position Terminale of its terminali string, or 0 when no component matches. Example:
        /// terminali "1213" with Terminale 1 gives 2. A Terminale past the string's end makes
        /// Substring throw, and a non-digit character makes Convert.ToInt32 throw.
        /// </summary>
        private int VerificaStatoterminale(int Device, int ordDevice, int Terminale)
        {
            int i;
            for (i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == Device && currimpianto.componenti[i].ord == ordDevice)
                    return System.Convert.ToInt32(currimpianto.componenti[i].terminali.Substring(Terminale, 1));
            }
            return 0;
        }

        /// <summary>
        /// Takes no input and returns false in every case.
        /// </summary>
        private bool IsCompatibile()
        {
            return false;
        }

        private void ConfiguraContextMenu(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice)
        {
            // Set when any of the scanned components with this device and ordinal is marked
            // ViaRadio. Radio components get different labels for several items and lose the items
            // that only wired components get.
            bool bViaRadio = false;
            

            contextMenu.Items.Clear();
            // Only the first MAX_NUM_DEVICES entries of currimpianto.componenti are scanned, so
            // the array must hold at least that many.
            for (int j =0; j < MAX_NUM_DEVICES; j++)
            {
                if (currimpianto.componenti[j].device == device)
                {
                    if (currimpianto.componenti[j].ord == ordDevice)
                    {
                        if (currimpianto.componenti[j].ViaRadio)
                            bViaRadio = true;
                    }
                }
            }

            // StatoTerminale is the digit from VerificaStatoterminale. State 0 gives at most a
            // paste item and state 1 gives the add items. Any other value is a configured
            // terminal, which also gets the description item and cut or paste.
            switch (StatoTerminale)
            {
                
                // State 0 offers only paste, and only while bDoTaglia is set.
                case 0:
                    // Taglia/Icolla
                    if (bDoTaglia)
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItem8_Click); //"Icolla", 
               break;
                // The point-to-point item is always offered in state 1, with a radio-specific
                // string when bViaRadio is set.
                case 1:
                    if(bViaRadio == false)
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, toolStripMenuItem2_Click); //"Punto-Punto", 
                    else
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, toolStripMenuItem2_Click); //"Punto-Punto", 

                    // Verifichiamo che non siamo sulla scheda senza uscite o senza Selettore Uscite
                    if (!((SelDevice == 0 && (_cliente.Modello == (UInt16)CTIPO.CTIPO_SP48 || _cliente.Modello == (UInt16)CTIPO.CTIPO_IPZERO320))
                           || (SelDevice == 3 && (_cliente.Modello == (UInt16)CTIPO.CTIPO_IPZERO640 || _cliente.Modello == (UInt16)CTIPO.CTIPO_IPZERO1280) && SelTerminale < 5)))
                    {
                        // The output-type items are left out in two cases: SelDevice 0 on an SP48
                        // or IPZERO320, or SelDevice 3 on an IPZERO640 or IPZERO1280 with
                        // SelTerminale below 5. Example: device 3 on an IPZERO640 hides them for
                        // terminal 4 but shows them for terminal 5. The test reads the Sel fields,
                        // not the parameters, so pnlDrawing_Click sets those fields before
                        // calling.
                        if (bViaRadio == false)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, toolStripMenuItem1_Click); //"Badenia", 
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), pbIO.Image, toolStripMenuItem5_Click); //"Ingresso/Uscita", 
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, toolStripMenuItem1_Click); //"Badenia", 
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), pbIO.Image, toolStripMenuItem5_Click); //"Ingresso/Uscita", 
                        }
                    }

                     
                    // Verifichiamo se siamo sul bus Lan e se bus Double non è supportato
                    if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0")
                    {
                        // When the firmware's first three characters are 1.0, 2.0, 2.1, 3.0 or
                        // 4.0, the double item goes only to wired components. Any other firmware
                        // also offers it to radio components, under another string. Firmware
                        // shorter than three characters makes Substring throw.
                        if (bViaRadio == false)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, toolStripMenuItem6_Click); //"Doppio", 
                        }
                    }
                    else
                    {
                        if (bViaRadio == false)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, toolStripMenuItem6_Click); //"Doppio", 
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, toolStripMenuItem6_Click); //"Doppio", 
                        }
                    }

                    // Delete is always offered in state 1, radio or not.
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, toolStripMenuItem3_Click); //"Elimina", 

                    // Paste appears here only while bDoTaglia is set and only for wired
                    // components.
                    if (bDoTaglia)
                    {
                        if(bViaRadio == false)
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItem8_Click); //"Icolla", 
                    }
                    break;
                // Every state other than 0 and 1 lands here. It repeats the state 1 items and adds
                // the description and cut or paste items.
                default:
                    if(bViaRadio == false)
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9199, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, toolStripMenuItem2_Click); //"Punto-Punto", 
                    else
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 105, true), pbSensore.Image, toolStripMenuItem2_Click); //"Punto-Punto", 

                    // Verifichiamo che non siamo sulla scheda senza uscite o senza Selettore Uscite
                    if (!((SelDevice == 0 && (_cliente.Modello == (UInt16)CTIPO.CTIPO_SP48 || _cliente.Modello == (UInt16)CTIPO.CTIPO_IPZERO320))
                           || (SelDevice == 3 && (_cliente.Modello == (UInt16)CTIPO.CTIPO_IPZERO640 || _cliente.Modello == (UInt16)CTIPO.CTIPO_IPZERO1280) && SelTerminale < 5)))
                    {
                        if (bViaRadio == false)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0, true), pbBadenia.Image, toolStripMenuItem1_Click); //"Badenia", 
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 101, true), pbIO.Image, toolStripMenuItem5_Click); //"Ingresso/Uscita", 
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 107, true), pbBadenia.Image, toolStripMenuItem1_Click); //"Badenia", 
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 108, true), pbIO.Image, toolStripMenuItem5_Click); //"Ingresso/Uscita", 
                        }
                    }

                    // Verifichiamo se siamo sul bus Lan e se bus Double non è supportato
                    if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0")
                    {
                        if (bViaRadio == false)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, toolStripMenuItem6_Click); //"Doppio", 
                        }
                    }
                    else
                    {
                        if (bViaRadio == false)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 102, true), pbDouble.Image, toolStripMenuItem6_Click); //"Doppio", 
                        }
                        else
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 106, true), pbDouble.Image, toolStripMenuItem6_Click); //"Doppio", 
                        }
                    }

                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, toolStripMenuItem3_Click); //"Elimina", 
                    // The description item, set between two separators, is only offered in this
                    // branch.
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 103, true), pbDescrizione.Image, toolStripMenuItem4_Click);
                    contextMenu.Items.Add("-");

                    // Taglia/Icolla
                    if (bViaRadio == false)
                    {
                        // Radio components get neither cut nor paste. A wired one gets paste while
                        // bDoTaglia is set and cut otherwise, so the two never appear together.
                        if (bDoTaglia)
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, toolStripMenuItem8_Click); //"Icolla", 
                        else
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9302, _DatiGlobali.StringheGlobali, 104, true), pbCut.Image, toolStripMenuItem7_Click);
                    }
                    break;
            }
        }

        private void ConfiguraContextMenuUscite(ref ContextMenuStrip contextMenu)
        {
            // Used for the fixed-output slots, which only allow their description to be edited.
            // Items.Clear first drops whatever the shared menu held before.
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9317, _DatiGlobali.StringheGlobali, 0, true), pbDescrizione.Image, toolStripMenuItem4_Click); //"Modifica descrizione", 
        }

        private void ConfiguraContextMenuDevices(ref ContextMenuStrip contextMenu, int device, int ordDevice)
        {
            // Same radio detection as ConfiguraContextMenu, over the first MAX_NUM_DEVICES
            // components.
            bool bViaRadio = false;
            for (int j = 0; j < MAX_NUM_DEVICES; j++)
            {
                if (currimpianto.componenti[j].device == device)
                {
                    if (currimpianto.componenti[j].ord == ordDevice)
                    {
                        if (currimpianto.componenti[j].ViaRadio)
                            bViaRadio = true;
                    }
                }
            }

            contextMenu.Items.Clear();
            if(bViaRadio == false)
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 100, true), pbSensore.Image, toolStripMenuItem10_Click); //"Aggiungi Punto-Punto a tutti i terminali", 

            // The bulk Badenia and input/output items are skipped on device 0, as well as for
            // radio components.
            if (SelDevice != 0)
            {
                if (bViaRadio == false)
                {
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), pbBadenia.Image, toolStripMenuItem11_Click); //"Aggiungi Badenia a tutti i terminali", 
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), pbIO.Image, toolStripMenuItem12_Click); //"Aggiungi Ingresso/Uscita a tutti i terminali", 
                }
            }

            // Verifichiamo se siamo sul bus Lan e se bus Double non è supportato
            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // In either firmware branch the bulk double item is added only for wired
                // components.
                if (bViaRadio == false)
                {
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), pbDouble.Image, toolStripMenuItem13_Click); //"Aggiungi Doppio a tutti i terminali", 
                }
            }
            else
            {
                if (bViaRadio == false)
                {
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), pbDouble.Image, toolStripMenuItem13_Click); //"Aggiungi Doppio a tutti i terminali", 
                }
            }
            // COMANDO CUCA bus tuttolan
            if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0" )
            {
                // The extra item appears only with firmware prefix 2.0, 2.1, 3.0, 4.0, 5.0, 5.1 or
                // 6.0 and SelDevice 2.
                if (SelDevice == 2) // Solo scheda Loop
                {
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), pbSensore.Image, toolStripMenuItem15_Click);
                }
            }
            

            // The two bulk delete items are added in every case, radio components included.
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), pbElimina.Image, toolStripMenuItem9_Click); //"Elimina tutti i terminali", 
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), pbElimina.Image, toolStripMenuItem14_Click); //"Elimina tutte le descrizioni terminali", 

            // COMANDO CUCA bus tuttolan
            if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Second extra item, under the same firmware and SelDevice 2 condition as the
                // first.
                if (SelDevice == 2) // Solo scheda Loop
                {
                    contextMenu.Items.Add("-");
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9453, _DatiGlobali.StringheGlobali, 0, true), pbElimina.Image, toolStripMenuItem16_Click); //"Elimina il comando d'espulsione su tutti i terminali"
                }
            }
        }
        #region PIC_EVENTI

        private void pnlDrawing_Click(object sender, EventArgs e)
        {
            // ElaboraSelezione fills these with the device, ordinal and terminal slot under the
            // pointer; -1 means nothing was hit at that level.
            int i = -1;
            int o = -1;
            int w = -1;
            Point p = new Point();


            // The cast assumes the Click event carries MouseEventArgs. Only the right button opens
            // a menu.
            MouseEventArgs me = (MouseEventArgs)e;
            if (me.Button == MouseButtons.Right)
            {
                ElaboraSelezione(me.X, me.Y, ref i, ref o, ref w);

                // Verifichiamo se esiste il device/selettore
                if (w != -1 && w < 11)
                {
                    // Slots below 11 are ordinary terminals, whose menu depends on their state
                    // digit.
                    int StatoTerm = VerificaStatoterminale(i, o, w);
                    // Once the count in use reaches MAX_NUM_TERMINALI_LOGICI, free slots in state
                    // 0 or 1 open no menu, so nothing new can be added. Configured terminals can
                    // still be edited or deleted.
                    if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                    {
                        if ((StatoTerm == 0) || (StatoTerm == 1))
                        {
                            return;
                        }
                        else
                        {
                            // The selection is stored before the menu is built because
                            // ConfiguraContextMenu and every item handler read these fields.
                            SelDevice = i;
                            SelOrdDevice = o;
                            SelTerminale = w;
                            SelStatoTerminale = StatoTerm;

                            p.X = me.X;
                            p.Y = me.Y;
                             

                            ConfiguraContextMenu(ref contextMenuStrip1, SelStatoTerminale, SelDevice, SelOrdDevice);
                            contextMenuStrip1.Show(pnlDrawing, p);
                        }
                    }
                    else
                    {
                        SelDevice = i;
                        SelOrdDevice = o;
                        SelTerminale = w;
                        SelStatoTerminale = StatoTerm;

                        p.X = me.X;
                        p.Y = me.Y;

                        ConfiguraContextMenu(ref contextMenuStrip1, SelStatoTerminale, SelDevice, SelOrdDevice);
                        contextMenuStrip1.Show(pnlDrawing, p);
                    }
                }
                else
                {
                    // Slots 11, 12 and 13 get the description-only menu. SelStatoTerminale keeps
                    // whatever value it had before.
                    if (w == 11 | w == 12 | w == 13)
                    {
                        SelDevice = i;
                        SelOrdDevice = o;
                        SelTerminale = w;

                        p.X = me.X;
                        p.Y = me.Y;

                        ConfiguraContextMenuUscite(ref contextMenuStrip1);
                        contextMenuStrip1.Show(pnlDrawing, p);
                    }
                    else
                        if (w == -1 && i != -1 && o != -1)
                        {
                            // A hit on a device with no terminal opens the bulk menu. SelTerminale
                            // is stored as -1, which makes the single-terminal handlers skip their
                            // edits.
                            SelDevice = i;
                            SelOrdDevice = o;
                            SelTerminale = w;

                            p.X = me.X;
                            p.Y = me.Y;
                            ConfiguraContextMenuDevices(ref contextMenuStrip1, SelDevice, SelOrdDevice);
                            contextMenuStrip1.Show(pnlDrawing, p);
                        }
                }
            }
        }

        #endregion PIC_EVENTI

        /// <summary>
        /// Builds the tooltip text from the logical descriptions of the terminal and, on newer
        /// firmware, its contact IDs, with one item per line.
        /// </summary>
        private string NomeTerminale(int Device, int ordDevice, int Terminale, int StatoTerminale, bool ShowDouble)
        {
            short i;
            string MioNome = "";

            try
            {
                // Returns -1 when there is no physical index for this device, ordinal and slot,
                // which gives an empty name.
                i = TrovaIndiceCorrispondente((short)Device, (short)ordDevice, (short)Terminale);
                if (i > -1)
                {
                    if (ShowDouble == true)
                    {
                        if (StatoTerminale == 5)
                        {
                            // A state-5 terminal has two descriptions. The second sits
                            // MAX_NUM_TERMINALI_LOGICI places after the first: for logical index
                            // 7, it is at 7 plus MAX_NUM_TERMINALI_LOGICI. Its second contact ID
                            // sits MAX_NUM_TERMINALI_FISICI places after the first.
                            MioNome = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim() + "\n" + _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i] + general.MAX_NUM_TERMINALI_LOGICI].descrizione.Trim();
                            // Contact IDs are appended only when the firmware prefix is none of
                            // 1.0, 2.0, 2.1, 3.0 or 4.0.
                            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0" && _cliente.Firmware.Substring(0, 3) != "4.0")
                            {
                                MioNome = MioNome + "\n" + myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + " 1: " + _ram.VettoreContactIDTerminaliFisici[i].ToString();
                                MioNome = MioNome + "\n" + myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + " 2: " + _ram.VettoreContactIDTerminaliFisici[i + general.MAX_NUM_TERMINALI_FISICI].ToString();
                            }
                        }
                        else
                        {
                            MioNome = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim();
                            // State 3 shows the description alone, with no contact ID.
                            if (StatoTerminale != 3)
                            {
                                if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0" && _cliente.Firmware.Substring(0, 3) != "4.0")
                                {
                                    MioNome = MioNome + "\n" + myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + ": " + _ram.VettoreContactIDTerminaliFisici[i].ToString();
                                }
                            }
                        }
                        return MioNome;
                    }
                    else
                    {
                        // Single-description form with an optional contact ID; both callers in
                        // this code pass ShowDouble as true.
                        MioNome = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim();
                        if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0" && _cliente.Firmware.Substring(0, 3) != "4.0")
                        {
                            MioNome = MioNome + "\n" + myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true) + ": " + _ram.VettoreContactIDTerminaliFisici[i].ToString();
                        }
                        return MioNome;
                    }

                }
                else
                    return "";
            }
            catch
            {
                // Any exception while reading the tables, such as an index out of range or
                // firmware shorter than three characters, yields an empty name and does not stop
                // the tooltip.
                return "";
            }
        }

        /// <summary>
        /// Fixed outputs U78, U79 and U80 read entries 0, 1 and 2 of uscitefisse; any other slot
        /// gives an empty string.
        /// </summary>
        private string NomeUscitaFissa(int Terminale)
        {
            switch (Terminale)
            {
                case (int)myLib.TERMINALI.U78:
                    return _ram.Descrizioni.uscitefisse[0].descrizione.Trim();
                case (int)myLib.TERMINALI.U79:
                    return _ram.Descrizioni.uscitefisse[1].descrizione.Trim();
                case (int)myLib.TERMINALI.U80:
                    return _ram.Descrizioni.uscitefisse[2].descrizione.Trim();
                default:
                    return "";
            }
        }

        private void pnlDrawing_MouseMove(object sender, MouseEventArgs e)
        {
            int x = 0;
            int y = 0;
            int dev = -1;
            int ordDev = -1;
            int ter = -1;
            // MousePosition is in screen coordinates. Subtracting the summed offsets of the panel
            // and its parents, plus the fixed amounts 5 and 30, gives the panel point that
            // ElaboraSelezione expects.
            x = Control.MousePosition.X - TrovaOffsetX(pnlDrawing) - 5;
            y = Control.MousePosition.Y - TrovaOffsetY(pnlDrawing) - 30;;
            ElaboraSelezione(x, y, ref dev, ref ordDev, ref ter);

            // Work is done only when the slot under the pointer changes, so the tooltip is not
            // reshown on every move. A move that changes the device but keeps the same slot number
            // is ignored.
            if (_OldTerminale != ter)
            {
                _OldTerminale = ter;

                if (ter != -1 && ter < 11)
                {
                    int StatoTerm = VerificaStatoterminale(dev, ordDev, ter);
                    // Configured terminals get the hand cursor and a tooltip with their name.
                    if ((StatoTerm != 0) && (StatoTerm != 1))
                    {
                        this.Cursor = Cursors.Hand;
                        // The state-5 text has more lines, so it is placed 90 pixels above the
                        // pointer instead of 45.
                        if (StatoTerm == 5)
                            toolTip1.Show(NomeTerminale(dev, ordDev, ter, StatoTerm, true), pnlDrawing, x, y - 90);
                        else
                            toolTip1.Show(NomeTerminale(dev, ordDev, ter, StatoTerm, true), pnlDrawing, x, y - 45);
                    }
                    else
                    {
                        // On a free slot the tooltip is hidden. State 0 keeps the default cursor
                        // and state 1 shows the hand.
                        if (StatoTerm == 0)
                            this.Cursor = Cursors.Default;
                        else
                            this.Cursor = Cursors.Hand;
                        toolTip1.Hide(pnlDrawing);
                    }
                }
                else
                {
                    // Fixed outputs show their description from NomeUscitaFissa.
                    if (ter == (int)myLib.TERMINALI.U78 | ter == (int)myLib.TERMINALI.U79 | ter == (int)myLib.TERMINALI.U80)
                    {
                        this.Cursor = Cursors.Hand;
                        toolTip1.Show(NomeUscitaFissa(ter), pnlDrawing, x, y - 30);
                    }
                    else
                    {
                        // Over a device but no terminal, the hand cursor is shown, matching the
                        // bulk menu that a right click opens there.
                        if (dev != -1 && ordDev != -1)
                        {
                            this.Cursor = Cursors.Hand;
                            toolTip1.Hide(pnlDrawing);
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            toolTip1.Hide(pnlDrawing);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the selected terminal a NORMAL logical terminal and writes digit 2 at its position
        /// in the component's terminali string.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // A SelTerminale of -1 is the device-level selection, for which nothing changes.
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                {
                    if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), (int)myLib.TIPOTERM.NORMAL))
                    {
                        // The digit is replaced only after InserisciTerminaleLogico succeeds, so
                        // the string and the _ram tables stay in step when no logical slot is
                        // free. Example: terminali "1111" with SelTerminale 2 becomes "1121".
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "2" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }
            }
            // After the change, the count decides whether the components are disabled or enabled
            // again.
            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Same flow as toolStripMenuItem2_Click, with DOUBLEBALANCED and digit 3.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                {
                    if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), (int)myLib.TIPOTERM.DOUBLEBALANCED))
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "3" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }
       
        /// <summary>
        /// Same flow, with OPENDRAIN and digit 4.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                {
                    if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), (int)myLib.TIPOTERM.OPENDRAIN))
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "4" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Same flow, with TERMBILANCIATE and digit 5, the state NomeTerminale shows with two
        /// descriptions.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                {
                    if (InserisciTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, (short)SelTerminale), (int)myLib.TIPOTERM.TERMBILANCIATE))
                    {
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "5" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        Sort_Zones();
                    }
                }

            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

            pnlDrawing.Refresh();
        }

        private byte NuovoTerminaleLogico()
        {
            byte i = 0;

            for (i = 0; i < _ram.Terminali.Length; i++)
            {
                // First pass: any logical terminal in use for which getFisico returns 255 is
                // marked NONPRESENTE, which the second pass counts as free.
                if ((_ram.Terminali[i].tipo_term != (byte)myLib.TIPOTERM.NONPRESENTE) && (_ram.Terminali[i].tipo_term != (byte)myLib.TIPOTERM.LIBERO))
                {
                    byte idx = general.getFisico(_ram, i);
                    if (idx == 255)
                    {
                        _ram.Terminali[i].tipo_term = (byte)myLib.TIPOTERM.NONPRESENTE;
                    }
                }

            }

            // Returns the lowest index below MAX_NUM_TERMINALI_LOGICI that is NONPRESENTE or
            // LIBERO. If there is none, it returns NONLIBERO, which InserisciTerminaleLogico
            // treats as no slot available.
            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
            {
                if (_ram.Terminali[i].tipo_term == (byte)myLib.TIPOTERM.NONPRESENTE | _ram.Terminali[i].tipo_term == (byte)myLib.TIPOTERM.LIBERO)
                    return i;
            }
            return (byte)myLib.PUNTILIBERI.NONLIBERO; //return 255;
        }

        /// <summary>
        /// Maps a state digit to its terminal type, matching the digits the add handlers write.
        /// Digits 0, 1 and anything unknown map to LIBERO.
        /// </summary>
        private byte TrasCodificaTerminale(byte MioTerm)
        {
            switch (MioTerm)
            {
                case 0:
                    return (byte)myLib.TIPOTERM.LIBERO;
                case 1:
                    return (byte)myLib.TIPOTERM.LIBERO;
                case 2:
                    return (byte)myLib.TIPOTERM.NORMAL;
                case 3:
                    return (byte)myLib.TIPOTERM.DOUBLEBALANCED;
                case 4:
                    return (byte)myLib.TIPOTERM.OPENDRAIN;
                case 5:
                    return (byte)myLib.TIPOTERM.TERMBILANCIATE;
                default:
                    return (byte)myLib.TIPOTERM.LIBERO;
            }
        }

        /// <summary>
        /// Links a physical slot to a logical terminal of type TipoTerm and resets that terminal's
        /// data. Returns false only when no logical slot can be found.
        /// </summary>
        private bool InserisciTerminaleLogico(short IndiceFisico, byte TipoTerm)
        {
            bool ok = false;

            // A physical slot holding NONLIBERO has no logical terminal yet and gets a new one.
            // One that already has a logical terminal keeps it, and that terminal is
            // reinitialised.
            if (_ram.VettoreTerminaliFisici[IndiceFisico] == (byte)myLib.PUNTILIBERI.NONLIBERO)
                _ram.VettoreTerminaliFisici[IndiceFisico] = NuovoTerminaleLogico();

            // If the value is still NONLIBERO, every logical slot is taken and the terminal's own
            // tables are left unchanged.
            if (_ram.VettoreTerminaliFisici[IndiceFisico] != (byte)myLib.PUNTILIBERI.NONLIBERO)
            {
                _ram.Terminali[_ram.VettoreTerminaliFisici[IndiceFisico]].tipo_term = TipoTerm;
                // Both logical descriptions start as copies of the physical one, the second with D
                // appended: Porta gives Porta and PortaD.
                _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico]].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione;
                _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico] + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione + "D";

                PulisciTerminale(_ram.VettoreTerminaliFisici[IndiceFisico]);
                PulisciZona(_ram.VettoreTerminaliFisici[IndiceFisico]);
                // Each event is addressed by the logical index plus a base offset for its kind.
                // The real-time zone event is cleared only when the firmware prefix is none of
                // 1.0, 2.0 or 2.1.
                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.ALLARME_ZONA, IndiceFisico);
                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.SABOTAGGIO_TERMINALE, IndiceFisico);
                PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.ESCLUSIONE_ZONA, IndiceFisico);
                if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
                    PulisciEvento(_ram.VettoreTerminaliFisici[IndiceFisico] + general.TEMPOREALE_ZONA, IndiceFisico);
                // The contact ID defaults to the physical index plus one, so physical slot 0
                // reports 1.
                _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = System.Convert.ToUInt16(IndiceFisico + 1);

                // Output options and icon go back to 0 and PUNTOVUOTO for the reused or new
                // logical slot.
                _ram.VettoreAltreOpzioniUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = 0;
                _ram.VettoreIconeUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = (int)myLib.ICONE.PUNTOVUOTO;

                ok = true;
            }
            else
            {
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Undoes InserisciTerminaleLogico for a linked slot. It clears the first logical
        /// description, sets the type to LIBERO, resets options and icon, unlinks the slot and
        /// restores the default contact ID. An unlinked slot is left as it is.
        /// </summary>
        private void EliminaTerminaleLogico(short IndiceFisico)
        {

            if (_ram.VettoreTerminaliFisici[IndiceFisico] != (byte)myLib.PUNTILIBERI.NONLIBERO)
            {
                _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[IndiceFisico]].descrizione = "";
                _ram.Terminali[_ram.VettoreTerminaliFisici[IndiceFisico]].tipo_term = (byte)myLib.TIPOTERM.LIBERO;

                _ram.VettoreAltreOpzioniUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = 0;
                _ram.VettoreIconeUscite[_ram.VettoreTerminaliFisici[IndiceFisico]] = (int)myLib.ICONE.PUNTOVUOTO;

                // Every line above reads the logical index from this entry, so the unlinking has
                // to come last.
                _ram.VettoreTerminaliFisici[IndiceFisico] = (byte)myLib.PUNTILIBERI.NONLIBERO;
                _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = System.Convert.ToUInt16(IndiceFisico + 1);
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Only configured terminals, those in a state other than 0 or 1, can be deleted.
            if (SelStatoTerminale != 0 && SelStatoTerminale != 1)
            {
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                    if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice && SelTerminale != -1)
                    {
                        // For a radio component, the delete is refused when nibble 0 of the linked
                        // wireless entry's type_amp, as returned by RestituisciNibble, is anything
                        // but NO_ZONA. In that case a message is shown and nothing changes. The
                        // check reads the link table, so it must run before EliminaTerminaleLogico
                        // clears it.
                        if (currimpianto.componenti[i].ViaRadio == true)
                        {
                            if (general.RestituisciNibble(0, _ram.wls_pgm_data[_ram.VettoreTerminaliFisici[TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, (short)SelTerminale)]].type_amp) != (int)TYPE_AMP.NO_ZONA)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "0x0650");
                                return;
                            }
                        }

                        // Writes digit 1, the free state, then frees the logical slot; Sort_Zones
                        // runs after both.
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + "1" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
                        EliminaTerminaleLogico(TrovaIndiceCorrispondente((short)SelDevice, (short)SelOrdDevice, (short)SelTerminale));
                        Sort_Zones();
                    }
                // The count check and redraw happen only when the delete was allowed to proceed.
                if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_LOGICI)
                    DisabilitaComponentiAttivi();
                else
                    AbilitaComponentiNonAttivi();

                pnlDrawing.Refresh();
            }
        }
    }
}
