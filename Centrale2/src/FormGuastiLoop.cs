/*
 * Draws one loop as a grid of device labels joined by line pictures, then polls every enrolled
 * device and repaints each label from the status bytes that come back. On Load, creaLoopZone walks
 * Griglia and calls creaNodo for each occupied cell; creaNodo uses trovaFigli and trovaInGriglia2
 * to draw the parent/child connectors. The Leggi button sets stato and primoGiro and starts
 * timer1. Each tick runs Polling, which sends commands through ComandiPassanti and passes changed
 * readings to SetStatusDevice. Each label keeps its state in a Tag string "L=d-S=d-C=d", which
 * ImpostaStatoDevice edits and visualizzaGuasto reads on double-click. Griglia must be assigned
 * before the form loads, and nCent and nLoop select which Loops entry is drawn and polled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Centrale2
{
    public partial class FormGuastiLoop : Form
    {
        #region Attributi
        /// <summary>
        /// Set by the constructor. Loops[nCent].Loop[nLoop].Device[] is the device table read for
        /// drawing and polling, and LoggerFilters[nCent].nodeinfo_address is the address passed on
        /// every Comm call.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// CommSettings[1] is used to open each connection, and StringheGlobali supplies every
        /// CercaStringa text lookup and is passed to err_manager.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Used only as an argument to Comm.open.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Holds the addresses whose Father matched the last trovaFigli call, in ascending order.
        /// Each call replaces the contents, so the call inside creaNodo overwrites what
        /// creaLoopZone found just before it.
        /// </summary>
        public System.Collections.Generic.List<int> Figli = new System.Collections.Generic.List<int>();

        //array con la griglia sulla quale costruitsco la mappa del loop
        public int[,] Griglia;

        //array di 241 strutture per testare lo stato dei device
        public static statusByte[] statusDevice = new statusByte[241];
        //ogni elemento contiene 3 byte che indicano gli stati del device
        public struct statusByte
        {
            //Byte 1 Dei device è il suo stato
            public byte Byte1;
            //Byte 2 Contiene il il tipo del modulo o del sensore poi altri dati specifici
            public byte Byte2;
            //Byte 3 Contiene 2 dati specifici sia del sensore che modulo
            public byte Respone;
        }

        /// <summary>
        /// Last reading per address from Polling. Columns 0 and 1 are the first two reply bytes of
        /// command 128. Column 2 holds a second copy of byte 0, and only its bit 0 is compared and
        /// kept.
        /// </summary>
        public byte[,] StatusByteRilevati = new byte[241, 3];
        // Remembers, per address, whether the knowledge read set the RT mark in the L digit.
        private bool[] deviceRT = new bool[241];
        /// <summary>
        /// Index into Loops and LoggerFilters. It is used by Load, Polling, visualizzaGuasto, the
        /// pilotaggio menu and FormClosed. It starts at 0 and is read as it stands when those run,
        /// so set it before the form loads.
        /// </summary>
        public byte nCent = 0;
        /// <summary>
        /// Loop index used together with nCent in the same places, under the same rule.
        /// </summary>
        public byte nLoop = 0;
        /// <summary>
        /// A value of 1 makes the next Polling pass send command 25 before the status read; any
        /// other value skips it. Leggi sets 1 and every tick resets it to 2, so the extra read
        /// happens once per start.
        /// </summary>
        public int primoGiro = 2;
        /// <summary>
        /// True while polling should run. Polling returns false at the first enrolled device it
        /// reaches once this is cleared. ComandiPassanti clears it on a failed init or an
        /// exception, and Scrivi and FormClosed clear it too.
        /// </summary>
        public bool stato = false;
        #endregion
        #region Funzioni

        /// <summary>
        /// InitializeComponent runs before the fields are stored, so every designer control and
        /// image list exists before any other member uses them.
        /// </summary>
        public FormGuastiLoop(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// Pilota i loop
        /// </summary>
        public void ForzaPilotaggioLoop(byte nCent, byte nLoop, byte Durata, byte Pilotaggio, bool EscProgram)
        {
            // apertura del canale di comunicazione seriale
            Comm Comunicazione = new Comm(_SP_RAMGlobale);
            // A new Comm is built for each call. Every path that got past open ends in close,
            // including the catch.
            try
            {
                // When open returns -1, nothing is sent and close is not called.
                if (Comunicazione.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
                {

                    // inizializzazione della comunicazione
                    int result = Comunicazione.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 1, true);
                    // When err_manager returns false, the session is closed and no command is
                    // sent. The fourth init argument here is 1, and the finish_com_rw below is
                    // also called with 1; ComandiPassanti uses 0 for both.
                    if (general.err_manager(result, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true) == false)
                    {
                        Comunicazione.close();
                        return;
                    }
                    bool esito = false;

                    // Two-byte payload with Durata first and Pilotaggio second. The menu sends
                    // Durata 30 with the chosen item's Tag value, and FormClosed sends 0 and 255.
                    byte[] data = new byte[2] { Durata, Pilotaggio };
                    esito = Comunicazione.ForzaPilotaggioLoop(ref data,
                    _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);

                    // finish_com_rw is sent only when the caller asks for it; both callers shown
                    // pass true. esito collects the results, but the method returns void, so
                    // callers get no result.
                    if (EscProgram)
                    {
                        esito &= Comunicazione.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 1) == 0;

                    }
                    // Closes after the command in the normal path; the catch below closes when
                    // anything in the try throws.
                    Comunicazione.close();
                }
            }
            catch (Exception)
            {
                // The exception is swallowed, so a failed forcing shows no message.
                Comunicazione.close();
            }

        }
        /// <summary>
        /// Comandi speciali  in modo loop
        /// </summary>
        public void ComandiPassanti(byte nCent, byte nLoop, byte cmd, byte Address, ref byte[] data)
        {
            // apertura del canale di comunicazione seriale
            Comm Comunicazione = new Comm(_SP_RAMGlobale);
            // Sends one command to device Address on loop nLoop, waits for the reply and writes
            // four reply bytes back into data. data needs at least four elements; a shorter array
            // throws while the frame is built and ends in the catch. If no reply arrives, data
            // keeps the values it came in with, which Polling zeroes before each call.
            try
            {
                if (Comunicazione.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
                {
                    // Unlike ForzaPilotaggioLoop, a failed init here also clears stato, which
                    // makes the next Polling check stop the timer.
                    int result = Comunicazione.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 0, true);
                    if (general.err_manager(result, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true) == false)
                    {
                        stato = false;
                        Comunicazione.close();
                        return;
                    }
                    bool esito = false;

                    // Ten-byte frame: command, device address, three 255 bytes, the four data
                    // bytes and a final 1. The same array is reused for the reads, so afterwards
                    // param[5..8] hold reply data and param[9] holds the flags the loop tests.
                    byte[] param ={cmd,
                                    Address,
                                    255,
                                    255,
                                    255,
                                    data[0],
                                    data[1],
                                    data[2],
                                    data[3],
                                    1
                                  };

                    // A reply is waited for only after a successful write; otherwise control goes
                    // straight to finish_com_rw.
                    esito = Comunicazione.ScriviPassingCmd(ref param,
                    _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                    if (esito)
                    {
                        // appo is never cleared, so the loop ends only through a break: ten reads,
                        // a failed read, or a reply flag.
                        bool appo = true;

                        int cnt = 0;
                        while (appo)
                        {
                            // Allows at most ten reads. cnt runs from 0 to 9, and each read
                            // without a reply adds one and sleeps 500 ms, so an unanswered command
                            // costs ten reads and five seconds. The sleep runs on the calling
                            // thread, which is the UI thread when the call comes from timer1_Tick.
                            if (cnt == 10) break;
                            esito = Comunicazione.LeggiPassingCmd(ref param,
                            _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                            // A failed read ends the wait, and data keeps what it held before.
                            if (esito == false)
                            {
                                break;
                            }
                            // Bit 1 of param[9], as tested by IsBitSet, ends the wait and decides
                            // how data is filled.
                            if (myLib.general.IsBitSet(param[9], 1))
                            {
                                // When bit 3 is also set, all four data bytes become 255. Polling
                                // treats bytes 0 and 1 both at 255 as a device that did not
                                // answer.
                                if (myLib.general.IsBitSet(param[9], 3))
                                {
                                    data[0] = 255;
                                    data[1] = 255;
                                    data[2] = 255;
                                    data[3] = 255;
                                }
                                else
                                {
                                    // Bytes 5 to 8 of the reused frame become the four data bytes;
                                    // Polling uses only the first two.
                                    data[0] = param[5];
                                    data[1] = param[6];
                                    data[2] = param[7];
                                    data[3] = param[8];
                                }
                                break;
                            }
                            cnt++;
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                    // Sent whether or not the write and the reads succeeded, with 0 to match the
                    // init above. Its result goes into esito, which is not returned.
                    esito &= Comunicazione.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0) == 0;
                    Comunicazione.close();
                }
            }
            catch (Exception)
            {
                // Any exception, a short data array among them, closes the link and clears stato,
                // so polling stops at its next check.
                Comunicazione.close();
                stato = false;
            }
        }

        /// <summary>
        /// One Click handler shared by all four pilotaggio menu items. The item that raised the
        /// event is taken from sender, so sender must be a ToolStripMenuItem.
        /// </summary>
        private void NopilotaToolStrip_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem sender1 = sender as ToolStripMenuItem;

            // Each item's Tag holds its code ("4", "2", "3" and "1" in the designer).
            // Convert.ToByte throws if a Tag is not a number from 0 to 255.
            byte pilotato = Convert.ToByte(sender1.Tag.ToString());
            ForzaPilotaggioLoop(nCent, nLoop, 30, pilotato, true);

            // The drop-down button takes the chosen item's image and localized text, so it shows
            // the current choice. This happens even if the command failed, because
            // ForzaPilotaggioLoop returns nothing.
            toolStripPilotaggio.Image = sender1.Image;
            toolStripPilotaggio.Text = sender1.Text;

        }
        /// <summary>
        /// Trova tutti le device figli di un controllore e li mette in Figli
        /// </summary>
        public void trovaFigli(int Padre, byte Loop, byte centrale)
        {
            // Scans all 241 addresses in order, so Figli ends up sorted by address, and creaNodo
            // walks children in that order. Only enrolled devices count; with no match Figli stays
            // empty.
            Figli.Clear();
            for (int ctrLoop = 0; ctrLoop < 241; ctrLoop++)
            {
                if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[ctrLoop].Status.Enrolled)
                {
                    if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[ctrLoop].Father == Padre)
                    {
                        Figli.Add(ctrLoop);
                    }
                }
            }
        }


        /// <summary>
        /// Crea il pannello delle zone
        /// </summary>
        /// <param name="pannello">il tabpage del loop</param>
        /// <param name="LoopNum"> la i corrispondente in loop.cs da fare un biancio di che loop è</param>
        public void creaLoopZone(ref Panel pannello, byte LoopNum, byte nCent)
        {
            // Removing a control shifts the collection, so index 0 is removed count times, not
            // index i. The panel holds the line pictures that creaNodo copies: they are removed,
            // not disposed, because a disposed PictureBox may drop its Image.
            int count = pannello.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                pannello.Controls.RemoveAt(0);
            }
            // Forces a garbage collection once the old controls are out of the panel; none of them
            // are disposed here.
            GC.Collect();

            // Griglia must be at least 241 by 241, and each cell must be -1 or an address from 0
            // to 240, because the cell value indexes Device[]. The scan is row-major, so labels
            // are added row by row.
            for (int x = 0; x < 241; x++)
            {
                for (int y = 0; y < 241; y++)
                {
                    if (Griglia[x, y] != -1)
                    {
                        // A cell is drawn when any one of three devices is enrolled: the one at
                        // the column index y, the one at the row index x, or the one whose address
                        // is the cell value.
                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[y].Status.Enrolled ||
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[x].Status.Enrolled ||
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[Griglia[x, y]].Status.Enrolled) 
                        {
                            // Fills Figli for this node, and DisegnaC is true exactly when the
                            // node has children. creaNodo repeats the same lookup for the same
                            // node and loop, so on this path its no-children branch always gets
                            // disegnaConnettore false and draws no vertical line.
                            trovaFigli(Griglia[x, y], LoopNum, nCent);
                            bool DisegnaC = false;
                            if (Figli.Count > 0) { DisegnaC = true; }
                            else
                            {
                                DisegnaC = false;
                            }
                            // gapObj 25, xRadice 160 and yRadice 50 set the layout, with each grid
                            // step 50 px. For example, the cell at row 2, column 3 lands at Top
                            // 2*50+50 = 150 and Left 3*50+160 = 310.
                            creaNodo(Griglia[x, y], 25, x, y, true, 160, 50, imgLST_Talmenex, DisegnaC, ref pannello, LoopNum, nCent);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the same instance when font is null or already has the requested size. Otherwise
        /// it returns a new Font with the same name, style, unit, GDI charset and vertical flag,
        /// and does not dispose the old one. For example, an 8.25 pt font asked for 6 gives a new 6
        /// pt font.
        /// </summary>
        public static Font ChangeFontSize(Font font, float fontSize)
        {
            if (font != null)
            {
                float currentFontSize = font.Size;
                if (currentFontSize != fontSize)
                {
                    // font size change is required

                    font = new Font(font.Name, fontSize, font.Style, font.Unit,
                                    font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }
        /// <summary>
        /// In base al nodo mi restituisce le cordinate di riga e colonna nella griglia
        /// </summary>
        /// <param name="nodo">nodo da cercare nella griglia</param>
        /// <param name="cordinate">array ditipo int contenente le cordinate[0] riga e [1] colonna</param>
        public void trovaInGriglia2(int nodo, ref int[] cordinate, byte nLoop, byte nCent)
        {
            // Both coordinates start at -1, so a node missing from Griglia reports (-1, -1).
            // cordinate needs at least two elements.
            cordinate[0] = -1; ;//riga
            cordinate[1] = -1;//colonna
            // Row-major scan that returns on the first match, so a value found in several cells
            // reports the smallest row, then the smallest column.
            for (int x = 0; x < 241; x++)
            {
                for (int y = 0; y < 241; y++)
                {
                    if (Griglia[x, y] == nodo)
                    {
                        cordinate[0] = x;
                        cordinate[1] = y;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Descrive il guasto se presente altrimenti viene emesso un messaggio generico.
        /// </summary>
        private void visualizzaGuasto(object sender, MouseEventArgs e)
        {
            // Handles double-clicks on the device labels wired up in creaNodo. It first pumps
            // pending window messages, then builds a text from the label's Tag and the device
            // table.
            Application.DoEvents();
            Label sender1 = sender as Label;
            // The address is the label name after its 8-character prefix, so "btDevice17" gives
            // 17. Convert.ToInt32 throws if the remainder is not a number.
            int Indirizzo = Convert.ToInt32(sender1.Name.Substring(8, sender1.Name.Length - 8));

            // Index 6 of the Tag "L=d-S=d-C=d" is the S digit written by SetStatusDevice. One
            // character is enough because the codes written there stay below 10.
            int Tipo = Convert.ToInt32(sender1.Tag.ToString().Substring(6, 1));
            string stato="";
            // Uses the form's nCent and nLoop fields. The device Type picks a case and the S digit
            // picks the text number within it: Type 2 with S=3 appends text 133, and Type 1 with
            // S=4 appends text 134. S=0, or a Type with no text, such as 7, adds nothing.
            switch (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[Indirizzo].Type)
            {
                case 1://OTT
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 132, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 134, true) + System.Environment.NewLine;
                    else if (Tipo == 5)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 135, true) + System.Environment.NewLine;
                    else if (Tipo == 6)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 136, true) + System.Environment.NewLine;
                    break;
                case 2://TERM
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 133, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 143, true) + System.Environment.NewLine;
                    else if (Tipo == 5)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 135, true) + System.Environment.NewLine;
                    break;
                case 3://OTT OTT
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 132, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 133, true) + System.Environment.NewLine;
                    else if (Tipo == 5)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 134, true) + System.Environment.NewLine;
                    else if (Tipo == 6)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 143, true) + System.Environment.NewLine;
                    else if (Tipo == 7)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 135, true) + System.Environment.NewLine;
                    else if (Tipo == 8)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 136, true) + System.Environment.NewLine;
                    break;
                case 4://ROT
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    break;
                case 5://PSU
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 138, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 139, true) + System.Environment.NewLine;
                    break;
                case 6://EOL
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 140, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 141, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 142, true) + System.Environment.NewLine;
                    break;
                case 7://IOT
                    break;
                case 8://Q7
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 138, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato+=myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 139, true);
                    // Starts a second if-chain. Tipo holds one value, so at most one branch across
                    // both chains adds text. The Tipo 4 text above has no trailing newline.
                    if (Tipo == 5)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 140, true) + System.Environment.NewLine;
                    else if (Tipo == 6)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 141, true) + System.Environment.NewLine;
                    else if (Tipo == 7)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 142, true) + System.Environment.NewLine;
                    break;
                case 9://SMOKE
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 138, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 139, true) + System.Environment.NewLine;
                    break;

                case 10:
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 138, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 139, true);
                    // Second if-chain, built the same way as in case 8.
                    if (Tipo == 5)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 140, true) + System.Environment.NewLine;
                    else if (Tipo == 6)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 141, true) + System.Environment.NewLine;
                    else if (Tipo == 7)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 142, true) + System.Environment.NewLine;
                    break;
                case 11:
                    if (Tipo == 1)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 130, true) + System.Environment.NewLine;
                    else if (Tipo == 2)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 131, true) + System.Environment.NewLine;
                    else if (Tipo == 3)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 138, true) + System.Environment.NewLine;
                    else if (Tipo == 4)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 139, true);
                    // Second if-chain, built the same way as in case 8.
                    if (Tipo == 5)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 140, true) + System.Environment.NewLine;
                    else if (Tipo == 6)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 141, true) + System.Environment.NewLine;
                    else if (Tipo == 7)
                        stato += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 142, true) + System.Environment.NewLine;
                    break;
            }

            // Index 10 of the Tag is the C digit. A value of 1 adds text 137 on a new line after
            // the text collected so far.
            int cont = Convert.ToInt32(sender1.Tag.ToString().Substring(10, 1));

            if (cont == 1)
                stato += System.Environment.NewLine + " " + myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 137, true);

            // An L digit of 9, which Polling sets for a device that did not answer, replaces
            // everything collected so far with text 144.
            if (Convert.ToInt32(sender1.Tag.ToString().Substring(2, 1)) == 9)
                stato = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 144, true);

            // Nothing is shown when no text was collected, for example with S=0, C=0 and L not 9.
            // Otherwise the device description is put on the first line.
            if (stato != "")
            {
                stato = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[Indirizzo].Descrizione
                    + System.Environment.NewLine + stato;
                textBox1.Text = stato;
                panel1.Visible = true;
                panel1.Left = sender1.Left;
                panel1.Top = sender1.Top;
                // Repaints the box, the loop panel and the form at once. The box stays visible
                // until the Ok button hides it.
                panel1.Refresh();
                panelLoop.Refresh();
                this.Refresh();
            }

        }
        /// <summary>
        /// Metodo per la creazine dei nodi del loop con tutti i suoi attributi
        /// </summary>
        /// <param name="nodo">indirizzo in cui i device è collegato</param>
        /// <param name="gapObj">Dimmenzione dell'oggetto</param>
        /// <param name="startX">Riga del nodo nella griglia</param>
        /// <param name="startY">Colonna del nodo nella griglia</param>
        /// <param name="xRadice">Mi dice di quanto spazio in x devo scostare il nodo</param>
        /// <param name="yRadice">Mi dice di quanto spazio in y devo scostare il nodo</param>
        /// <param name="disegnaConnettore">Se true disegna il collegamento padre/figlio</param>
        /// <param name="pannello">Dove disegnare nodo</param>
        /// <param name="LoopNum">Quale Loop disegnare</param>
        public void creaNodo(int nodo, int gapObj, int startX, int startY, bool Online,
                                        int xRadice, int yRadice, ImageList myItem, bool disegnaConnettore,
                                        ref Panel pannello, byte LoopNum, byte nCent)
        {
            // liv records how far the method got, and the catch prints it. For example, "creaNodo
            // 20 ..." means the failure came after the caption text started and before the sizing
            // step at 30.
            int liv = 0;
            try
            {

                // The device is drawn as a Label that shows an ImageList image, and Polling and
                // SetStatusDevice cast what they find back to Label.
                Label btDevice = new Label();
                PictureBox btImageV = new PictureBox();
                // Caption placed 135 px left of the device. It holds the address as three digits
                // (address 7 gives "007"), a line break, and PhyAddress passed through
                // ConvertAny2Any with 10 and 16.
                Label lbl = new Label();
                lbl.AutoSize = false;
                lbl.Font = ChangeFontSize(lbl.Font, 6f);
                lbl.Width = 130;

                lbl.Height = 50;
                lbl.TextAlign = ContentAlignment.TopRight;
                ToolTip device = new ToolTip();
                ToolTip label = new ToolTip();
                device.AutoPopDelay = 5000;
                device.InitialDelay = 1000;
                device.ReshowDelay = 500;
                device.ShowAlways = true;

                // Both captions end up on the single ToolTip named device, which uses the delays
                // set above: 5 s display, 1 s initial delay and 0.5 s reshow.
                label = device;
                liv = 20;
                lbl.Text += nodo.ToString("000");
                lbl.Text += System.Environment.NewLine;
                lbl.Text += myLib.general.ConvertAny2Any(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].PhyAddress.ToString(), 10, 16);
                device.SetToolTip(btDevice, lbl.Text + System.Environment.NewLine + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Descrizione);

                label.SetToolTip(lbl, lbl.Text);
                // Row startX sets Top and column startY sets Left, each step being two gapObj.
                // With gapObj 25 the node is 25 px square inside a 50 px cell.
                btDevice.Top = startX * (gapObj * 2) + yRadice;
                btDevice.Left = startY * (gapObj * 2) + xRadice;
                // Stores Type minus 1 as the image index. A Type of 0 gives -1, which
                // Convert.ToByte rejects, so the catch reports liv 20. Polling's no-response path
                // uses the same Type-1 index.
                _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].imgIndex


                 = Convert.ToByte(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Type -1);

                btDevice.ImageIndex = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].imgIndex;
                btDevice.ImageList = imgLST_Talmenex;
                liv = 30;
                btDevice.Width = gapObj;
                btDevice.Height = gapObj;
                btImageV.Height = gapObj;
                btImageV.Width = gapObj;
                // The vertical connector sits one gapObj below the device and fills the lower half
                // of its cell.
                btImageV.Top = btDevice.Top + gapObj;
                btImageV.Left = btDevice.Left;
                btImageV.Name = "imgNodoV" + nodo;
                btImageV.Tag = "Tipo=V";
               

                // The double-click handler parses this label's Name and Tag, and both are set at
                // the end of this method.
                btDevice.FlatStyle = btPadre.FlatStyle;
                btDevice.MouseDoubleClick += visualizzaGuasto;
                liv = 1;
                // A transparent copy is shown and refreshed first, then replaced by pbLineV's own
                // Image object. The connector therefore shares that image with the template
                // picture box.
                Bitmap bmp = new Bitmap(pbLineV.Image);
                bmp.MakeTransparent(Color.FromArgb(255, 255, 255));
                btImageV.Image = bmp;
                btImageV.BringToFront();
                btImageV.Refresh();
                btImageV.BringToFront();
                btImageV.Image = pbLineV.Image;
                btImageV.SizeMode = pbLineV.SizeMode;

                liv = 4;
                // The device label is added before its caption and connectors.
                pannello.Controls.Add(btDevice);
                lbl.Top = btDevice.Top;
                lbl.Left = btDevice.Left - 135;
                pannello.Controls.Add(lbl);

                liv = 7;
                // trovaFigli refills the shared Figli list with this node's children, sorted by
                // address.
                trovaFigli(nodo, LoopNum, nCent);
                // When the node has children, the vertical line below it is always added first.
                if (Figli.Count > 0)
                {
                    btImageV.BringToFront();
                    pannello.Controls.Add(btImageV);
                    // With two or more children, a branch is drawn to the right of the device. The
                    // pbLinePadre piece, two gapObj tall, comes first, then pieces for each pair
                    // of children, placed left to right from _btImageLeft.
                    if (Figli.Count > 1)
                    {
                        // Several pieces of one node share names, such as btUltimoF plus the node,
                        // and no code here looks them up by name.
                        PictureBox _btImage = new PictureBox();
                        _btImage.Name = "btImageSN" + nodo;
                        _btImage.Height = gapObj * 2;
                        _btImage.Width = gapObj;
                        Bitmap bmp1 = new Bitmap(pbLinePadre.Image);
                        bmp.MakeTransparent(Color.FromArgb(255, 255, 255));
                        _btImage.Image = bmp1;
                        _btImage.SendToBack();
                        _btImage.Image = pbLinePadre.Image;
                        _btImage.Image = pbLinePadre.Image;
                        _btImage.SizeMode = pbLinePadre.SizeMode;
                        _btImage.Top = btDevice.Top;
                        _btImage.Left = btDevice.Left + gapObj;
                        pannello.Controls.Add(_btImage);
                        liv = 2;
                        // Running x position for the connector pieces. It starts two gapObj right
                        // of the device, and each piece placed moves it on.
                        int _btImageLeft = _btImage.Left + gapObj;
                        // x holds the previous child and y the current one. Both are looked up in
                        // Griglia to get their columns.
                        int x = Figli[0]; int y = 0;

                        for (int i = 1; i < Figli.Count; i++)
                        {
                            //riga e colonna figlio precedente e figlio corrente
                            int[] cord1 = new int[2];
                            int[] cord2 = new int[2];
                            y = Figli[i];

                            trovaInGriglia2(x, ref cord1, LoopNum, nCent);
                            trovaInGriglia2(y, ref cord2, LoopNum, nCent);

                            // Column distance between consecutive children. A value of 1 means
                            // neighbouring cells and takes the first branch; any other value takes
                            // the stretched-piece branch.
                            int DeltaCord = cord2[1] - cord1[1];
                            if (DeltaCord == 1)
                            {
                                // Last child in a neighbouring column. With more than two
                                // children, a joint and an end piece follow. With exactly two,
                                // only the end piece is added, at Left plus 2*gapObj, which is
                                // where _btImageLeft started.
                                if (i == Figli.Count - 1)
                                {
                                    if (i != 1)
                                    {
                                        PictureBox btImage1_ = new PictureBox();
                                        btImage1_.Name = "btGiunto" + nodo;
                                        btImage1_.Height = gapObj;
                                        btImage1_.Width = gapObj;
                                        // This joint comes from imageListConnect index 6, keyed
                                        // "LineO.gif", rather than from pbLineO as in the other
                                        // branches.
                                        Bitmap bmp2 = new Bitmap(imageListConnect.Images[6]);
                                        bmp2.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btImage1_.Image = bmp2;
                                        btImage1_.SendToBack();
                                        btImage1_.SizeMode = pbLinePadre.SizeMode;
                                        btImage1_.Top = btDevice.Top + gapObj;
                                        btImage1_.Left = _btImageLeft;
                                        _btImageLeft += gapObj;
                                        pannello.Controls.Add(btImage1_);


                                        PictureBox btImage2_ = new PictureBox();
                                        btImage2_.Name = "btUltimoF" + nodo;
                                        btImageV.Tag = "Tipo=V";
                                        btImage2_.Height = gapObj;
                                        btImage2_.Width = gapObj;
                                        Bitmap bmp3 = new Bitmap(pbLineFiglio.Image);
                                        bmp3.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btImage2_.Image = bmp3;
                                        btImage2_.SendToBack();
                                        btImage2_.SizeMode = pbLinePadre.SizeMode;
                                        btImage2_.Top = btDevice.Top + gapObj;
                                        btImage2_.Left = _btImageLeft;
                                        _btImageLeft += gapObj;

                                        pannello.Controls.Add(btImage2_);
                                    }
                                    else
                                    {
                                        PictureBox btImage2_ = new PictureBox();
                                        btImage2_.Name = "btUltimoF" + nodo;
                                        btImage2_.Height = gapObj;
                                        btImage2_.Width = gapObj;
                                        Bitmap bmp4 = new Bitmap(pbLineFiglio.Image);
                                        bmp4.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btImage2_.Image = bmp4;
                                        btImage2_.SendToBack();
                                        btImage2_.SizeMode = pbLinePadre.SizeMode;
                                        btImage2_.Top = btDevice.Top + gapObj;
                                        btImage2_.Left = btDevice.Left + (i + 1) * gapObj;
                                        pannello.Controls.Add(btImage2_);
                                    }
                                }
                                else
                                {
                                    // Not the last child: the first pair adds only a T piece, and
                                    // later pairs add a joint and then a T piece, each gapObj
                                    // wide.
                                    if (i == 1)
                                    {
                                        PictureBox btImage2_ = new PictureBox();
                                        btImage2_.Name = "btUltimoF" + nodo;
                                        btImage2_.Height = gapObj;
                                        btImage2_.Width = gapObj;
                                        Bitmap bmp5 = new Bitmap(pbLineT.Image);
                                        bmp5.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btImage2_.Image = bmp5;
                                        btImage2_.SendToBack();
                                        btImage2_.SizeMode = pbLinePadre.SizeMode;
                                        btImage2_.Top = btDevice.Top + gapObj;
                                        btImage2_.Left = _btImageLeft;
                                        _btImageLeft += gapObj;

                                        pannello.Controls.Add(btImage2_);
                                    }
                                    else
                                    {
                                        PictureBox btImage1_ = new PictureBox();
                                        btImage1_.Name = "btGiunto" + nodo;
                                        btImage1_.Height = gapObj;
                                        btImage1_.Width = gapObj;
                                        Bitmap bmp6 = new Bitmap(pbLineO.Image);
                                        bmp6.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btImage1_.Image = bmp6;
                                        btImage1_.SendToBack();
                                        btImage1_.SizeMode = pbLinePadre.SizeMode;
                                        btImage1_.Top = btDevice.Top + gapObj;
                                        btImage1_.Left = _btImageLeft;
                                        _btImageLeft += gapObj;
                                        pannello.Controls.Add(btImage1_);


                                        PictureBox btImage2_ = new PictureBox();
                                        btImage2_.Name = "btUltimoF" + nodo;
                                        btImage2_.Height = gapObj;
                                        btImage2_.Width = gapObj;
                                        Bitmap bmp7 = new Bitmap(pbLineT.Image);
                                        bmp7.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btImage2_.Image = bmp7;
                                        btImage2_.SendToBack();
                                        btImage2_.SizeMode = pbLinePadre.SizeMode;
                                        btImage2_.Top = btDevice.Top + gapObj;
                                        btImage2_.Left = _btImageLeft;
                                        _btImageLeft += gapObj;
                                        pannello.Controls.Add(btImage2_);
                                    }
                                }
                            }
                            else
                            {
                                if (i == Figli.Count - 1)
                                {
                                    PictureBox btImage1_ = new PictureBox();
                                    btImage1_.Name = "btGiunto" + nodo;
                                    btImage1_.Height = gapObj;
                                    // Width is gapObj*(2*DeltaCord - 2). For DeltaCord 3 and
                                    // gapObj 25 that gives 75+25 = 100 px; for DeltaCord 0 it
                                    // gives -50, which the next line turns into 50.
                                    btImage1_.Width = gapObj * DeltaCord + gapObj * (DeltaCord - 2);
                                    // Only a negative width is flipped. A width of 0 would need
                                    // DeltaCord 1, which takes the other branch.
                                    if (btImage1_.Width <= 0) btImage1_.Width = btImage1_.Width * -1;
                                    Bitmap bmp7 = new Bitmap(pbLineO.Image);
                                    bmp7.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btImage1_.Image = bmp7;
                                    btImage1_.SendToBack();
                                    btImage1_.SizeMode = pbLinePadre.SizeMode;
                                    btImage1_.Top = btDevice.Top + gapObj;
                                    btImage1_.Left = _btImageLeft;
                                    // The cursor moves on by the stretched width. After the end
                                    // piece below, it moves by that width again, not by gapObj.
                                    _btImageLeft += btImage1_.Width;
                                    pannello.Controls.Add(btImage1_);
                                    liv = 2;
                                    PictureBox btImage2_ = new PictureBox();
                                    btImage2_.Name = "btUltimoF" + nodo;
                                    btImage2_.Height = gapObj;
                                    btImage2_.Width = gapObj;
                                    Bitmap bmp8 = new Bitmap(pbLineFiglio.Image);
                                    bmp8.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btImage2_.Image = bmp8;
                                    btImage2_.SendToBack();
                                    btImage2_.SizeMode = pbLinePadre.SizeMode;
                                    btImage2_.Top = btDevice.Top + gapObj;
                                    // The Left set here is overwritten on the next line by the
                                    // running cursor.
                                    btImage2_.Left = btImage1_.Left + btImage1_.Width;
                                    btImage2_.Left = _btImageLeft;
                                    _btImageLeft += btImage1_.Width;
                                    pannello.Controls.Add(btImage2_);


                                }
                                else
                                {

                                    PictureBox btImage1_ = new PictureBox();
                                    btImage1_.Name = "btImageO" + nodo;
                                    btImage1_.Height = gapObj;
                                    // Same width rule as the last-child case, so DeltaCord 2 gives
                                    // 50 px with gapObj 25.
                                    btImage1_.Width = gapObj * DeltaCord + gapObj * (DeltaCord - 2);
                                    if (btImage1_.Width <= 0) btImage1_.Width = btImage1_.Width * -1;
                                    Bitmap bmp7 = new Bitmap(pbLineO.Image);
                                    bmp7.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btImage1_.Image = bmp7;
                                    btImage1_.SendToBack();
                                    btImage1_.SizeMode = pbLinePadre.SizeMode;
                                    btImage1_.Top = btDevice.Top + gapObj;
                                    // Overwritten on the next line, so the piece starts at the
                                    // running cursor.
                                    btImage1_.Left = btDevice.Left + gapObj;
                                    btImage1_.Left = _btImageLeft;
                                    _btImageLeft += btImage1_.Width;
                                    pannello.Controls.Add(btImage1_);


                                    PictureBox btImage2_ = new PictureBox();

                                    btImage2_.Name = "btUltimoF" + nodo;
                                    btImage2_.Height = gapObj;
                                    btImage2_.Width = gapObj;
                                    Bitmap bmp8 = new Bitmap(pbLineT.Image);
                                    bmp8.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btImage2_.Image = bmp8;
                                    btImage2_.SendToBack();
                                    btImage2_.SizeMode = pbLinePadre.SizeMode;
                                    btImage2_.Top = btDevice.Top + gapObj;
                                    btImage2_.Left = _btImageLeft;
                                    _btImageLeft += gapObj;
                                    pannello.Controls.Add(btImage2_);
                                }
                            }
                            // The current child becomes the previous child for the next pair.
                            x = Figli[i];
                        }//fine for          
                    }
                }
                else
                {
                    // A childless node gets a vertical line only when the caller asks for one;
                    // creaLoopZone passes false for every childless node.
                    if (disegnaConnettore) pannello.Controls.Add(btImageV);
                    liv = 5;
                }//fine if(Figli.Count>0)

                // Labels in a panel named "panelZoneLoop" get the btDeZone prefix and no Tag.
                // Polling and SetStatusDevice search only for btDevice names.
                if (pannello.Name == "panelZoneLoop")
                {
                    btDevice.Name = "btDeZone" + nodo;
                }
                else
                {
                    btDevice.Name = "btDevice" + nodo;
                    // The Tag starts as "L=0-S=0-C=0". Index 2 is L (1 selects the RT image lists,
                    // 9 marks no answer), index 6 is S (the code from SetStatusDevice), and index
                    // 10 is C (1 when tp1 bit 0x02 was set).
                    btDevice.Tag = "L=" + 0 + "-S=" + 0 + "-C=" + 0;

                }
            }
            catch (Exception er)
            {
                // A failure while building a node shows liv and the error message, and
                // creaLoopZone then goes on to the next cell.
                MessageBox.Show("creaNodo " + liv.ToString() + " " + er.Message);
            }
        }

        #endregion
        #region Evnti

        private void FormGuastiLoop_Load(object sender, EventArgs e)
        {
            // Control texts are set before drawing. creaLoopZone then uses whatever nLoop and
            // nCent the caller set.
            ImpostaLingua();
            creaLoopZone(ref panelLoop, nLoop, nCent);
        }
        private void ImpostaLingua()
        {
            // Each text is looked up by number in StringheGlobali. The menu texts set here are the
            // ones NopilotaToolStrip_Click later copies onto the drop-down.
            toolStripButtonOnTest.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 122, true);
            toolStripButtonOffTest.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 123, true);
            toolStripPilotaggio.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 124, true);
            NopilotaToolStrip.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 125, true);
            pilitaDxToolStripMenuItem.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 126, true);
            pilotaSxToolStripMenuItem.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 127, true);
            pilotaAllToolStripMenuItem.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 128, true);
            button1.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 129, true);
        }
        /// <summary>
        /// Ogni 2 secondi esegue il giro
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turning the timer off before Polling and back on afterwards means the 2000 ms
            // interval is counted from the end of each pass, which can take five seconds for each
            // device that does not answer.
            timer1.Enabled = false;

            // The timer keeps running only if Polling finished the whole pass with stato still
            // true.
            timer1.Enabled = Polling();

            // After the first tick the command 25 read is no longer sent, because primoGiro is 1
            // only for the tick right after Leggi.
            primoGiro = 2;
            // stato can also drop inside ComandiPassanti on a communication error. Whenever
            // polling stops here, the pilotaggio menu is enabled again.
            if (!stato)
            {
                 timer1.Enabled = false;
                toolStripPilotaggio.Enabled = true;

            }

        }
        /// <summary>
        /// Esegue il polling dei vari device
        /// </summary>
        bool Polling()
        {
            // Four-byte buffer handed to ComandiPassanti for every command. It is zeroed before
            // each use, so a command that gets no reply leaves zeros.
            byte[] tp = new byte[4];

            //Ciclo per tutti i devece enrolled nel loop
            for (byte i = 0; i < 241; i++)
            {
                // Only enrolled addresses are polled. The first enrolled one reached with stato
                // false returns false and ends the pass.
                if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Status.Enrolled)
                {
                    if (stato)
                    {
                        if (primoGiro == 1)
                        {
                            for (int ii = 0; ii < tp.Length; ii++) tp[ii] = 0;
                            //Leggo la conosenza
                            if (general.HasSensore(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type, _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Type))
                                ComandiPassanti(nCent, nLoop, 25, i, ref tp);
                            // Bit 4 (value 16) of reply byte 0 sets the label's L digit to 1, so
                            // SetStatusDevice uses the RT lists, and deviceRT remembers it for
                            // later restores. Devices without a sensor skip the read and keep
                            // zeros, so they are never marked. An all-255 reply also has this bit
                            // set.
                            if ((tp[0] & 16) != 0)
                            {
                                // Expects creaNodo to have drawn a label named btDevice plus this
                                // address; Find searches the whole form.
                                Label r = this.Controls.Find("btDevice" + i.ToString(), true)[0] as Label;
                                ImpostaStatoDevice(2, 1, ref r);
                                deviceRT[i] = true;
                            }
                        }

                        // Zeroed again so the status read starts clean after the command 25 read
                        // filled tp.
                        for (int ii = 0; ii < tp.Length; ii++) tp[ii] = 0;
                        // The reply to command 128 fills the status bytes that decide whether the
                        // label is redrawn.
                        ComandiPassanti(nCent, nLoop, 128, i, ref tp);
                        StatusByteRilevati[i, 0] = tp[0];
                        StatusByteRilevati[i, 1] = tp[1];


                        // Column 2 gets byte 0 again, and only its bit 0 is compared below.
                        StatusByteRilevati[i, 2] = tp[0];
                        // Both bytes are 255 when ComandiPassanti saw bit 3 with the reply. The
                        // label then gets the imageListNOresp picture for its Type, and its L
                        // digit becomes 9.
                        if (tp[0] == 255 && tp[1] == 255)
                        {
                            Label r = this.Controls.Find("btDevice" + i.ToString(), true)[0] as Label;
                            r.Image = imageListNOresp.Images[Convert.ToByte(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Type - 1)];
                            ImpostaStatoDevice(2, 9, ref r);
                        }
                        else
                        {
                            // A device that answers again gets its previous L digit back.
                            Control[] c = this.Controls.Find("btDevice" + i.ToString(), true);
                            // Only labels currently at L=9 are changed, so a device that keeps
                            // answering keeps its digit.
                            if (c.Length > 0 && c[0].Tag.ToString().Substring(2, 1) == "9")
                            {
                                Label r = c[0] as Label;
                                ImpostaStatoDevice(2, deviceRT[i] ? 1 : 0, ref r);
                            }
                        }
                        // Redraws only when a reading differs from the stored one. Scrivi sets
                        // every stored byte to 255, and Respone 255 never equals a single bit, so
                        // the first pass of the next run redraws every polled device. The static
                        // array starts at zero, so an all-zero first reading draws nothing.
                        if (statusDevice[i].Byte1 != StatusByteRilevati[i, 0] ||
                            statusDevice[i].Byte2 != StatusByteRilevati[i, 1] ||
                            statusDevice[i].Respone != (StatusByteRilevati[i, 2] & 0x01))
                        {
                            statusDevice[i].Byte1 = StatusByteRilevati[i, 0];
                            statusDevice[i].Byte2 = StatusByteRilevati[i, 1];
                            statusDevice[i].Respone = Convert.ToByte(StatusByteRilevati[i, 2] & 0x01);


                            // For a 255/255 reading the type nibble gives 15-1 = 14 and no case
                            // matches. S is set to 0 and C to 1, then the image lookup at index 14
                            // throws into the empty catch, so the no-response picture stays.
                            SetStatusDevice(StatusByteRilevati[i, 0], StatusByteRilevati[i, 1], i);
                        }
                    }
                    else
                    {
                        // Returning false makes timer1_Tick leave the timer off.
                        return false;
                    }
                }
            }
            // Reached only after a full pass with stato true throughout.
            return true;
        }
        /// <summary>
        /// Imposta lo stato del device img per vedere se viene compresia nel ciclo o no
        /// </summary>
        /// <param name="pos">posizione del carattere nel tag</param>
        /// <param name="val">valore da scrivere</param>
        /// <param name="device">device da aggiornare</param>
        public void ImpostaStatoDevice(int pos, int val, ref Label device)
        {

            // Replaces the one character at pos with the text of val, so "L=0-S=0-C=0" with pos 6
            // and val 4 gives "L=0-S=4-C=0". A val of 10 or more would insert two characters and
            // move the C digit, so every caller passes 0 to 9. A null Tag throws here.
            string tagPart1 = device.Tag.ToString().Substring(0, pos);
            string tagPart2 = device.Tag.ToString().Substring(pos + 1);
            device.Tag = tagPart1.ToString() + val.ToString() + tagPart2.ToString();
        }
        public void SetStatusDevice(byte tp, byte tp1, byte Ndevice)
        {
            // Stato picks the image list family (0 Talmenex, 1 Allarme, 2 Guasto, 3 PreAl), and
            // _StatoDescrizione becomes the S digit that visualizzaGuasto reads.
            int Stato = 0;
            int _StatoDescrizione = 0;

            // Every failure is swallowed, including an image index past the end of a list. The
            // label keeps its picture, and any Tag digits written before the throw stay.
            try
            {
                // Like Polling, this needs a label named btDevice plus the address; if it is
                // missing, the code throws into the catch.
                Label _device = this.Controls.Find("btDevice" + Ndevice.ToString(), true)[0] as Label;
                // The high nibble of tp1 minus 1 selects the case and, later, the image index: tp1
                // = 0x21 gives 2-1 = 1. A nibble of 0 gives -1, and 11 to 15 give 10 to 14; none
                // of these has a case, so Stato and the code stay 0.
                switch (((tp1 & 0xF0) >> 4) - 1)
                {
                    case 0:
                        {

                            // Bits are tested from low to high, and each hit overwrites the code,
                            // so the highest set bit decides S. Later hits can replace Stato 3,
                            // while "if (Stato != 1)" keeps a 1 from dropping to 2. For example,
                            // tp = 0x22 gives Stato 3, then 2, with S = 4; tp = 0x24 gives Stato 1
                            // with S = 4.
                            if ((tp & 0x00000002) != 0)
                            {
                                Stato = 3;
                                _StatoDescrizione = 1;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 2;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000008) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 3;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000010) != 0)
                            {
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000020) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 4;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000080) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 5;
                            }
                            else
                            {
                            }
                            // Bit 0x01 of tp1 is tested after all tp bits, so when it is set it
                            // always decides this case's code, 6.
                            if ((tp1 & 0x00000001) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 6;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Same scheme as case 0, except bit 0x08 is ignored and bit 0x10 gives Stato 1
                    // with code 3.
                    case 1:
                        {
                            if ((tp & 0x00000002) != 0)
                            {
                                Stato = 3;
                                _StatoDescrizione = 1;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 2;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000008) != 0)
                            {
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000010) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 3;

                            }
                            else
                            {
                            }
                            if ((tp & 0x00000040) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 4;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000080) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 5;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Eight tests with codes 1 to 8, ending with tp1 bit 0x01.
                    case 2:
                        {
                            if ((tp & 0x00000002) != 0)
                            {
                                Stato = 3;
                                _StatoDescrizione = 1;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 2;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000008) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 3;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000010) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 4;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000020) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 5;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000040) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 6;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000080) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 7;
                            }
                            else
                            {
                            }
                            if ((tp1 & 0x00000001) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 8;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Only bit 0x04 counts here, giving Stato 1 and code 1.
                    case 3:
                        {
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 1;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Four tests with codes 1 to 4. Bits 0x08 and 0x10 give Stato 2 unless bit
                    // 0x04 already set 1.
                    case 4:
                        {
                            if ((tp & 0x00000002) != 0)
                            {
                                Stato = 3;
                                _StatoDescrizione = 1;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 2;
                            }
                            else
                            {
                            }

                            if ((tp & 0x00000008) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 3;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000010) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 4;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Each of the three bits sets Stato 2 unconditionally, and the highest one
                    // sets the code.
                    case 5:
                        {
                            if ((tp & 0x00000020) != 0)
                            {
                                Stato = 2;
                                _StatoDescrizione = 1;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000040) != 0)
                            {
                                Stato = 2;
                                _StatoDescrizione = 2;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000080) != 0)
                            {
                                Stato = 2;
                                _StatoDescrizione = 3;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Nothing is tested, so Stato and the code stay 0.
                    case 6:
                        break;
                    // Seven tests from 0x02 to 0x80, with codes 1 to 7.
                    case 7:
                        {
                            if ((tp & 0x00000002) != 0)
                            {
                                Stato = 3;
                                _StatoDescrizione = 1;
                            }
                            else
                            {

                            }
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 2;
                            }
                            else
                            {

                            }

                            if ((tp & 0x00000008) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 3;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000010) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 4;
                            }
                            else
                            {
                            }

                            if ((tp & 0x00000020) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 5;
                            }
                            else
                            {

                            }
                            if ((tp & 0x00000040) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 6;
                            }
                            else
                            {

                            }
                            if ((tp & 0x00000080) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 7;
                            }
                            else
                            {

                            }
                        }
                        break;
                    // Same tests and codes as case 4.
                    case 8:
                        {
                            if ((tp & 0x00000002) != 0)
                            {
                                Stato = 3;
                                _StatoDescrizione = 1;
                            }
                            else
                            {

                            }
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 2;
                            }
                            else
                            {

                            }

                            if ((tp & 0x00000008) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 3;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000010) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 4;
                            }
                            else
                            {
                            }

                        }
                        break;
                    // Same tests and codes as case 7.
                    case 9:
                        {
                            if ((tp & 0x00000002) != 0)
                            {
                                Stato = 3;
                                _StatoDescrizione = 1;
                            }
                            else
                            {

                            }
                            if ((tp & 0x00000004) != 0)
                            {
                                Stato = 1;
                                _StatoDescrizione = 2;
                            }
                            else
                            {

                            }

                            if ((tp & 0x00000008) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 3;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000010) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 4;
                            }
                            else
                            {
                            }
                            if ((tp & 0x00000020) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 5;
                            }
                            else
                            {

                            }
                            if ((tp & 0x00000040) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 6;
                            }
                            else
                            {

                            }
                            if ((tp & 0x00000080) != 0)
                            {
                                if (Stato != 1) Stato = 2;
                                _StatoDescrizione = 7;
                            }
                            else
                            {

                            }


                        }
                        break;

                }


                // The S digit is written even when no case matched, which resets it to 0.
                ImpostaStatoDevice(6, _StatoDescrizione, ref _device);
                //************************************************SABOTAGGIO**
                if ((tp1 & 0x00000002) != 0)
                {
                    // The C digit follows tp1 bit 0x02 on every call.
                    ImpostaStatoDevice(10, 1, ref _device);
                }
                else
                {
                    ImpostaStatoDevice(10, 0, ref _device);
                }
                // Bit 0x02 of tp1 selects the Corto lists, and an L digit of 1 selects their RT
                // variants. The index is the type nibble minus 1 in every list. The RT lists name
                // only three images (keys 0 to 2), so other types throw into the catch and keep
                // their picture.
                if ((tp1 & 0x00000002) != 0)
                {
                    if (_device.Tag.ToString().Substring(2, 1) == "1")
                    {
                        // The mapping from Stato to list is the same in all four switches: 0
                        // Talmenex, 1 Allarme, 2 Guasto, 3 PreAl.
                        switch (Stato)
                        {
                            case 0:
                                _device.Image = imgLST_TalmenexCortoRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 1:
                                _device.Image = imageListAllarmeCortoRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 2:
                                _device.Image = imageListGuastoCortoRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 3:
                                _device.Image = imageListPreAlCortoRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                        }
                    }
                    else
                    {
                        switch (Stato)
                        {
                            case 0:
                                _device.Image = imgLST_TalmenexCorto.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 1:
                                _device.Image = imageListAllarmeCorto.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 2:
                                _device.Image = imageListGuastoCorto.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 3:
                                _device.Image = imageListPreAlCorto.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                        }

                    }
                }
                else
                {
                    // Without bit 0x02, the full-size lists are used, or their RT variants when L
                    // is 1. For example, tp1 = 0x10 with Stato 0 and L 0 gives imgLST_Talmenex
                    // image 0.
                    if (_device.Tag.ToString().Substring(2, 1) == "1")
                    {
                        switch (Stato)
                        {
                            case 0:
                                _device.Image = imgLST_TalmenexRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 1:
                                _device.Image = imageListAllarmeRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 2:
                                _device.Image = imageListGuastoRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 3:
                                _device.Image = imageListPreAlRT.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                        }
                    }
                    else
                    {
                        switch (Stato)
                        {
                            case 0:
                                _device.Image = imgLST_Talmenex.Images[((tp1 & 0xF0) >> 4) - 1];                                                                                
                                break;
                            case 1:
                                _device.Image = imageListAllarme.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 2:
                                _device.Image = imageListGuasto.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                            case 3:
                                _device.Image = imageListPreAl.Images[((tp1 & 0xF0) >> 4) - 1];
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// primoGiro 1 makes the first tick also send command 25. The pilotaggio menu stays
        /// disabled until polling stops, so no forcing command is sent while a run is active.
        /// </summary>
        private void toolStripButtonOnTest_Click(object sender, EventArgs e)
        {
            primoGiro = 1;
            // The first poll comes one interval, 2000 ms, after the click.
            timer1.Enabled = true;
            toolStripButtonOnTest.Enabled = false;
            toolStripButtonOffTest.Enabled = true;
            stato = true;
            toolStripPilotaggio.Enabled = false;
        }

        private void toolStripButtonOffTest_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            for (byte i = 0; i < 241; i++)
            {
                // Setting every stored byte to 255 makes the next run treat each reading as
                // changed and redraw each device.
                statusDevice[i].Byte1 = 255;
                statusDevice[i].Byte2 = 255;
                statusDevice[i].Respone = 255;
            }
            toolStripButtonOnTest.Enabled = true;
            toolStripButtonOffTest.Enabled = false;
            stato = false;
            // primoGiro 2 means command 25 is not sent again until Leggi sets 1.
            primoGiro = 2;
            toolStripPilotaggio.Enabled = true;
        }

        private void FormGuastiLoop_FormClosed(object sender, FormClosedEventArgs e)
        {
            // stato is cleared first so Polling would return at once if reached again, then the
            // timer is stopped and disposed.
            stato = false;
            timer1.Stop();
            timer1.Enabled = false;
            timer1.Dispose();
            // With the timer gone, this sends Durata 0 and code 255 through ForzaPilotaggioLoop,
            // followed by finish_com_rw. As elsewhere, errors are swallowed.
            ForzaPilotaggioLoop(nCent, nLoop, 0, 255, true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hides the text box shown by visualizzaGuasto; its text is replaced on the next
            // double-click.
            panel1.Visible = false;
        }
        #endregion
    }
}
