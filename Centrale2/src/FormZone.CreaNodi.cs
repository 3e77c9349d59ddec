/*
 * Builds the zone view of one panel's loops. The form load fills the text and loop combos, then
 * fills the zone grid either from live status (when RealTime is set, with a Comm object and a
 * timer) or from the stored configuration. creaLoopZone clears a panel and walks the selected
 * loop's 241 by 241 grid, calling creaNodo for each occupied cell. creaNodo places an icon, a
 * description label and connector pictures laid out from the children that trovaFigli writes into
 * the shared Figli list. typeToiconIndex maps a device type to an image index per loop type, and
 * creaLoopCompatto lists enrolled devices filtered by zone.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.ComponentModel;
using System.Windows.Forms;
using myLib;
namespace Centrale2
{
    public partial class FormZone : System.Windows.Forms.Form
    {

        public byte LoopNum = 0;                        //Loop corrente che sto riempendo, viene inizializzato tutte le volte dal box incombo Loop
        public byte nCent = 0;                          //NumeroCentrale passato al'avvio della funzione FormZone, questo identifica la centrale selezionata.
        public byte LoopPresenti = 0;                   //Numero di loop presenti nella centrale attuale, questto viene riempito ed elaborato all'avvio della funzione FormZone
        /// <summary>
        /// Shared scratch list: each trovaFigli call clears and refills it, so it must be read
        /// right after the call, before any other trovaFigli call runs.
        /// </summary>
        public List<int> Figli = new List<int>();       //elenco nodi figli nell'organizzazione per il grafico
        /// <summary>
        /// Passed as gapObj by creaLoopZone, so each icon is 30 px square and grid cells are laid
        /// out 60 px apart.
        /// </summary>
        public int DimIcoLoop = 30;                     //Dimensione Icone dei loop e delle zone era 45
        /// <summary>
        /// -1 means no node chosen; SelectPadreZone compares it with the node number it parses from
        /// the clicked label's name.
        /// </summary>
        public int SelectNodoZone = -1;                 //E' il nodo selezionato che poi si inserisce nella zona desiderata con il doppio click è un conta click
        /// <summary>
        /// creaNodo paints the icon of the node whose number equals this value Crimson.
        /// </summary>
        public int SelectFather = -1;                   //Indice del PIAN che si seleziona dove voglio inserirgli i figli
        public int ScrollingRowIndex = 0;
        public List<int> listItemZoneLoop = new List<int>();//enume degli items selezionati di listview
        public bool dragDropZonedgZone = false;               //drap
        public byte NumZona = 0;
        /// <summary>
        /// Sixteen codes counting down from 15 to 0, one per name, held as writable public fields
        /// rather than constants.
        /// </summary>
        public byte AM_FireAlarm =15;
        public byte AM_DoubleAlarm = 14;
        public byte AM_Evacuate = 13;
        public byte AM_Extinction = 12;
        public byte AM_InhibitExtinction = 11;
        public byte AM_ReleaseDoorHolder = 10;
        public byte AM_PreAlarm = 9;
        public byte AM_WaterFlow = 8;
        public byte AM_EarlyWarning = 7;
        public byte AM_Fault = 6;
        public byte AM_Supervisory = 5;
        public byte AM_Monitor = 4;
        public byte AM_FireDrill = 3;
        public byte AM_Voice = 2;
        public byte AM_Disable = 1;
        public byte AM_Test = 0;
        //Dati per la visualizzazione grafica vedi programma ZO per capire come funziona!!
        public GrigliaLoops Loops = new GrigliaLoops();                 //Matrici di interi per rappresentazione grafica derivata da funzione del vecchio PC_Allarme ZO
        /// <summary>
        /// 241 entries per side so that indexes 0 to 240 can be used directly as device numbers.
        /// </summary>
        public int[,] Griglia = new int[241, 241];
        public int IndiceColonna = 0;
        public int[,] IndColonna = new int[30, 8];                      //Matrice punti disponibili per loop e per centrale 30 centrali e max 8 loop

        public bool RealTime = false;
        /// <summary>
        /// One 16-bit entry for each of 240 slots; FormZone_Load passes it to RiempiGzoneRealTime
        /// after LeggiRealTime in real-time mode.
        /// </summary>
        public ushort[] mask = new ushort[240];      /* Conversion variable of StatusVollare class to UInt */
        /// <summary>
        /// Replaced in the constructor by the array the caller passes, so both sides share one
        /// array.
        /// </summary>
        private bool[] ZonaRT = new bool[30];
        /// <summary>
        /// Stays null unless FormZone_Load runs with RealTime set, where it is built from
        /// _SP_RAMGlobale.
        /// </summary>
        Comm comm = null; //Gestione seriale solo per lo stato in Real-Time pagina Condiviso eguagliato con frmCentrale2.cs
        // Variabile d'appoggio associa o no la zona al device cliccato

        public int zoneAssign = 255;

        /// <summary>
        /// Must run before any drawing: it allocates the eight per-loop grids that creaLoopZone and
        /// trovaInGriglia2 index by loop number 0 to 7.
        /// </summary>
        public FormZone(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali,ref bool[] ZonaRt,globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _Cliente  = Cliente;
            // One slot per loop; loop numbers above 7 would fall outside this array.
            Loops.GrigliaLoop = new GrigliaLoop[8];
            for (int i = 0; i < 8; i++)//X maxy=240
            {
                // Each grid is 241 by 241 so device numbers 0 to 240 can index it and be stored in
                // it directly.
                Loops.GrigliaLoop[i].Griglia = new int[241, 241];
            }


            _SP_RAMGlobale = RamGlobale;
            // Arrays are reference types, so writes through ZonaRT change the caller's array too.
            ZonaRT = ZonaRt;

        }
        // Questo interagisce con la funzione CercaStringa di Tools.cs
        private void CaricaComboTesti(ref System.Windows.Forms.ComboBox cb)
        {
            // Item 0 is the 'no text' entry, so the combo index of each following entry equals its
            // text number 1 to 10.
            cb.Items.Add(myLib.StringheFunct.CercaStringa(51, _DatiGlobali.StringheGlobali, 0, true));  //51='Nessun Testo'
            // Ten more entries, each the translated label followed by its number padded to three
            // characters, for example i = 0 gives the label plus '  1'.
            for (int i = 0; i < 10; i++)
                cb.Items.Add(myLib.StringheFunct.CercaStringa(4155, _DatiGlobali.StringheGlobali, 0, true) + (i + 1).ToString().PadLeft(3,' '));//4155='Testo Aggiuntivo'

        }
        //Prima funzione da chiamare all'avvio, carica le comboBox per assegnare le zone ovviamente
        //una zona non può avere lo stesso numero di un loop
        //assomma tutte le zone per tutte le centrali presenti
        private void FormZone_Load(object sender, System.EventArgs e)
        {
            // Language strings are set before the combos are filled, so the combo texts use the
            // current language.
            ImpostaLinguaZone();
            CaricaComboTesti(ref cmbTestoAdd1);
            CaricaComboTesti(ref cmbTestoAdd2);
            // Called here with zone 0 before the loop combo exists, and again in the non-real-time
            // branch below.
            UnaZonaToForm(nCent,0);
            RiempiComboLoop(ref cbLoopZone, nCent);
            // LoopPresenti is read right after RiempiComboLoop; with zero loops, SelectedValue is
            // not read and loop 0 is used.
            if (LoopPresenti > 0)
                LoopNum = Convert.ToByte(cbLoopZone.SelectedValue);
            else
                LoopNum = 0;
            // Real-time mode reads live status into mask first and builds the grid from it; the
            // stored-configuration path fills the grid with RiempiGzone2 instead.
            if (RealTime)
            {
                comm = new Comm(_SP_RAMGlobale);
                int WScreen = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                // Integer arithmetic: a 1920 px working area gives 1920 * 2 / 3 = 1280 px for the
                // left pane.
                splitContainer1.SplitterDistance = Convert.ToInt32(WScreen * 2 / 3);
                LeggiRealTime();
                RiempiGzoneRealTime(ref dgZone, nCent, LoopNum,mask);
                // The zone editing group is disabled while showing live data and enabled in the
                // other branch.
                groupBox1.Enabled = false;
            }
            else
            {
                UnaZonaToForm(nCent, 0);
                RiempiGzone2(ref dgZone, nCent,LoopNum);
                groupBox1.Enabled = true;
            }
            // Requires dgZone to hold at least one row at this point; an empty grid makes Rows[0]
            // throw.
            dgZone.Rows[0].Selected = true;
            tabCZone.TabPages[0].ContextMenu = null;
            tabCZone.TabPages[1].ContextMenu = null;
            tabCZone.TabPages[4].ContextMenu = null;
            // Both branches select tab 0, so the loop type does not change the starting tab.
            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 3)
            {
                tabCZone.SelectedIndex = 0;
            }
            else
            {
                tabCZone.SelectedIndex = 0;
            }


            
            // Fills the loop-device grid for the chosen panel and loop; -1 is the last argument
            // RiempiLoop receives.
            RiempiLoop(ref dgZoneLoop, nCent, LoopNum,-1);


            rButtonSelZona1.Enabled = true;
            rButtonSelZona2.Enabled = true;
            rButtonSelZona3.Enabled = true;
            rButtonSelZona4.Enabled = true;
            // Sizes follow the current form size: the group and split container are 6 px narrower
            // than the form, and the tab control 10 px smaller than its pane.
            groupBox1.Width = this.Width-6;
            splitContainer1.Width = this.Width - 6;
            splitContainer1.Height = this.Height - 40;
            tabCZone.Width = splitContainer1.Panel2.Width-10;
            tabCZone.Height = splitContainer1.Panel2.Height-10;
            // The checkbox only mirrors the mode fixed before load; the refresh timer is started
            // only in real-time mode.
            ckbTempoReale.Checked = RealTime;
            if (RealTime)
            {
                timerRT.Enabled = true;
            }
        }
        //Creazione punti nel pannello ok
        //Diventano icone con le spie giù, bisogna aggiungere la classe x le navigazione inter-zone
        //e dei rami
        public void creaLoopZone(ref System.Windows.Forms.Panel pannello, byte LoopNum, byte nCent)
        {
            // The count is taken once before removal starts, since the collection shrinks as
            // controls go.
            int nChild = pannello.Controls.Count;
            int x1 = 0;
            for (; x1 < nChild; x1++)
            {

                // Always takes index 0: each Dispose (or Remove, for Zoom) removes the control from
                // the collection, so the rest shift down and the loop runs exactly as many times as
                // there were children when it started.
                if (pannello.Controls[0] == Zoom)
                    pannello.Controls.Remove(Zoom);
                else
                    pannello.Controls[0].Dispose();

            }
            // Forces a collection right after the old controls and their bitmaps are disposed.
            GC.Collect();
            x1 = 0;
            // Scans every cell of the loop's grid, row index x1 then column index cy1; each
            // occupied cell holds a device number.
            for (; x1 < 241; x1++)
            {

                for (int cy1 = 0; cy1 < 241; cy1++)
                {
                    // -1 marks an empty cell.
                    if (Loops.GrigliaLoop[LoopNum].Griglia[x1, cy1] != -1)
                    {
                        // A cell is drawn when any one of three devices is enrolled: the one
                        // stored in the cell or the ones whose numbers equal the cell's row or
                        // column index.
                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[cy1].Status.Enrolled ||
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[x1].Status.Enrolled ||
                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[Loops.GrigliaLoop[LoopNum].Griglia[x1,cy1]].Status.Enrolled)
                        {
                            // Whether the node has children becomes the disegnaConnettore argument
                            // of creaNodo, which calls trovaFigli again for the same node.
                            trovaFigli(Loops.GrigliaLoop[LoopNum].Griglia[x1,cy1],LoopNum,nCent);
                            bool figli;
                            if (Figli.Count > 0)
                            {
                                figli = true;
                            }
                            else
                            {
                                figli = false;
                            }
                            //Ok completata creaNodo
                            creaNodo(Loops.GrigliaLoop[LoopNum].Griglia[x1,cy1], DimIcoLoop, x1, cy1, true, 160, 50, imgLST_Talmenex, figli, ref pannello, LoopNum, nCent);

                        }
                    }

                }
            }
            // The clearing loop removed Zoom without disposing it, so it can be added back here,
            // after the nodes; panelZoneLoop does not get it back.
            if (pannello != panelZoneLoop)
                pannello.Controls.Add(Zoom);//riaggiungo lo zoom alla fine di tutti gli elementi altrimenti lo cancella
        }

        /// <summary>
        /// Returns the same Font instance when it is null or already the requested size; otherwise
        /// a new Font with the same name, style, unit and character set, e.g. 8.25 to 7 yields a
        /// new object. The old Font is not disposed here.
        /// </summary>
        public static Font ChangeFontSize(Font font,float fontSize)
        {
            if(font!= null)
            {
                float oldSize = font.Size;
                if(oldSize != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }
            return font;
        }

        //Devo tradurre le icone standard in quelle Talmenex
        // 0 Rivelatore
        // 1 Pulsante
        // 2 Sirena
        // 3 Monit 485
        // 4 Uscita485
        // 7 Sirena 500
        // 8 Cambia Stato
        // 9 Link
        // 10 Ripetitore
        // 11 Pulsante ZA
        // 12 Pul 500
        // 13 Novaris
        // 14 Tensione
        // 15 Temperatura
        // 16 Flusso
        // 18 Imp.Ant.
        // 19 Imp. Suolo
        // 20 Tubo Arrampicante
        // 21 SPI
        //Convertire il tipo di devices in icone 
        //Memorizzare in un campo del devices composito letto
        public byte typeToiconIndex(byte type, byte typeLoop,byte Typology)
        {
            // Chooses the image index first by loop type, then by device type; any pair not
            // matched falls out of the switch to the per-loop defaults at the end.
            switch (typeLoop)
            {
                case 0://ARGUS
                    // Loop type 0: several device types share one icon, e.g. types 8 and 37 both
                    // give 4, as does 15.
                    switch (type)
                    {
                        case 17:
                            return 7;  // Sirena 500
                        case 14:
                            return 5;  // Tensione
                        case 15:
                            return 4;  // Temperatura
                        case 16:
                            return 6;  // Flusso
                        case 8:
                        case 37:
                            return 4;  // cambio stato
                        case 12:
                        case 40:
                            return 3;  // uscita
                        case 41:
                            return 2;  // uscita Novaris
                        case 9:
                        case 10:
                        case 11:
                        case 13:
                        case 38:
                        case 39:
                            return 1;  // pulsante
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 32:
                        case 33:
                        case 34:
                        case 35:
                        case 36:
                        case 42:
                        case 43:
                            return 0;//crivelatore
                    }
                    break;
                case 1://WIZMART
                    // Loop type 1: only the eight listed device types have their own icon; the
                    // rest take the final default of 9.
                    switch (type)
                    {
                        case 5:
                            return 0; // Speciale Wizmart
                        case 29:
                            return 1; // Filo Caldo
                        case 6:
                            return 2; // Sirena
                        case 12:
                            return 6; // Gas
                        case 2:
                            return 7; // Temperatura
                        case 4:
                            return 8; // Umidità
                        case 1:
                            return 9;// Rive 
                        case 31:
                            return 10;//SimpleScope
                        
                    }
                    break;
                case 2://APOLLO
                // Loop types 2 and 4 share this table, but after it the default differs: 28 for
                // type 2 and 9 for type 4.
                case 4:
                    switch (type)
                    {
                        case 1:
                        case 9:
                        case 49:
                            return 20;
                        case 2:
                        case 8:
                        case 20:
                        case 26:
                            return 23;
                        case 15:
                        case 30:
                            return 25;
                        case 31:
                        case 63:
                            return 26;
                        case 4:
                        case 7:
                        case 12:
                        case 16:
                        case 23:
                        case 25:
                            return 23;
                        case 5:
                            return 5;
                        case 3:
                            return 7;
                        case 29:
                            return 5;
                        case 6:
                            return 8;
                        case 14:
                            return 9;
                        case 13:
                            return 18;
                        case 21:
                            return 19;
                        case 35:
                        case 37:
                        case 38:
                        case 43:
                        case 61:
                            return 0;
                        // Unlisted types leave the inner switch and reach the loop-type defaults
                        // below.
                        default:
                            break;
                    }
                    break;
                case 3://Talmenex Devices
                    // Loop type 3: for device types 5, 6 and 8, the icon changes to 11 when
                    // IsBitSet reports bit 0 of Typology; e.g. type 8 with that bit gives 11,
                    // without it 7.
                    switch (type)
                    {
                        case 4://NCTD_FIRE                       
                            return 3;  // Rilevatore_Antincendio_Convenzionale
                        case 5://NCTD_THERM                      
                            if (myLib.general.IsBitSet(Typology, 0))
                                return 11;          
                            return 4;  // Termico può fissa o velocimetrica
                        case 6://NCTD_HEAT                       
                            if (myLib.general.IsBitSet(Typology, 0))
                                return 11;
                            return 5;  // Calore può fissa o velocimetrica
                        case 7://NCTD_SMOKEHEAT                 
                            return 6;  // Fumo - calore
                        case 8://NCTD_OPTIC                     
                            if (myLib.general.IsBitSet(Typology, 0))
                                return 11;                        
                            return 7;  // Ottico
                        case 9://NCTD_PULLSTATION               
                            return 8;  // Pulsante antincendio
                        case 1://NCTD_SPOT                      
                            return 0;  // Sirena interna spot
                        case 2://NCTD_HOOTER                    
                            return 1;  // Sirena esterna
                        case 3://NCTD_ISOLATOR                  
                            return 2;  // Isolatore di linea
                        case 10://NCTD_INPUT                     
                            return 9;  // Ingresso digitale
                        case 11://NCTD_OUT                       
                            return 10; // Uscita digitale
                        case 12://NCTD_FLOW                      
                            return 11; // Flussostato
                    }
                    break;
            }
            // Defaults when nothing matched: loop type 2 gives 28, type 0 gives 8, and types 1, 3,
            // 4 and any other give 9.
            if (typeLoop == 2) return 28;
            else if (typeLoop == 0) return 8;
            else if (typeLoop == 3) return 9;
            return 9;

        }
        //ok
        private void SelectPadreZone(object sender, System.EventArgs e)
        {
            // Node labels are named with an 8-character prefix followed by the device number
            // without padding, so 'btDeZone17' parses to 17.
            System.Windows.Forms.Label btAppoggio = (System.Windows.Forms.Label)sender;
            int i = Convert.ToInt32(btAppoggio.Name.Substring(8, btAppoggio.Name.Length - 8));
            // Clicking the label whose number equals SelectNodoZone turns it white.
            if (SelectNodoZone == i)
            {
                btAppoggio.BackColor = Color.White;
            }
            else
            {
                // With no node chosen, the label is highlighted and its name recorded, but
                // SelectNodoZone stays -1, so several labels can be marked this way.
                if (SelectNodoZone == -1)
                {
                    btAppoggio.BackColor = Color.DodgerBlue;
                    // Fills only the first empty slot with this name.
                    if (ControlliSelezionati != null)
                    {
                        // If every slot already holds a name, the name is not recorded.
                        for (int x = 0; x < ControlliSelezionati.Length; x++)
                        {
                            if (ControlliSelezionati[x].Nome == null)
                            {
                                ControlliSelezionati[x].Nome = btAppoggio.Name;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The array is sized on first use to the panel's control count at that
                        // moment.
                        ControlliSelezionati = new CtrSelezionati[panelZoneLoop.Controls.Count];
                        ControlliSelezionati[0].Nome = btAppoggio.Name;
                    }
                }
                else
                {
                    // With a node already chosen, every visible Button on the panel is reset to
                    // white before the clicked node becomes the chosen one.
                    for (int i2 = 0; i2 < panelZoneLoop.Controls.Count; i2++)
                    {
                        if (panelZoneLoop.Controls[i2].Visible)
                        {
                            if (panelZoneLoop.Controls[i2] is System.Windows.Forms.Button)
                            {
                                System.Windows.Forms.Button btC = (System.Windows.Forms.Button)panelZoneLoop.Controls[i2];
                                btC.BackColor = Color.White;
                            }
                        }
                    }
                    SelectNodoZone = i;
                    btAppoggio.BackColor = Color.DodgerBlue;
                }
            }
        }
        private void dragDropDevice(object sender, MouseEventArgs e)
        {
            // Walks the panel's controls to find the sender; only visible Labels qualify.
            for (int i = 0; i < panelZoneLoop.Controls.Count; i++)
            {

                if (panelZoneLoop.Controls[i].Visible & panelZoneLoop.Controls[i] is System.Windows.Forms.Label)
                {

                    // A drag starts for the pressed label when it is highlighted DodgerBlue, that
                    // is a node picked through SelectPadreZone, as a Copy effect.
                    if (panelZoneLoop.Controls[i] == sender && panelZoneLoop.Controls[i].BackColor == Color.DodgerBlue)
                    {
                        panelZoneLoop.Controls[i].DoDragDrop(panelZoneLoop.Controls[i], System.Windows.Forms.DragDropEffects.Copy);
                    }
                }
            }
        }

        // Il vecchio PC_ALARM_PA ha dei campi presenti 30 bytes che in C# sono campi di stuct però C#
        // permette di cambiare il da true a false con un "="
        // Verificare le centrali presenti nella struct 
        public byte numeroCentralePresentiInStruct()
        {
            // The local nCent hides the field of the same name, which is left unchanged; the
            // result counts present panels among the 30 slots, from 0 to 30.
            byte nCent = 0;
            for (byte i = 0; i < 30; i++) 
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente)
                {
                    nCent++;
                }
            }
            return nCent;
        }

        // Non elegante creare due liste che devono essere aggiornate insieme però
        // esegue degli errori sullo ScrollChange e SelectedIndexChange
        public void creaLoopCompatto(ref System.Windows.Forms.ListView list, int filtroZona,byte Zona,byte nCent,byte LoopNum)
        {
            //Serve per agganciare l'ID all'elemento che lo visualizza nella lista e ne visualizza l'icona corrispondente
            try
            {
                // Any exception here is swallowed by the empty catch, leaving the list as filled
                // so far.
                list.Items.Clear();
                list.Groups.Clear();
                // The image list follows the loop type; any other type, such as 4, keeps whatever
                // LargeImageList the list already had.
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 2)
                    list.LargeImageList = imgLST_Apollo;
                else if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 0)
                    list.LargeImageList = imgLST_Argus;
                else if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 3)
                    list.LargeImageList = imgLST_Talmenex;
                else if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 1)
                    list.LargeImageList = imgLST_Wizmart;
                // Checks all 241 device slots, 0 included; devices not enrolled never appear.
                for (int i = 0; i < 241; i++)
                {
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                    {
                        // Filter values: below 0 lists all devices and highlights those in Zona; 0
                        // lists only Zona; 1 lists only devices with Zona_A 255; 2 lists both
                        // kinds and highlights Zona; above 2 adds nothing.
                        if (filtroZona < 0)
                        {
                            // The key is the number padded to three digits, e.g. 7 gives '007',
                            // while the Tag holds it unpadded as '7'.
                            list.Items.Add(i.ToString("000"),_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione, (int)_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].imgIndex);
                            list.Items[list.Items.Count - 1].Tag = i.ToString();
                            // Highlighting always applies to the item just added, found as the
                            // last item in the list.
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == Zona)
                            {
                                list.Items[list.Items.Count - 1].BackColor = Color.DodgerBlue;
                                list.Items[list.Items.Count - 1].ForeColor = Color.White;
                            }
                        }
                        else if (filtroZona == 0)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == Zona)
                            {
                                list.Items.Add(i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione, (int)_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].imgIndex);
                                list.Items[list.Items.Count - 1].Tag = i.ToString();
                            }
                        }
                        else if (filtroZona == 1)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == 255)
                            {
                                list.Items.Add(i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione, (int)_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].imgIndex);
                                list.Items[list.Items.Count - 1].Tag = i.ToString();
                            }
                        }
                        else if (filtroZona == 2)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == Zona ||
                                _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == 255)
                            {
                                list.Items.Add(i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione, (int)_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].imgIndex);
                                list.Items[list.Items.Count - 1].Tag = i.ToString();
                                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == Zona)
                                {
                                    list.Items[list.Items.Count - 1].BackColor = Color.DodgerBlue;
                                    list.Items[list.Items.Count - 1].ForeColor = Color.White;
                                }
                            }
                        }
                    }
                }

            }
            catch (System.Exception)
            {

            }
        }

        //Funzione Bestialmente Uguale a TrovaInGriglia creata appositamente per passargli i nLoop che vale 0-7
        //non conoscendo i Loop della centrale visto che non viene passato dalla funzione CreaMappa in ImpostaLoop.cs
        //ok
        public void trovaInGriglia2(int nodo, ref int[] cordinate, byte nLoop,byte nCent)
        {

            // Leaves -1, -1 when the node is absent; otherwise returns the first match in
            // row-then-column order; cordinate must hold at least two entries.
            cordinate[0] = -1;
            cordinate[1] = -1;
            for (int x = 0; x < 241; x++)
            {
                for (int y = 0; y < 241; y++)
                {
                    if (Loops.GrigliaLoop[nLoop].Griglia[x, y] == nodo)
                    {
                        cordinate[0] = x;
                        cordinate[1] = y;
                        return;
                    }
                }
            }
        }
        //Ok completata
        public void creaNodo(int nodo, int gapObj, int startX, int startY,bool Online,
                        int xRadice, int yRadice, System.Windows.Forms.ImageList myItem,
                        bool disegnaConnettore, ref System.Windows.Forms.Panel pannello, byte LoopNum,byte nCent)
        {
            //nodo rappresenta il numero del devices di un loop compreso tra 1-240
            //gapObj rappresenta le dimensioni dell'icona del devices

            try
            {
                // Any exception is swallowed by the empty catch, so the controls already added to
                // the panel stay there.
                System.Windows.Forms.Label btOb = new System.Windows.Forms.Label();
                System.Windows.Forms.PictureBox btV = new System.Windows.Forms.PictureBox();
                System.Windows.Forms.Label btObTesto = new System.Windows.Forms.Label();


                //Descrizione label
                btObTesto.AutoSize = false;                                       //per assegnare i limiti al testo
                // Description labels use a 7-point copy of their default font and a fixed 130 by
                // 50 box.
                btObTesto.Font = ChangeFontSize(btObTesto.Font, 7);
                btObTesto.Width = 130;
                btObTesto.Height = 50;
                btObTesto.TextAlign = System.Drawing.ContentAlignment.TopRight;  //posiziona il testo all'ineterno della label

                btObTesto.Text =_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Descrizione;
                System.Windows.Forms.ToolTip lbObTesto = new System.Windows.Forms.ToolTip();
                lbObTesto.AutoPopDelay = 5000;//5000ms= 5sec
                lbObTesto.InitialDelay = 1000;
                lbObTesto.ReshowDelay = 500;
                lbObTesto.ShowAlways = true; //visualizza sempre anche se il form è inattivo
                // The tooltip takes the stored description before the placeholder below is
                // applied, so an empty description gives an empty tooltip.
                lbObTesto.SetToolTip(btOb, btObTesto.Text);                      //aggiungi il SetTooltip alla label btOb
                if (btObTesto.Text == "")
                {
                    // Devices without a description show 'Punto' plus the number padded to three
                    // digits, e.g. 'Punto 017'.
                    btObTesto.Text = "Punto " + nodo.ToString("000");
                }

                //Icona Devices
                btOb.Top = startX * (gapObj * 2) + yRadice;
                // Top follows the grid's first index and Left its second, each cell 2 * gapObj
                // apart; with gapObj 30, startX 3, startY 2, xRadice 160 and yRadice 50 this gives
                // Top 230 and Left 280.
                btOb.Left = startY * (gapObj * 2) + xRadice;
                // The icon index is written back into the device, where creaLoopCompatto reads it
                // for its list items.
                _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].imgIndex = typeToiconIndex(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type,_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Status.Typology);
                // Below, icons with Left above 160 show only the three-digit number as text, and
                // loop types 2 and 4 draw from a separate image list from the rest.
                btOb.ImageIndex = (int)_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].imgIndex;
                //Posizione Testo in funzione dell'icona
                if (btOb.Left > 160) btObTesto.Text = nodo.ToString("000");
                // Associo l'immagine dalle risorse del programma
                btOb.ImageList = (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 2 || _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 4) ? imgLST_Apollo : imgLST_Talmenex;
                btOb.Width = gapObj;
                btOb.Height = gapObj;

                // The vertical connector is one icon size square, placed right under the icon.
                btV.Height = gapObj;
                btV.Width = gapObj;
                btV.Top = btOb.Top + gapObj;
                btV.Left = btOb.Left;
                btV.Name = "imgNodoV" + nodo;
                btV.Tag = "Tipo=V";
                btOb.FlatStyle = btPadre.FlatStyle;
                // The node whose number equals SelectFather is painted Crimson.
                if (SelectFather == nodo) btOb.BackColor = Color.Crimson;
                // Click selection and drag start are wired only on the panel named panelZoneLoop.
                if (pannello.Name == "panelZoneLoop")
                {
                    btOb.Click += new System.EventHandler(SelectPadreZone);
                    btOb.MouseDown += new MouseEventHandler(dragDropDevice);
                }
                btOb.ContextMenuStrip = contextMenuZone;
                Bitmap bmpC = new Bitmap(pbLineV.Image);
                bmpC.MakeTransparent(Color.FromArgb(255, 255, 255));
                btV.Image = bmpC;

                btV.BringToFront(); //Porto davanti alla pictureBox il bottone
                btV.Refresh();//Metto il df picture in primo piano
                btV.BringToFront(); //Porto davanti alla pictureBox il bottone
                btV.Image = pbLineV.Image;
                btV.SizeMode = pbLineV.SizeMode;
                // The icon is added before its description label.
                pannello.Controls.Add(btOb);

                //Descrizione sistemazione
                btObTesto.Top = btOb.Top;
                // The description box sits 135 px left of the icon and is 130 px wide, so it ends
                // 5 px before the icon, with its text right-aligned towards it.
                btObTesto.Left = btOb.Left - 135;
                pannello.Controls.Add(btObTesto);
                // Refills the shared Figli list for this node; the connector layout below depends
                // on it.
                trovaFigli(nodo,LoopNum,nCent);
                // A node with children always gets its vertical connector; with two or more
                // children, horizontal pieces are also laid along the row one icon size below the
                // icon.
                if (Figli.Count > 0)
                {
                    btV.BringToFront(); //Porto davanti alla pictureBox il bottone
                    pannello.Controls.Add(btV);
                    // il nodo ha un padre all'inizio della lista in top-left
                    if (Figli.Count > 1)
                    {
                        // This local PictureBox hides the btPadre field inside this block; it is
                        // two icon sizes tall and placed just right of the icon.
                        System.Windows.Forms.PictureBox btPadre = new System.Windows.Forms.PictureBox();
                        btPadre.Name = "btImageSN" + nodo;
                        btPadre.Height = gapObj *2;
                        btPadre.Width = gapObj;
                        Bitmap bmpPadr = new Bitmap(pbLinePadre.Image);
                        bmpC.MakeTransparent(Color.FromArgb(255, 255, 255));
                        btPadre.Image = bmpPadr;

                        btPadre.SendToBack();//metti immagine sul fondo
                        btPadre.Image = pbLinePadre.Image;
                        btPadre.Image = pbLinePadre.Image;
                        btPadre.SizeMode = pbLinePadre.SizeMode;
                        btPadre.Top = btOb.Top;
                        btPadre.Left = btOb.Left + gapObj;
                        pannello.Controls.Add(btPadre);
                        // Bfiglio is the previous child and Rfiglio the current one; startLeft
                        // moves right with each piece placed.
                        int Bfiglio = Figli[0];
                        int Rfiglio = 0;
                        int startLeft = btPadre.Left + gapObj;//punto di spostamento orizzontale iniziale delle immagini di connessione.
                        for (int i4 = 1; i4 < Figli.Count; i4++)
                        {
                            int[] p1 = { 0, 0 };
                            int[] p2 = { 0, 0 };
                            Rfiglio = Figli[i4];
                            trovaInGriglia2(Bfiglio, ref p1, LoopNum,nCent);
                            trovaInGriglia2(Rfiglio, ref p2, LoopNum,nCent);
                            // bse is the column distance between the previous and current child in
                            // the grid; 1 means they sit in neighbouring columns.
                            int bse = p2[1] - p1[1];


                            if (bse == 1)
                            {

                                // Adjacent last child: with more than two children a joint piece
                                // and an end piece are added; with exactly two, only an end piece
                                // at btOb.Left + 2 * gapObj.
                                if (i4 == Figli.Count - 1)
                                {
                                    if (i4 != 1)
                                    {
                                        System.Windows.Forms.PictureBox btAppoggiogi = new System.Windows.Forms.PictureBox();
                                        btAppoggiogi.Name = "btGiunto" + nodo;

                                        btAppoggiogi.Height = gapObj;
                                        btAppoggiogi.Width = gapObj;

                                        Bitmap bmpppggiogi = new Bitmap(imageListConnect.Images[6]);

                                        bmpppggiogi.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btAppoggiogi.Image = bmpppggiogi;
                                        btAppoggiogi.SendToBack();//metti immagine sul fondo
                                        btAppoggiogi.SizeMode = pbLinePadre.SizeMode;
                                        btAppoggiogi.Top = btOb.Top + gapObj;
                                        btAppoggiogi.Left = startLeft;
                                        startLeft = startLeft + gapObj;
                                        pannello.Controls.Add(btAppoggiogi);

                                        System.Windows.Forms.PictureBox btF2 = new System.Windows.Forms.PictureBox();
                                        btF2.Name = "btUltimoF" + nodo;


                                        btV.Tag = "Tipo=V";
                                        btF2.Height = gapObj;
                                        btF2.Width = gapObj;
                                        Bitmap bmpppF2 = new Bitmap(pbLineFiglio.Image);
                                        bmpppF2.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btF2.Image = bmpppF2;
                                        btF2.SendToBack();//metti immagine sul fondo
                                        btF2.SizeMode = pbLinePadre.SizeMode;
                                        btF2.Top = btOb.Top + gapObj;
                                        btF2.Left = startLeft;
                                        startLeft = startLeft + gapObj;
                                        pannello.Controls.Add(btF2);
                                    }
                                    else
                                    {
                                        // si aggiunge all' ultima linea ma solo se c'è un solo item
                                        System.Windows.Forms.PictureBox btF2 = new System.Windows.Forms.PictureBox();
                                        btF2.Name = "btUltimoF" + nodo;

                                        btF2.Height = gapObj;
                                        btF2.Width = gapObj;
                                        Bitmap bmpppF2 = new Bitmap(pbLineFiglio.Image);
                                        bmpppF2.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btF2.Image = bmpppF2;
                                        btF2.SendToBack();//metti immagine sul fondo
                                        btF2.SizeMode = pbLinePadre.SizeMode;
                                        btF2.Top = btOb.Top + gapObj;
                                        btF2.Left = btOb.Left + ((i4 + 1) * gapObj);
                                        pannello.Controls.Add(btF2);
                                    }
                                }
                                else
                                {
                                    // Adjacent middle child: the first child after the initial one
                                    // gets a T piece, and later ones a straight piece followed by
                                    // a T.
                                    if (i4 == 1)
                                    {
                                        System.Windows.Forms.PictureBox btAppoggiogi = new System.Windows.Forms.PictureBox();
                                        btAppoggiogi.Name = "btUltimoF" + nodo;

                                        btAppoggiogi.Height = gapObj;
                                        btAppoggiogi.Width = gapObj;
                                        Bitmap bmpppT = new Bitmap(pbLineT.Image);
                                        bmpppT.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btAppoggiogi.Image = bmpppT;
                                        btAppoggiogi.SendToBack();//metti immagine sul fondo
                                        btAppoggiogi.SizeMode = pbLinePadre.SizeMode;
                                        btAppoggiogi.Top = btOb.Top + gapObj;
                                        btAppoggiogi.Left = startLeft;
                                        startLeft = startLeft + gapObj;
                                        pannello.Controls.Add(btAppoggiogi);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.PictureBox btF2 = new System.Windows.Forms.PictureBox();
                                        System.Windows.Forms.PictureBox btAppoggiogi = new System.Windows.Forms.PictureBox();
                                        btAppoggiogi.Name = "btGiunto" + nodo;

                                        btAppoggiogi.Height = gapObj;
                                        btAppoggiogi.Width = gapObj;
                                        Bitmap bmpppO = new Bitmap(pbLineO.Image);
                                        bmpppO.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btAppoggiogi.Image = bmpppO;
                                        btAppoggiogi.SendToBack();//metti immagine sul fondo
                                        btAppoggiogi.SizeMode = pbLinePadre.SizeMode;
                                        btAppoggiogi.Top = btOb.Top + gapObj;
                                        btAppoggiogi.Left = startLeft;
                                        startLeft = startLeft + gapObj;
                                        pannello.Controls.Add(btAppoggiogi);

                                        btF2.Name = "btUltimoF" + nodo;
                                        btF2.Height = gapObj;
                                        btF2.Width = gapObj;
                                        Bitmap bmpppT = new Bitmap(pbLineT.Image);
                                        bmpppT.MakeTransparent(Color.FromArgb(255, 255, 255));
                                        btF2.Image = bmpppT;
                                        btF2.SendToBack();//metti immagine sul fondo
                                        btF2.SizeMode = pbLinePadre.SizeMode;
                                        btF2.Top = btOb.Top + gapObj;
                                        btF2.Left = startLeft;
                                        startLeft = startLeft + gapObj;
                                        pannello.Controls.Add(btF2);

                                    }
                                }
                            }
                            else
                            {
                                if (i4 == Figli.Count - 1)
                                {
                                    System.Windows.Forms.PictureBox btAppoggiogi = new System.Windows.Forms.PictureBox();
                                    btAppoggiogi.Name = "btGiunto" + nodo;

                                    btAppoggiogi.Height = gapObj;
                                    // Width is gapObj * (2 * bse - 2); with gapObj 30 and bse 3
                                    // that is 120 px, and with bse 0 it is -60, made positive
                                    // below.
                                    btAppoggiogi.Width = gapObj * bse + (gapObj * (bse - 2));  // gestione 22-4 problemi di dimensionamento
                                    if (btAppoggiogi.Width <= 0)
                                        btAppoggiogi.Width = (btAppoggiogi.Width * -1);
                                    Bitmap bmppp11 = new Bitmap(pbLineO.Image);
                                    bmppp11.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btAppoggiogi.Image = bmppp11;
                                    btAppoggiogi.SendToBack();//metti immagine sul fondo
                                    btAppoggiogi.SizeMode = pbLinePadre.SizeMode;
                                    btAppoggiogi.Top = btOb.Top + gapObj;
                                    btAppoggiogi.Left = startLeft;
                                    startLeft = startLeft + btAppoggiogi.Width;

                                    pannello.Controls.Add(btAppoggiogi);

                                    System.Windows.Forms.PictureBox btF2 = new System.Windows.Forms.PictureBox();
                                    btF2.Name = "btUltimoF" + nodo;

                                    btF2.Height = gapObj;
                                    btF2.Width = gapObj;
                                    Bitmap bmpppF2 = new Bitmap(pbLineFiglio.Image);
                                    bmpppF2.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btF2.Image = bmpppF2;
                                    btF2.SendToBack();//metti immagine sul fondo
                                    btF2.SizeMode = pbLinePadre.SizeMode;
                                    btF2.Top = btOb.Top + gapObj;
                                    btF2.Left = btAppoggiogi.Left + btAppoggiogi.Width;
                                    btF2.Left = startLeft;
                                    startLeft = startLeft + btAppoggiogi.Width;

                                    pannello.Controls.Add(btF2);
                                }
                                else
                                {
                                    System.Windows.Forms.PictureBox btF2 = new System.Windows.Forms.PictureBox();
                                    System.Windows.Forms.PictureBox btAppoggiogi = new System.Windows.Forms.PictureBox();
                                    btAppoggiogi.Name = "btImageO" + nodo;

                                    btAppoggiogi.Height = gapObj;
                                    // Same width rule for a non-adjacent middle child, followed by
                                    // a T piece one icon wide.
                                    btAppoggiogi.Width = gapObj * bse + (gapObj * (bse - 2)); //Gestione 22-3

                                    if (btAppoggiogi.Width <= 0)
                                        btAppoggiogi.Width = (btAppoggiogi.Width * -1);

                                    Bitmap bmpppO = new Bitmap(pbLineO.Image);
                                    bmpppO.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btAppoggiogi.Image = bmpppO;
                                    btAppoggiogi.SendToBack();//metti immagine sul fondo
                                    btAppoggiogi.SizeMode = pbLinePadre.SizeMode;
                                    btAppoggiogi.Top = btOb.Top + gapObj;
                                    btAppoggiogi.Left = btOb.Left + gapObj;
                                    btAppoggiogi.Left = startLeft;
                                    startLeft = startLeft + btAppoggiogi.Width;
                                    pannello.Controls.Add(btAppoggiogi);

                                    btF2.Name = "btUltimoF" + nodo;
                                    btF2.Height = gapObj;
                                    btF2.Width = gapObj;
                                    Bitmap bmpppT = new Bitmap(pbLineT.Image);
                                    bmpppT.MakeTransparent(Color.FromArgb(255, 255, 255));
                                    btF2.Image = bmpppT;
                                    btF2.SendToBack();//metti immagine sul fondo
                                    btF2.SizeMode = pbLinePadre.SizeMode;
                                    btF2.Top = btOb.Top + gapObj;
                                    btF2.Left = startLeft;
                                    startLeft = startLeft + gapObj;
                                    pannello.Controls.Add(btF2);
                                }

                            }
                            // The current child becomes the reference for the next column
                            // distance.
                            Bfiglio = Figli[i4];
                        }
                    }

                }
                else
                {
                    // Without children, the vertical connector is added only when the caller
                    // passes disegnaConnettore true.
                    if (disegnaConnettore) pannello.Controls.Add(btV);
                }
                
                if (pannello.Name == "panelZoneLoop")
                {
                    // Names are set last; both prefixes are 8 characters, which SelectPadreZone
                    // relies on to parse the node number.
                    btOb.Name = "btDeZone" + nodo;
                }
                else
                {
                    btOb.Name = "btDevice" + nodo;
                }
            }
            catch (System.Exception)
            {
            }
        }
        // ok completata
        public void trovaFigli(int Padre, byte Loop,byte centrale)
        {
            // Clears Figli, then appends each enrolled device whose Father equals Padre, in
            // ascending device number; devices not enrolled are skipped even when their Father
            // matches.
            Figli.Clear();
            for (int i = 0; i < 241; i++) // Ciclo per tutti i devices
            {
                if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[i].Status.Enrolled)//Rende valida la selezione
                {
                    if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[i].Father == Padre)
                    {
                        Figli.Add(i);
                    }
                }
            }
        }
    }
}
