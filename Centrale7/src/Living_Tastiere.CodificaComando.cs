/*
 * Edits keyboard settings in a form, keeps them in the shared `_ram` image, sends them to the
 * panel through a `Comm` connection, prints them, and builds command packets and images for the
 * Alien display. Before writing, printing or closing, the form values are copied into the
 * structures with formToStruct for each selected device, so `_ram` is current first. Combo loaders
 * fill option lists from descriptions held in `_ram` and then select a stored value.
 * CodificaComando turns a context and a skin into a command code, riempiBufferCMD writes that code
 * into a packet header, and riempiBufferCRC then writes the byte sum of the whole buffer, so the
 * header must be filled before the checksum. The CaricaImmagine overloads route a picture to one
 * of nine picture boxes, in either the plain or the "_G" variant.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using global::Infragistics.Win.UltraWinTree;
using global::Infragistics.Win.UltraWinGrid;
using global::Infragistics.Win.UltraWinDataSource;
using global::Infragistics.Win.UltraWinEditors;
using global::Infragistics.UltraChart;
using myLib;
using Microsoft.Win32;

namespace Centrale7
{
    public partial class Living_Tastiere : Form
    {

        /// <summary>
        /// Writes the selected keyboards to the panel in a fixed order: form values are copied into
        /// the structures, a connection is opened, the UI is locked, and the firmware revision is
        /// checked before anything is sent. A failed check ends the operation with the connection
        /// closed and the UI unlocked.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            byte i;
            //Prima di scrivere La tastiera, si devono inserire i valori manualmente nella struct
            if (_nDev > 1)
            {
                // With several devices selected, every one is saved from the form; with one
                // device, or with _nDev at zero, only _TASTIERE[0] is saved.
                for (i = 0; i < _nDev; i++)
                    formToStruct(this._TASTIERE[i]);
            }
            else
                formToStruct(this._TASTIERE[0]);

            //acceddo alla connessione e la istanzio
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            // The wait cursor and AbilitaDisabilitaOperazioni(1) are set before the firmware
            // check, and both branches below undo them with AbilitaDisabilitaOperazioni(0) and
            // Cursors.Default.
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1); // Abilita / disabilita gli oggetti

            //Controllo revisione FW, se è compatibile i dispositivi sono abilitati, se no salto
            if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // Failed revision check: the connection is closed and the UI restored; nothing is
                // written and ResetBus is not called on this path.
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0); // Abilita / disabilita gli oggetti
                this.Cursor = Cursors.Default;
            }
            else
            {
                if (_nDev > 1)
                {
                    // Writing several keyboards needs the user to answer Yes to a prompt whose
                    // text comes from string entry 9198, with "0x0647" as caption. Any other
                    // answer skips every write but still reaches ResetBus and the closing of the
                    // connection below.
                    if (MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "0x0647", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (i = 0; i < _nDev; i++)
                        {
                            // For each keyboard the writes are chained: configuration is written
                            // only if the keyboard write returned true, descriptions only if
                            // configuration succeeded, and hysteresis only after descriptions. A
                            // failure skips the remaining steps of that keyboard, but the loop
                            // goes on with the next one.
                            if (myComm.ScriviTastiere(ref _ram, _TASTIERE[i], ref toolStripProgressBar1))
                            {
                                if (myComm.ScriviConfigurazioneTastiere(ref _ram, _TASTIERE[i], ref toolStripProgressBar1))
                                {
                                    if (myComm.ScriviDescrizioniTastiere(ref _ram, _TASTIERE[i], ref toolStripProgressBar1))
                                    {
                                        // The hysteresis vector is written only when the first
                                        // three characters of _Cliente.Firmware match none of the
                                        // seven listed prefixes. For example, a firmware string
                                        // starting with "5.1" skips it, while any prefix outside
                                        // the list writes it. Substring(0, 3) needs the string to
                                        // have at least three characters.
                                        if (!(_Cliente.Firmware.Substring(0, 3) == "1.0"))
                                            if (!(_Cliente.Firmware.Substring(0, 3) == "2.0"))
                                                if (!(_Cliente.Firmware.Substring(0, 3) == "2.1"))
                                                    if (!(_Cliente.Firmware.Substring(0, 3) == "3.0"))
                                                        if (!(_Cliente.Firmware.Substring(0, 3) == "4.0"))
                                                            if (!(_Cliente.Firmware.Substring(0, 3) == "5.0"))
                                                                if (!(_Cliente.Firmware.Substring(0, 3) == "5.1"))
                                                                    myComm.ScriviVettoreIsteresi(ref _ram, _TASTIERE[i], ref toolStripProgressBar1);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single device: the same chain of writes is run for _TASTIERE[0], without the
                    // confirmation prompt.
                    if (myComm.ScriviTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
                    {
                        if (myComm.ScriviConfigurazioneTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
                        {
                            if (myComm.ScriviDescrizioniTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
                            {
                                // Same firmware prefix test as in the loop over several keyboards.
                                if (!(_Cliente.Firmware.Substring(0, 3) == "1.0"))
                                    if (!(_Cliente.Firmware.Substring(0, 3) == "2.0"))
                                        if (!(_Cliente.Firmware.Substring(0, 3) == "2.1"))
                                            if (!(_Cliente.Firmware.Substring(0, 3) == "3.0"))
                                                if (!(_Cliente.Firmware.Substring(0, 3) == "4.0"))
                                                    if (!(_Cliente.Firmware.Substring(0, 3) == "5.0"))
                                                        if (!(_Cliente.Firmware.Substring(0, 3) == "5.1"))
                                                            myComm.ScriviVettoreIsteresi(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
                            }
                        }
                    }
                }
                // ResetBus runs after the write phase whatever its outcome, also when the user
                // declined the batch write, and always before the connection is closed.
                myComm.ResetBus();

                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0); // Abilita / disabilita gli oggetti
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Form values are saved into the structures on closing, so edits not yet written to the
        /// panel remain in `_ram`; this handler never cancels the close.
        /// </summary>
        private void Living_Tastiere_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_nDev > 1)
            {
                for (byte i = 0; i < _nDev; i++)
                    formToStruct(this._TASTIERE[i]);
            }
            else
                formToStruct(_TASTIERE[0]);

            // Gestione component map man
            if (this.isVisibleMapsMan)
            {
                // The map configurator is the first control of TabMappeAlien, added in
                // Living_Tastiere_Load only when isVisibleMapsMan is set. Its own FormToStructAll
                // saves its edits. The count check avoids indexing an empty tab.
                if (TabMappeAlien.Controls.Count > 0)
                {
                    // The cast throws InvalidCastException if the first control of the tab is of
                    // another type.
                    ucConfMaps_ALIEN uc = (ucConfMaps_ALIEN)TabMappeAlien.Controls[0];
                    uc.FormToStructAll();
                }
            }

        }

        /// <summary>
        /// Picks the start path from MyPers.isLorvivo. The map configurator, when visible, is
        /// added before structToForm fills the rest of the form.
        /// </summary>
        private void Living_Tastiere_Load(object sender, EventArgs e)
        {
            if (MyPers.isLorvivo)
                startPath = "Q_TOUCH";
            else
                startPath = "Alien";

            //caricamento componente configuratore mappe nell'omonimo tab
            if (this.isVisibleMapsMan)
            {
                // The map configurator is built for the first selected keyboard only and receives
                // `_ram` by reference together with this form instance.
                ucConfMaps_ALIEN uc = new ucConfMaps_ALIEN(ref _ram, _DatiGlobali, _Cliente, _TASTIERE[0], this);
                uc.Dock = DockStyle.Fill;
                TabMappeAlien.Controls.Add(uc);
            }


            // structToForm runs last, after startPath is set and the maps tab is populated.
            structToForm();

        }

        /// <summary>
        /// Fills a parameter combo for the given macro type and selects a value. TipoMacro is the
        /// SelectedIndex of the macro combo, so macro types are positions in that combo. Every call
        /// clears the list first, so changing the macro type replaces the previous options.
        /// </summary>
        private void caricaComboParametriMacro(ref UltraComboEditor mycombo, int TipoMacro, byte selected)
        {
            mycombo.Items.Clear();
            byte i;
            switch (TipoMacro)
            {
                // Type 1: one entry per insertion mode, keyed 0 to MAX_NUM_MODI_INS - 1. Keys and
                // positions coincide, so selected can be applied as a position.
                case 1: //carico le descrizioni degli inseritori
                    //alien
                    for (i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);

                    
                    mycombo.SelectedIndex = selected;

                    break;
                case 5:  //carico le uscite fisse + i logici
                case 6:  //carico le uscite fisse + i logici
                    // Types 5 and 6: the three fixed outputs come first, keyed MAX_NUM_ZONE,
                    // MAX_NUM_ZONE + 1 and MAX_NUM_ZONE + 2, just above the zone numbers.
                    mycombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[2].descrizione);
                    // Physical terminal slots are then scanned. A slot holding 255 has no logical
                    // terminal and is skipped. Only logical terminals with tipo_term 1 or 2 are
                    // listed, keyed by their logical number and shown with their trimmed
                    // description.
                    for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // For Modello 0 or 3, physical slots 5 to 9 are left out. For example, i =
                        // 7 is skipped, while i = 4 and i = 10 are examined.
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (i > 4 & i < 10))
                            continue;
                        
                        if (_ram.VettoreTerminaliFisici[i] != 255)
                            if ((_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1) || (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2))
                            {
                                mycombo.Items.Add(_ram.VettoreTerminaliFisici[i], _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim());
                            }
                    }
                    // Here keys are not positions, so the stored parameter is looked up by value.
                    // If no entry has that key, position 0 is selected, which is the first fixed
                    // output.
                    if (mycombo.ValueList.FindByDataValue(selected) != null)
                        mycombo.Value = selected;
                    else
                        mycombo.SelectedIndex = 0;
                    break;
                case 38:  //Gestione delle immagini
                    // Type 38: the number of entries is the value of
                    // USBCOM_WRITE_GIF_BUTTON_4_SKIN_0. Each entry is labelled with string 9831
                    // plus a 1-based number, so key 0 is shown with the number 1. selected is
                    // applied as a position.
                    for (i = 0; i < USBCOM_WRITE_GIF_BUTTON_4_SKIN_0; i++)
                        mycombo.Items.Add(i, StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 100, true) + " " + Convert.ToString(i+1));
                    mycombo.SelectedIndex = selected;
                    break;
                default:
                    // Any other type has no parameter: a single "-" entry with key 0 is shown and
                    // selected.
                    mycombo.Items.Add(0, "-");
                    mycombo.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Two keyboard-type entries keyed 0 and 1; selected is applied directly as the position.
        /// </summary>
        private void CaricaComboTipoTastiere(ref UltraComboEditor mycombo, byte selected)
        {
            mycombo.Items.Clear();
            mycombo.Items.Add(0, StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 103, true));
            mycombo.Items.Add(1, StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 104, true));
            mycombo.SelectedIndex = selected;
        }

        /// <summary>
        /// Keys 0 to 3 equal positions, so selected works as both. On a touch keyboard the entry
        /// with key 3 is not added, which leaves three entries.
        /// </summary>
        private void caricaComboAutorizzazioni(ref UltraComboEditor mycombo, byte selected, Boolean IsTouch)
        {
            mycombo.Items.Clear();
                    mycombo.Items.Add(0, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 143, true));
                    mycombo.Items.Add(1, StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true));
                    mycombo.Items.Add(2, StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true));
                    if (!IsTouch)
                        mycombo.Items.Add(3, StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true));
            mycombo.SelectedIndex = selected;
        }

        /// <summary>
        /// Shared handler for the twelve macro combos. The sender is matched to its combo, and the
        /// paired parameter combo is refilled for the new macro type. The preselected parameter is
        /// the one stored in `_ram` for the matching function key (macro N uses index N - 1) of the
        /// first selected keyboard, not the value previously shown in the form. The cast throws
        /// InvalidCastException for a sender that is not an UltraComboEditor.
        /// </summary>
        private void ucmacro1_ValueChanged(object sender, EventArgs e)
        {
            if ((UltraComboEditor)sender == ucmacro1)
            {
                caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro2)
            {
                caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro3)
            {
                caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro4)
            {
                caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro5)
            {
                caricaComboParametriMacro(ref ucpar5, ucmacro5.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro6)
            {
                caricaComboParametriMacro(ref ucpar6, ucmacro6.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro7)
            {
                caricaComboParametriMacro(ref ucpar7, ucmacro7.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro8)
            {
                caricaComboParametriMacro(ref ucpar8, ucmacro8.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro9)
            {
                caricaComboParametriMacro(ref ucpar9, ucmacro9.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro10)
            {
                caricaComboParametriMacro(ref ucpar10, ucmacro10.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro11)
            {
                caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[10].parametro);
            }
            if ((UltraComboEditor)sender == ucmacro12)
            {
                caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[11].parametro);
            }
        }

        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            // The node text is the description plus the 1-based keyboard number. For example,
            // description "Ingresso" with _TASTIERE[0] = 2 gives "Ingresso (3)". A node must be
            // selected in _tree, otherwise SelectedNodes[0] throws.
            _tree.SelectedNodes[0].Text = tbDescr.Text + " (" + (_TASTIERE[0] + 1).ToString() + ")";
        }

        /// <summary>
        /// Printing first saves the form into the structures for every selected device, so the
        /// report includes edits not yet written to the panel.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            Living_Stampe stampa;

            if (_nDev > 1)
            {
                for (byte i = 0; i < _nDev; i++)
                    formToStruct(this._TASTIERE[i]);
            }
            else
                formToStruct(_TASTIERE[0]);

            // The report is opened for the keyboard device type with a fixed 0 argument;
            // ShowDialog blocks until the print window is closed.
            stampa = new Living_Stampe(_ram, _DatiGlobali, (Byte)DispositiviLiving.Tastiere, 0, _Cliente);
            stampa.ShowDialog();

        }

        private void tbDescr_Leave(object sender, EventArgs e)
        {
            // The description is stored in `_ram` only for the first selected keyboard, even when
            // several are selected, and that keyboard number is then passed to
            // ModificaEventiTastiere.
            _ram.Descrizioni.tastiere[_TASTIERE[0]].descrizione = tbDescr.Text;
            _myMainForm.ModificaEventiTastiere(_TASTIERE[0]);
        }

        private void btnRefreshSerialPort_Click(object sender, EventArgs e)
        {
            CaricaPorteSeriali(this.cbPorte);
        }

        /// <summary>
        /// Reads an image file and returns its bytes as produced by ImageConverter from the decoded
        /// Image. Any exception, such as a missing file, a locked file or data that is not an
        /// image, is swallowed and null is returned, so callers must check for null.
        /// </summary>
        private byte[] ConvertiInByte(string sPath)
        {
            byte[] binaryData = null;
            try
            {
                System.IO.FileStream inFile;
                // FileMode.Open requires the file to exist already. The stream stays open until
                // the conversion has finished, which Image.FromStream needs.
                inFile = System.IO.File.Open(sPath, System.IO.FileMode.Open);
                System.IO.FileStream MyFileStream = inFile;

                ImageConverter imgconv = new ImageConverter();
                // The bytes are re-encoded by ImageConverter from the decoded image rather than
                // copied from the file, so they need not match the file's contents byte for byte.
                binaryData = (byte[])imgconv.ConvertTo(Image.FromStream(MyFileStream), typeof(byte[]));
                inFile.Close();
            }
            catch
            {
            }

            return binaryData;
        }

        /// <summary>
        /// Sets every flag in both MonitorSezioni_S and MonitorSezioni_G to true. The bound is
        /// MonitorSezioni_S.Length, so MonitorSezioni_G must be at least as long.
        /// </summary>
        private void ClearMonitorSezioni()
        {
            for (int i = 0; i < MonitorSezioni_S.Length; i++)
            {
                MonitorSezioni_G[i] = true;
                MonitorSezioni_S[i] = true;
            }
        }

        /// <summary>
        /// Riempio il buffer da comunicazione per l'invio dei dati alla Alien
        /// buffer è il buffer di invio, CMD è il comando da trasmettere, Len la dimensione del pacchetto
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="CMD"></param>
        /// <param name="Len"></param>
        public void riempiBufferCMD(ref byte[] buffer, int CMD, UInt32 Len)
        {
            // The header is written little-endian: bytes 0-1 hold ID 0x80, bytes 2-3 hold CMD, and
            // bytes 4-7 hold Len. For example, CMD 0x0102 with Len 300 (0x12C) gives 80 00 02 01
            // 2C 01 00 00. The buffer needs at least 8 bytes here and 12 once riempiBufferCRC
            // runs; bytes after 7 are left untouched.
            UInt16 ID = 0x80;
            buffer[1] = (byte)(ID >> 8);
            buffer[0] = (byte)(ID);
            // Only the low 16 bits of CMD reach the packet; the byte casts drop any higher bits of
            // the int.
            buffer[3] = (byte)(CMD >> 8);
            buffer[2] = (byte)(CMD);
            buffer[7] = (byte)(Len >> 24);
            buffer[6] = (byte)(Len >> 16);
            buffer[5] = (byte)(Len >> 8);
            buffer[4] = (byte)(Len);
        }

        /// <summary>
        /// Calcolo il crc completo e lo metto in coda al buffer da spedire sulla seriale
        /// </summary>
        /// <param name="buffer"></param>
        public void riempiBufferCRC(ref byte[] buffer)
        {
            // The checksum is the plain sum of every byte of the array, wrapping modulo 2^32 in
            // C#'s default unchecked arithmetic. Header and payload must be in place before the
            // call. Bytes 8-11 are summed with whatever they hold before being overwritten.
            UInt32 CRC = 0;
            for (int i = 0; i < buffer.Length; i++)
                CRC += buffer[i];

            // The sum is stored little-endian in bytes 8-11. For example, a sum of 0x1234 gives 34
            // 12 00 00.
            buffer[11] = (byte)(CRC >> 24);
            buffer[10] = (byte)(CRC >> 16);
            buffer[9] = (byte)(CRC >> 8);
            buffer[8] = (byte)(CRC);
        }

        ///<summary>
        /// Codifica i comandi speciali per la ALIEN e restituisce il valore da mettere sulla seriale
        /// contesto, stabilisce il comando da usare
        /// Skin, seleziona la variante del comando per lo skin
        /// </summary>
        private int CodificaComando(int contesto, int Skin)
        {
            // CMD stays 0 when contesto has no case, or when a skin-dependent context receives a
            // Skin outside 1 to 3. Context 22 also sets 0, so a caller cannot tell these results
            // apart.
            int CMD = 0;
            switch (contesto)
            {
                // Contexts 0 to 7 use the main-button commands 0 to 7 and context 8 the desktop
                // command, the same numbering CaricaImmagine uses for pbB0 to pbB7 and pbSfondo.
                case 0:
                    // Skin-dependent contexts map Skin 1, 2 and 3 to the _SKIN_0, _SKIN_1 and
                    // _SKIN_2 constants. For example, contesto 0 with Skin 2 gives
                    // USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1.
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0;// 2;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1;// 2;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2;//2;
                            break;
                    }
                    break;
                case 1:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0;// 3;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1;// 3;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2;// 3;
                            break;
                    }
                    break;
                case 2:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0;// 4;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1;// 4;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2;// 4;
                            break;
                    }
                    break;
                case 3:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0;// 5;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1;// 5;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2;// 5;
                            break;
                    }
                    break;
                case 4:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0;// 6;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1;// 6;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2;// 6;
                            break;
                    }
                    break;
                case 5:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0;// 7;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1;// 7;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2;// 7;
                            break;
                    }
                    break;
                case 6:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0;// 8;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1;// 8;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2;// 8;
                            break;
                    }
                    break;
                case 7:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0;// 9;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1;// 9;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2;// 9;
                            break;
                    }
                    break;
                case 8:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_DESKTOP_SKIN_0;// 0x0A;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_DESKTOP_SKIN_1;// 0x0A;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_DESKTOP_SKIN_2;// 0x0A;
                            break;
                    }
                    break;
                case 9:
                    switch (Skin)
                    {
                        case 1:
                            // Contexts 9 to 16 are GIF buttons 0 to 7, so GIF button n is contesto
                            // n + 9. For example, contesto 12 with Skin 1 gives
                            // USBCOM_WRITE_GIF_BUTTON_3_SKIN_0.
                            CMD = USBCOM_WRITE_GIF_BUTTON_0_SKIN_0;// 0x0B;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_0_SKIN_1;// 0x0B;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_0_SKIN_2;// 0x0B;
                            break;
                    }
                    break;
                case 10:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0;// 0x0C;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_1_SKIN_1;// 0x0C;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_1_SKIN_2;// 0x0C;
                            break;
                    }
                    break;
                case 11:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_BUTTON_2_SKIN_0;// 0x0D;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_2_SKIN_1;// 0x0D;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_2_SKIN_2;// 0x0D;
                            break;
                    }
                    break;
                case 12:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_BUTTON_3_SKIN_0;// 0x0E;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_3_SKIN_1;// 0x0E;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_3_SKIN_2;// 0x0E;
                            break;
                    }
                    break;
                case 13:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_BUTTON_4_SKIN_0;// 0x0F;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_4_SKIN_1;// 0x0F;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_4_SKIN_2;// 0x0F;
                            break;
                    }
                    break;
                case 14:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_BUTTON_5_SKIN_0;//  0x10;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_5_SKIN_1;//  0x10;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_5_SKIN_2;//  0x10;
                            break;
                    }
                    break;
                case 15:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_BUTTON_6_SKIN_0;//  0x11;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_6_SKIN_1;//  0x11;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_6_SKIN_2;//  0x11;
                            break;
                    }
                    break;
                case 16:
                    switch (Skin)
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_BUTTON_7_SKIN_0;//  0x12;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_BUTTON_7_SKIN_1;//  0x12;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_BUTTON_7_SKIN_2;//  0x12;
                            break;
                    }
                    break;
                case 17:
                    switch (Skin)
                    {
                        case 1:
                            // Context 17 is the last of the consecutive skin-dependent contexts;
                            // after it only 23 still reads Skin.
                            CMD = USBCOM_WRITE_GIF_TALMENEX_SKIN_0;//  0x13;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_TALMENEX_SKIN_1;//  0x13;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_TALMENEX_SKIN_2;//  0x13;
                            break;
                    }
                    break;
                case 18:
                    // From 18 on, each context ignores Skin and returns a single command, except
                    // 23, which switches on Skin again.
                    CMD = USBCOM_WRITE_FONT_1;//  0x14;
                    break;
                case 19:
                    CMD = USBCOM_WRITE_FONT_2;//  0x15;
                    break;
                case 20:
                    CMD = USBCOM_WRITE_FONT_3;//  0x16;
                    break;
                case 21:
                    CMD = USBCOM_WRITE_LANGUAGES;//  0x18;
                    break;
                case 22:
                    // Context 22 sets 0, the same value returned for an unmatched context.
                    CMD = 0;
                    break;
                case 23:
                    switch (Skin)// cmd per inserire trig su sdcard distinguendo i vari casi
                    {
                        case 1:
                            CMD = USBCOM_WRITE_GIF_SDCARD_SKIN_0;
                            break;
                        case 2:
                            CMD = USBCOM_WRITE_GIF_SDCARD_SKIN_1;
                            break;
                        case 3:
                            CMD = USBCOM_WRITE_GIF_SDCARD_SKIN_2;
                            break;
                    }
                    break;
                case 24:
                    // Contexts 24 to 26 are the _GREEK counterparts of the font commands of
                    // contexts 18 to 20, in the same order.
                    CMD = USBCOM_WRITE_FONT_1_GREEK;//0x71;
                    break;
                case 25:
                    CMD = USBCOM_WRITE_FONT_2_GREEK;//0x72;
                    break;
                case 26:
                    CMD = USBCOM_WRITE_FONT_3_GREEK;//0x73;
                    break;
                case 27:
                    // Context 27 uses the literal 0x01 instead of a named constant.
                    CMD = 0x01;
                    break;
                case 28:
                    CMD = USBCOM_KNOCK_KNOCK;//0xf2
                    break;
                case 29:
                    CMD = USBCOM_WRITE_BMP_RISPONDIT;
                    break;
                case 30:
                    CMD = USBCOM_WRITE_BMP_TELEASS;
                    break;
                case 31:
                    CMD = USBCOM_WRITE_BMP_ANTENNA_GSM;
                    break;
                case 32:
                    CMD = USBCOM_WRITE_BMP_CHIAVE_FALSA;
                    break;
                case 33:
                    CMD = USBCOM_WRITE_BMP_LINEA_TELEF;
                    break;
                case 34:
                    CMD = USBCOM_WRITE_BMP_SABOT_CENTRALE;
                    break;
                case 35:
                    CMD = USBCOM_WRITE_BMP_SABOT_PERIF;
                    break;
                case 36:
                    CMD = USBCOM_WRITE_BMP_SCOMP_PERIF;
                    break;
                case 37:
                    CMD = USBCOM_WRITE_BMP_MAINS_AC;
                    break;
                case 38:
                    CMD = USBCOM_WRITE_BMP_ZONE_OK;
                    break;
                case 39:
                    CMD = USBCOM_WRITE_BMP_GUASTI;
                    break;
                case 40:
                    CMD = USBCOM_WRITE_BMP_ALL_INSER;
                    break;
                // Contexts 41 to 52 are the _BLINK variants of contexts 29 to 40, in the same
                // order; for example, 29 and 41 both concern RISPONDIT and 40 and 52 both concern
                // ALL_INSER.
                case 41:
                    CMD = USBCOM_WRITE_BMP_RISPONDIT_BLINK;
                    break;
                case 42:
                    CMD = USBCOM_WRITE_BMP_TELEASS_BLINK;
                    break;
                case 43:
                    CMD = USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK;
                    break;
                case 44:
                    CMD = USBCOM_WRITE_BMP_CHIAVE_FALSA_BLINK;
                    break;
                case 45:
                    CMD = USBCOM_WRITE_BMP_LINEA_TELEF_BLINK;
                    break;
                case 46:
                    CMD = USBCOM_WRITE_BMP_SABOT_CENTRALE_BLINK;
                    break;
                case 47:
                    CMD = USBCOM_WRITE_BMP_SABOT_PERIF_BLINK;
                    break;
                case 48:
                    CMD = USBCOM_WRITE_BMP_SCOMP_PERIF_BLINK;
                    break;
                case 49:
                    CMD = USBCOM_WRITE_BMP_MAINS_AC_BLINK;
                    break;
                case 50:
                    CMD = USBCOM_WRITE_BMP_ZONE_OK_BLINK;
                    break;
                case 51:
                    CMD = USBCOM_WRITE_BMP_GUASTI_BLINK;
                    break;
                case 52:
                    CMD = USBCOM_WRITE_BMP_ALL_INSER_BLINK;
                    break;
                case 53:
                    CMD = USBCOM_WRITE_CALDAIA_ON;
                    break;
                case 54:
                    CMD = USBCOM_WRITE_CALDO;
                    break;
                case 55:
                    CMD = USBCOM_WRITE_CLIMA_FREDDO;
                    break;
                case 56:
                    // Contexts 56 and 57 choose the reset and version-read commands rather than a
                    // write command.
                    CMD = USBCOM_RESET_ALIEN;
                    break;
                case 57:
                    CMD = USBCOM_READ_ALIEN_VERSIONE;
                    break;
                case 58:
                    CMD = USBCOM_WRITE_GIF_TAST_LOCKED;//0xF10A;
                    break;
                case 59:
                    CMD = USBCOM_WRITE_GIF_PROXI_LOCKED;//0xF10B;
                    break;
                case 60:
                    CMD = USBCOM_WRITE_BMP_SIAIP_NEXUS;
                    break;
                case 61:
                    CMD = USBCOM_WRITE_BMP_SMS_OUTGOING;
                    break;
                case 62:
                    CMD = USBCOM_WRITE_BMP_CALL_NEXUS;
                    break;
                case 63:
                    CMD = USBCOM_WRITE_BMP_CALL_ON_LAN;
                    break;
                case 64:
                    CMD = USBCOM_STOP_TASK_DISPLAY;
                    break;
                case 65:
                    // Context 65 is the highest handled; any larger value falls through with CMD
                    // still 0.
                    CMD = USBCOM_WRITE_FILE_TO_SDCARD;
                    break;
            }
            return CMD;
        }

        /// <summary>
        /// Puts an image in the picture box for contesto: 0 to 7 select pbB0 to pbB7 and 8 selects
        /// pbSfondo. Tipo "S" selects the plain box; any other value, null included, selects the _G
        /// box. Other contexts do nothing.
        /// </summary>
        private void CaricaImmagine(int Contesto, Image theStream, string Tipo)
        {
            switch (Contesto)
            {
                case 0:
                    if (Tipo == "S")
                        pbB0.Image = theStream;
                    else
                        pbB0_G.Image = theStream;
                    break;
                case 1:
                    if (Tipo == "S")
                        pbB1.Image = theStream;
                    else
                        pbB1_G.Image = theStream;
                    break;
                case 2:
                    if (Tipo == "S")
                        pbB2.Image = theStream;
                    else
                        pbB2_G.Image = theStream;
                    break;
                case 3:
                    if (Tipo == "S")
                        pbB3.Image = theStream;
                    else
                        pbB3_G.Image = theStream;
                    break;
                case 4:
                    if (Tipo == "S")
                        pbB4.Image = theStream;
                    else
                        pbB4_G.Image = theStream;
                    break;
                case 5:
                    if (Tipo == "S")
                        pbB5.Image = theStream;
                    else
                        pbB5_G.Image = theStream;
                    break;
                case 6:
                    if (Tipo == "S")
                        pbB6.Image = theStream;
                    else
                        pbB6_G.Image = theStream;
                    break;
                case 7:
                    if (Tipo == "S")
                        pbB7.Image = theStream;
                    else
                        pbB7_G.Image = theStream;
                    break;
                case 8:
                    if (Tipo == "S")
                        pbSfondo.Image = theStream;
                    else
                        pbSfondo_G.Image = theStream;
                    break;
            }
        }

        /// <summary>
        /// Same routing as the overload taking Tipo, but the variant follows cmbModello: position 0
        /// selects the plain box, and any other selection, including -1 when nothing is selected,
        /// selects the _G box.
        /// </summary>
        private void CaricaImmagine(int Contesto, Image theStream)
        {
            switch (Contesto)
            {
                case 0:
                    if (cmbModello.SelectedIndex == 0)
                        pbB0.Image = theStream;
                    else
                        pbB0_G.Image = theStream;
                    break;
                case 1:
                    if (cmbModello.SelectedIndex == 0)
                        pbB1.Image = theStream;
                    else
                        pbB1_G.Image = theStream;
                    break;
                case 2:
                    if (cmbModello.SelectedIndex == 0)
                        pbB2.Image = theStream;
                    else
                        pbB2_G.Image = theStream;
                    break;
                case 3:
                    if (cmbModello.SelectedIndex == 0)
                        pbB3.Image = theStream;
                    else
                        pbB3_G.Image = theStream;
                    break;
                case 4:
                    if (cmbModello.SelectedIndex == 0)
                        pbB4.Image = theStream;
                    else
                        pbB4_G.Image = theStream;
                    break;
                case 5:
                    if (cmbModello.SelectedIndex == 0)
                        pbB5.Image = theStream;
                    else
                        pbB5_G.Image = theStream;
                    break;
                case 6:
                    if (cmbModello.SelectedIndex == 0)
                        pbB6.Image = theStream;
                    else
                        pbB6_G.Image = theStream;
                    break;
                case 7:
                    if (cmbModello.SelectedIndex == 0)
                        pbB7.Image = theStream;
                    else
                        pbB7_G.Image = theStream;
                    break;
                case 8:
                    if (cmbModello.SelectedIndex == 0)
                        pbSfondo.Image = theStream;
                    else
                        pbSfondo_G.Image = theStream;
                    break;
            }
        }

        /// <summary>
        /// Decodes the image from the stream at its current position and then applies the same
        /// cmbModello rule. Image.FromStream keeps using the stream, so the caller must leave it
        /// open for as long as the image is shown; data that cannot be decoded throws
        /// ArgumentException. For a context outside 0 to 8 the stream is not read.
        /// </summary>
        private void CaricaImmagine(int Contesto, FileStream theStream)
        {
            switch (Contesto)
            {
                case 0:
                    if (cmbModello.SelectedIndex == 0)
                        pbB0.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB0_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 1:
                    if (cmbModello.SelectedIndex == 0)
                        pbB1.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB1_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 2:
                    if (cmbModello.SelectedIndex == 0)
                        pbB2.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB2_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 3:
                    if (cmbModello.SelectedIndex == 0)
                        pbB3.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB3_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 4:
                    if (cmbModello.SelectedIndex == 0)
                        pbB4.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB4_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 5:
                    if (cmbModello.SelectedIndex == 0)
                        pbB5.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB5_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 6:
                    if (cmbModello.SelectedIndex == 0)
                        pbB6.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB6_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 7:
                    if (cmbModello.SelectedIndex == 0)
                        pbB7.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbB7_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
                case 8:
                    if (cmbModello.SelectedIndex == 0)
                        pbSfondo.Image = System.Drawing.Image.FromStream(theStream);
                    else
                        pbSfondo_G.Image = System.Drawing.Image.FromStream(theStream);
                    break;
            }
        }
    }
}
