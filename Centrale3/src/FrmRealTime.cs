/*
 * Controls one loop device, picked by LogicAdd, from a dialog. It sends LED and output on/off
 * commands, polls live readings into a scrolling line chart, reads contamination, voltage and
 * alarm-count values, and downloads alarm history into charts that can be printed. Each device
 * exchange builds a Comm from the shared globals, calls init_com_rw and acts only when it returns
 * 0. The Tag strings "0"/"1" on btLedGreenON and btUscitaON hold the last commanded LED and output
 * states, and every command re-sends the other state. Polling runs on timer1, which the command
 * handlers pause while they use the port. LED, output and polling-start actions set bResetLoop, so
 * closing the form sends resetAcquisizioneLoop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale3
{
    public partial class FrmRealTime : Form
    {
        /// <summary>
        /// Shared loop state passed in by the caller. Loop.Type selects the command protocol in
        /// every action method, and Loop.Devices[LogicAdd].F_Type selects which controls, series
        /// and history addresses apply.
        /// </summary>
        general.Tag_RAM_Globale _SP_RAMGlobale;

        /// <summary>
        /// Global data whose StringheGlobali table supplies every caption and message on this form;
        /// it is also handed to each Comm and to FrmStampe.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Index of the device this form works on. Load and every command use it as
        /// Devices[LogicAdd], so the caller sets it before the form is shown; otherwise index 255
        /// is used.
        /// </summary>
        public byte LogicAdd=255;

        /// <summary>
        /// Character slots that realTime fills by ref on each poll. C3 C2 C1 form the first
        /// reading, UM1 to UM5 its unit text, H0 H1 H2 the second reading and H3 its unit;
        /// timer1_Tick joins them.
        /// </summary>
        public char C3, C2, C1, UM1, UM2, UM3, UM4, UM5, H0, H1, H2, H3;
        
        private byte CMD_COMANDO_LEDON = 28;
        private byte CMD_COMANDO_LEDOFF = 29;
        private byte CMD_COMANDO_USCITAON = 30;
        private byte CMD_COMANDO_USCITAOFF = 31;
        private byte CMD_COMANDO_REQUEST_LETTURAVALORIRT = 32;
        private byte CMD_COMANDO_LETTURAVALORIRT = 33;

        /// <summary>
        /// Data behind ultraChart2: one table with a string "Valore" label column and 41 double
        /// columns s0..s40. Row 0 is the first series; row 1 exists only for loop type 3 with
        /// F_Type 3.
        /// </summary>
        System.Data.DataSet grafico = new System.Data.DataSet();

        /// <summary>
        /// Set after a successful LED, output or polling-start action. FormRealTime_FormClosing
        /// sends resetAcquisizioneLoop only when this is true.
        /// </summary>
        bool bResetLoop = false;

        /// <summary>
        /// Second alarm-history series, for ultraChart6 and F_Type 3 only. It is built by
        /// InizializzaDatasetGrafico and read by btPrint_Click.
        /// </summary>
        System.Data.DataSet Allarm2 = new System.Data.DataSet();
        /// <summary>
        /// Main alarm-history series, shown in ultraChart1 or ultraChart5. It has one row: a label
        /// column followed by columns "1".."64".
        /// </summary>
        System.Data.DataSet Allarm = new System.Data.DataSet();
        

        /// <summary>
        /// Only stores the three inputs; no port access or control setup happens until Load, which
        /// also depends on LogicAdd.
        /// </summary>
        public FrmRealTime(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, 
                            globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;

            

            
        }

        private void FrmRealTime_Load(object sender, EventArgs e)
        {
            // HasLED and HasUscitaR decide from the loop and device type whether the ON buttons
            // can be used; the OFF buttons stay enabled either way.
            btLedGreenON.Enabled = general.HasLED(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);
            btUscitaON.Enabled = general.HasUscitaR(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);

            // Image 7 is "OffBN.png", the idle look; btValoreAnalogico_Click swaps it for image 6
            // ("On.png") while polling.
            btValoreAnalogico.Image = imageList1.Images[7];
            btValoreAnalogico.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali,
                                                                            105, true);

            // If a tick runs before any successful read, these spaces make the joined strings
            // blank, and the Trim check in timer1_Tick rejects them, so nothing is plotted.
            C1 = C2 = C3 = UM1 = UM2 = UM3 = UM4 = UM5 = ' ';
            lblUM.Text = "";

            // Tables.Count is 0 here, so the table is named "Table0"; all later code reaches it as
            // Tables[0].
            grafico.Tables.Add("Table" + grafico.Tables.Count);
           
            DataColumn Colonna;
            Colonna = new DataColumn("Valore", System.Type.GetType("System.String"));
            grafico.Tables[0].Columns.Add(Colonna);

            // i runs from 0 to 40 inclusive, giving 41 series columns s0..s40. With "Valore" the
            // table has 42 columns, which the shift loops in timer1_Tick rely on.
            for (int i = 0; i <= 40; i++)
            {
                DataColumn Colonna2;
                Colonna2 = new DataColumn("s" + i, System.Type.GetType("System.Double"));
                grafico.Tables[0].Columns.Add(Colonna2);
            }

            DataRow DRIA;
            DRIA = grafico.Tables[0].NewRow();
            // Row 0 is the first series, and its label column holds this fixed text.
            DRIA["Valore"] = "Extend Poll";
            grafico.Tables[0].Rows.Add(DRIA);

            //setto le colonne del grafico che mi mostrerà il valorer rilevato di tempo in tempo

            ultraChart2.Data.DataSource = grafico.Tables[0];
            // The custom range pins the Y axis to 0..200, so the scale does not jump as points
            // scroll in.
            ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";

            ultraChart2.Axis.Y.RangeMin = 0;
            ultraChart2.Axis.Y.RangeMax = 200;
            ultraChart2.Axis.Y.LineColor = Color.DeepSkyBlue;
            ultraChart2.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
            ultraChart2.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;

            ultraChart2.Refresh();


            // Only loop type 3 keeps the history tab and the voltage and alarm-count controls.
            // Within it, F_Type 3 also gets a second series row and the crimson Y2 axis, which
            // matches lblUM2.
            if (_SP_RAMGlobale.Loop.Type == 3)//screen
            {
                if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)
                {
                    // timer1_Tick writes this second row as Rows[1]. The row exists only in this
                    // branch, and hochiki2 is non-empty only under the same condition.
                    DRIA = grafico.Tables[0].NewRow();
                    DRIA["Valore"] = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 108, true);
                    grafico.Tables[0].Rows.Add(DRIA);

                    ultraChart2.Axis.Y2.RangeMin = 0;
                    ultraChart2.Axis.Y2.RangeMax = 200;
                    ultraChart2.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                    ultraChart2.Axis.Y2.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                    ultraChart2.Axis.Y2.LineColor = Color.Crimson;
                    ultraChart2.Axis.Y2.Visible = true;
                }
            }
            else
            {
                // Removing index 1 drops the alarm-history tab, so btHistoryAllarm and btPrint
                // cannot be reached for other loop types.
                tabControl1.TabPages.RemoveAt(1);
                btAllarmi.Enabled = false;
                txtAllarmi.Enabled = false;
                txtTensione.Enabled = false;
                btTensione.Enabled = false;

            }

            // The contamination button and box are shown only when HasSensoreFumo_Dirty accepts
            // the loop and device type.
            if (general.HasSensoreFumo_Dirty(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type))
            {
                btContaminazione.Visible = true;
                txtContaminazione.Visible = true;
            }

            else
            {
                btContaminazione.Visible = false;
                txtContaminazione.Visible = false;
            }

            // Called last so its captions override the texts set above, including
            // btValoreAnalogico's.
            CaricaLingua();

        }

        /// <summary>
        /// Public, so it can be run again to refresh captions. Every text comes from a CercaStringa
        /// lookup on StringheGlobali.
        /// </summary>
        public void CaricaLingua()
        {
            //titolo
            this.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 100, true);

            //buttons
            btLedGreenON.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 101, true); 
            btUscitaON.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 103, true); 
            btLedGreenOFF.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 102, true);
            btUscitaOFF.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 104, true);
            btValoreAnalogico.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 105, true);
            btContaminazione.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 107, true);
            btTensione.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 112, true);
            btAllarmi.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 103, true);
            btHistoryAllarm.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 116, true);

            //tabName
            btPrint.Text = StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 126, true);;
            tabControl1.TabPages[0].Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 180, true);
            // Guarded by loop type 3 because Load removes the second tab for other types, and
            // TabPages[1] would then not exist.
            if (_SP_RAMGlobale.Loop.Type == 3) tabControl1.TabPages[1].Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 116, true);

        }

        /// <summary>
        /// Picks a protocol by loop type. Type 3 sends one command byte; types 1, 2 and 4 send the
        /// LED and output flags together; type 0 sends only the LED flag. Any other type sends
        /// nothing.
        /// </summary>
        private void AccendiLedVerde(Comm MyComm, byte Logical)
        {
            byte Comando = 0x00;
            bool UscitaRelè = false;
            bool LedVerde = false;

            switch (_SP_RAMGlobale.Loop.Type)
            {
                case 3://screen
                        // These four methods set 0x80 in every type 3 command byte. SetBit index 0
                        // carries the LED and index 2 the output.
                        Comando |= (byte)0x80;
                        Comando = myLib.general.SetBit(Comando, 0,true);

                        // The byte carries both states, so the output bit is copied from
                        // btUscitaON.Tag; without this line the output would be sent as off.
                        if (btUscitaON.Tag.ToString()== "1")
                        Comando = myLib.general.SetBit(Comando, 2,true);

                        MyComm.EseguiComandoSensoriTALMENEX(LogicAdd, _SP_RAMGlobale.Loop.Type, Comando);
                    break;
                case 1:
                case 2:
                case 4:
                    // Both flags go in one call for these types, so the output flag is taken from
                    // the recorded state.
                    if (btUscitaON.Tag.ToString()== "1") UscitaRelè = true; else UscitaRelè = false;
                    LedVerde = true;
                    MyComm.EseguiComandoSensoriAPOLLO(LogicAdd, _SP_RAMGlobale.Loop.Type,
                                                                    UscitaRelè, LedVerde);
                    break;
                case 0:
                    LedVerde = true;
                    // Type 0 has a LED-only call, so the output state is not involved.
                    MyComm.EseguiComandoSensoriARGUS_LED(LogicAdd, _SP_RAMGlobale.Loop.Type, LedVerde);
                    break;
            }

        }

        /// <summary>
        /// Mirrors AccendiLedVerde with the LED off. For type 3 bit 0 stays clear while bit 2 still
        /// follows btUscitaON.Tag.
        /// </summary>
        private void SpegniLedVerde(Comm MyComm, byte Logical)
        {
            byte Comando = 0x00;
            bool UscitaRelè = false;
            bool LedVerde = false;

            switch (_SP_RAMGlobale.Loop.Type)
            {
                case 3://screen
                        Comando |= (byte)0x80;
                        if (btUscitaON.Tag.ToString()== "1")
                            Comando = myLib.general.SetBit(Comando,2,true);

                        MyComm.EseguiComandoSensoriTALMENEX(LogicAdd, _SP_RAMGlobale.Loop.Type, Comando);
                    break;
                case 1:
                case 2:
                case 4:
                    if (btUscitaON.Tag.ToString()== "1") UscitaRelè = true; else UscitaRelè = false;
                    LedVerde = false;
                    MyComm.EseguiComandoSensoriAPOLLO(LogicAdd, _SP_RAMGlobale.Loop.Type,
                                                                    UscitaRelè, LedVerde);
                    break;
                case 0:
                    LedVerde = false;
                    MyComm.EseguiComandoSensoriARGUS_LED(LogicAdd, _SP_RAMGlobale.Loop.Type, LedVerde);
                    break;
            }

        }

        /// <summary>
        /// Turns the output on for the current loop type and keeps the LED state recorded in
        /// btLedGreenON.Tag. Type 0 uses the separate ARGUS_OUT call and passes the device's
        /// F_Type.
        /// </summary>
        private void AttivaUscita(Comm MyComm, byte Logical)
        {
            byte Comando = 0x00;
            bool UscitaRelè = false;
            bool LedVerde = false;

            switch (_SP_RAMGlobale.Loop.Type)
            {
                case 3://screen
                        Comando |= (byte)0x80;
                        Comando = myLib.general.SetBit(Comando, 2,true);

                        if (btLedGreenON.Tag.ToString()== "1")
                            Comando = myLib.general.SetBit(Comando, 0,true);

                        MyComm.EseguiComandoSensoriTALMENEX(LogicAdd, _SP_RAMGlobale.Loop.Type, Comando);
                    break;
                case 1:
                case 2:
                case 4:
                    if (btLedGreenON.Tag.ToString()== "1") LedVerde = true; else LedVerde = false;
                    UscitaRelè = true;
                    MyComm.EseguiComandoSensoriAPOLLO(LogicAdd, _SP_RAMGlobale.Loop.Type,
                                                                    UscitaRelè, LedVerde);
                    break;
                case 0:
                    UscitaRelè = true;
                    MyComm.EseguiComandoSensoriARGUS_OUT(LogicAdd,
                                    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, UscitaRelè);
                    break;
            }

        }

        /// <summary>
        /// Turns the output off. Type 3 leaves bit 2 clear; types 1, 2 and 4 send UscitaRelè false
        /// together with the recorded LED state.
        /// </summary>
        private void DisattivaUscita(Comm MyComm, byte Logical)
        {
            byte Comando = 0x00;
            bool UscitaRelè = false;
            bool LedVerde = false;

            switch (_SP_RAMGlobale.Loop.Type)
            {
                case 3://screen
                        Comando |= (byte)0x80;

                        if (btLedGreenON.Tag.ToString()== "1")
                            Comando = myLib.general.SetBit(Comando, 0,true);

                        MyComm.EseguiComandoSensoriTALMENEX(LogicAdd, _SP_RAMGlobale.Loop.Type, Comando);

                    break;
                case 1:
                case 2:
                case 4:
                    if (btLedGreenON.Tag.ToString()== "1") LedVerde = true; else LedVerde = false;
                    UscitaRelè = false;
                    MyComm.EseguiComandoSensoriAPOLLO(LogicAdd, _SP_RAMGlobale.Loop.Type,
                                                                    UscitaRelè, LedVerde);
                    break;
                case 0:
                    UscitaRelè = false;
                    MyComm.EseguiComandoSensoriARGUS_OUT(LogicAdd,
                                    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, UscitaRelè);
                    break;
            }
        }

        /// <summary>
        /// Turns the LED on. The Tag changes only after the command call returns, so an exception
        /// skips the update. A failed port open records "0" and shows a string-table message.
        /// </summary>
        private void btLedGreen_Click(object sender, EventArgs e)
        {
            int nRes = 0;
            // The earlier timer state is restored at the end, so polling resumes only if it was
            // running.
            bool timer1_enabled = timer1.Enabled;
           
            //stoppo il timer per evitare che occupi la porta
            timer1.Enabled = false;


            // A new Comm is built for each click from the shared state. A return of 0 from
            // init_com_rw is the only success case tested.
            Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
            try
            {
                
                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    AccendiLedVerde(MyComm, LogicAdd);
                    btLedGreenON.Tag = "1";
                    // Marks the loop as changed so that closing the form resets acquisition.
                    bResetLoop = true;
                }
                
                else
                {
                    btLedGreenON.Tag = "0";
                    MessageBox.Show(StringheFunct.CercaStringa(174, 
                                    _DatiGlobali.StringheGlobali, 0, true));
                }

                MyComm.close();
                MyComm = null;
             }
             catch
             {
                   MyComm.close();
                   MyComm = null;
             }

             //riavvio il timer (ripigliaci!!!)
             timer1.Enabled = timer1_enabled;
        }

        /// <summary>
        /// Turns the LED off. The state is kept on btLedGreenON.Tag, not on this button, because
        /// the output methods read that Tag.
        /// </summary>
        private void btLedGreenOFF_Click(object sender, EventArgs e)
        {
            int nRes = 0;
            bool timer1_enabled = timer1.Enabled;

            //stoppo il timer per evitare che occupi la porta
            timer1.Enabled = false;

            Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);

            try
            {
                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    SpegniLedVerde(MyComm, LogicAdd);
                    btLedGreenON.Tag = "0";
                    bResetLoop = true;
                }
                else
                {
                    btLedGreenON.Tag = "0";
                    MessageBox.Show(StringheFunct.CercaStringa(174, 
                                    _DatiGlobali.StringheGlobali, 0, true));
                }

                MyComm.close();
                MyComm = null;

            }
            catch
            {
                MyComm.close();
                MyComm = null;
            }

            //riavvio il timer (ripigliaci!!!)
            timer1.Enabled = timer1_enabled;
        }

        /// <summary>
        /// Turns the output on. btUscitaON.Tag becomes "1", so later LED commands keep the output
        /// on.
        /// </summary>
        private void btUscita_Click(object sender, EventArgs e)
        {
            int nRes = 0;
            bool timer1_enabled = timer1.Enabled;

            //stoppo il timer per evitare che occupi la porta
            timer1.Enabled = false;

            Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
            try
            {
                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    AttivaUscita(MyComm, LogicAdd);
                    btUscitaON.Tag = "1";
                    bResetLoop = true;
                }
                
                else
                {
                    btUscitaON.Tag = "0";
                    MessageBox.Show(StringheFunct.CercaStringa(174, 
                        _DatiGlobali.StringheGlobali, 0, true));
                }

                MyComm.close();
                MyComm = null;

            }
            catch
            {
                MyComm.close();
                MyComm = null;
            }

            //riavvio il timer (ripigliaci!!!)
            timer1.Enabled = timer1_enabled;

        }

        /// <summary>
        /// Turns the output off and records "0" on btUscitaON.Tag, which holds the shared output
        /// state.
        /// </summary>
        private void btUscitaOFF_Click(object sender, EventArgs e)
        {
            int nRes = 0;
            bool timer1_enabled = timer1.Enabled;

            //stoppo il timer per evitare che occupi la porta
            timer1.Enabled = false;

            Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
            try
            {

                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    DisattivaUscita(MyComm, LogicAdd);
                    btUscitaON.Tag = "0";
                    bResetLoop = true;
                }
                else
                {
                    btUscitaON.Tag = "0";
                    MessageBox.Show(StringheFunct.CercaStringa(174, 
                            _DatiGlobali.StringheGlobali, 0, true));
                }

                MyComm.close();
                MyComm = null;

            }
            catch
            {
                MyComm.close();
                MyComm = null;
            }

            //riavvio il timer (ripigliaci!!!)
            timer1.Enabled = timer1_enabled;

        }

        /// <summary>
        /// Toggles polling, using btValoreAnalogico.Tag as its state: "0" is idle and "1" is
        /// polling. There is no try/catch here, so a failure in init_com_rw or BloccaLoop goes to
        /// the caller.
        /// </summary>
        private void btValoreAnalogico_Click(object sender, EventArgs e)
        {
            int nRes = 0;

            if (btValoreAnalogico.Tag.ToString() == "0")
            {
                 Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);

                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {

                    //blocco loop per evitare interferenze
                    MyComm.BloccaLoop();
                    // The port is closed right after BloccaLoop; each tick opens its own Comm in
                    // realTime.
                    MyComm.close();
                    MyComm = null;

                     // Inizializzo la lettura del valore analogico del sensore. Faccio partire il timer...
                    //Nell'evento ticl del timer leggo il valore...se stoppo il timer mi fermo...
                    timer1.Enabled = true;
                    // Tag "1" and image 6 mark polling, so the next click takes the else branch.
                    btValoreAnalogico.Tag = "1";
                    btValoreAnalogico.Image = imageList1.Images[6];
                    btValoreAnalogico.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 106, true);
                    // Starting polling counts as a change to the loop, so closing the form resets
                    // acquisition even if polling was stopped earlier.
                    bResetLoop = true;
                }
                else
                {
                    // On failure the Tag stays "0", the timer stays off and no message is shown.
                    MyComm.close();
                    MyComm = null;
                }
            }

            else if (btValoreAnalogico.Tag.ToString() == "1")
            {
                // Stopping the timer is enough to end polling; no device command is sent here.
                timer1.Stop();
                timer1.Enabled = false;
                btValoreAnalogico.Tag = "0";
                btValoreAnalogico.Image = imageList1.Images[7];
                btValoreAnalogico.Text = StringheFunct.CercaStringa(5947, _DatiGlobali.StringheGlobali, 105, true);
            }
        }
        
        /// <summary>
        /// Runs one poll. It opens the port and calls LetturaValoriANALOGICI, which writes the
        /// reading characters into the C, H and UM fields by ref. If init_com_rw fails nothing is
        /// read, and the fields keep the previous poll's characters.
        /// </summary>
        public void realTime()
        {

            int nRes = 0;
            Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);

            try
            {
	            nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    Byte[] Buffer = new Byte[512];
                    // The last two arguments come from the button Tags, so the read carries the
                    // current LED and output state.
                    bool Res = MyComm.LetturaValoriANALOGICI(_SP_RAMGlobale.Loop.Type,
                                                            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, 
                                                            LogicAdd, ref C1, ref C2, ref C3,
                                                            ref H0, ref H1, ref H2, ref H3,
                                                            ref UM1, ref UM2, ref UM3, ref UM4, ref UM5,
                                                            btLedGreenON.Tag.ToString() == "1",
                                                            btUscitaON.Tag.ToString() == "1");
                    MyComm.close();
                }
            }
            catch
            {
	                MyComm.close();
                    MyComm = null;
            }
        }

        /// <summary>
        /// Each tick runs one poll and appends the readings to the chart. The timer is off while
        /// the read runs and is turned back on at the end, so the next 800 ms interval starts after
        /// the read finishes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
             
            realTime();
            
            //metto insieme i caratteri valore1
            string s = ""+ C3 + C2 + C1;

            //metto insieme i caratteri unità di misura1
            string um = "" + UM1 + UM2 + UM3 + UM4 + UM5 ;

            //valore melta
            string hochiki2 = "";

            // A second value exists only for loop type 3 with F_Type 3. Elsewhere hochiki2 stays
            // "", so row 1, which does not exist, is never touched.
            if (_SP_RAMGlobale.Loop.Type == 3)
            {
                if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)
                {
                    //unità di misura 2
                    lblUM2.Visible = true;
                    // H3 on its own is the second value's unit.
                    lblUM2.Text = "" + H3;

                    //valore 2
                    hochiki2 = "" + H0 + H1 + H2;
                }
            }
               

            // The unit is shown even when the value fails to parse.
            lblUM.Text = um;

            // Shared by both parses. TryParse sets it to 0 on failure, but the value is used only
            // on success.
            int dValore = 0;
            //testo se il valore1 è numerico
            if (s.Trim().ToString() != "")
            {
                // Int32.TryParse accepts spaces around the digits, so C3=' ', C2='4', C1='2' gives
                // " 42" and plots 42. A non-digit in the middle, as in "4-2", fails, and that
                // series gets no point this tick.
                if (Int32.TryParse(s, out dValore))
                {
                    
                    // The new reading goes to s40, then the loop below shifts columns left by one:
                    // s0 takes s1, and so on up to s39 taking s40. After a tick, s39 and s40 both
                    // hold the new reading and the old s0 value is dropped.
                    grafico.Tables[0].Rows[0]["s40"] = dValore;
                    ultraChart2.Data.DataSource = grafico.Tables[0];
                    ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";
                    
                    // Columns.Count is 42, so i runs from 1 to 40 and reads index i+1 up to 41
                    // (s40), inside the table.
                    for (int i = 1; i < grafico.Tables[0].Columns.Count-1; i++)
                    {
                        grafico.Tables[0].Rows[0][i] = grafico.Tables[0].Rows[0][i + 1];
                    }

                    ultraChart2.Refresh();
                }
             }

            //testo se il valore2 è numerico
            if (hochiki2.Trim().ToString() != "")
            {

                if (Int32.TryParse(hochiki2, out dValore))
                {

                    // Same write-and-shift for row 1, the second series added in Load.
                    grafico.Tables[0].Rows[1]["s40"] = dValore;
                    ultraChart2.Data.DataSource = grafico.Tables[0];
                    ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";

                    for (int i = 1; i < grafico.Tables[0].Columns.Count-1; i++)
                    {
                        //scorro a sinistra il valore della seconda riga
                        grafico.Tables[0].Rows[1][i] = grafico.Tables[0].Rows[1][i + 1];
                    }

                    ultraChart2.Refresh();
                }

            }

            //riavvio il timer
            timer1.Enabled = true;
        }

        /// <summary>
        /// Stops polling first, so no tick opens the port while the reset is sent. The reset runs
        /// only if bResetLoop is set and the port opens; closing is not cancelled here.
        /// </summary>
        private void FormRealTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            int nRes = 0;
            timer1.Enabled = false;
            timer1.Stop();

            //se ė stato fatto qualcosa...resetta l'acquisizione del loop!!!
            if (bResetLoop)
            {
                Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
                try
                {
                    nRes = MyComm.init_com_rw();

                    if (nRes == 0)
                    {
                        MyComm.resetAcquisizioneLoop();
                    }
                    
                    MyComm.close();
                    MyComm = null;

                }
                catch
                {
                    MyComm.close();
                    MyComm = null;
                }
            }
        }

        #region CONTAMINAZIONE

        /// <summary>
        /// Maps a level to the box colour: below 0 Gainsboro, 0 to under 40 LightGreen, 40 to under
        /// 90 Yellow, 90 and above Red. Only NaN fails every comparison and reaches the last
        /// Gainsboro.
        /// </summary>
        private Color ColoreLivello(double Livello)
        {
            //color il text box del valore
            if (Livello < 0) return Color.Gainsboro;
            else if (Livello >= 0 && Livello < 40)
            {
                //da 0 a 40
                return Color.LightGreen;
            }
            else if (Livello >= 40 && Livello < 90)
            {
                //da 40 a 90
                return  Color.Yellow;
            }
            else if (Livello >= 90)
            {
                //da 90 a 100
                return Color.Red;
            }
            else return Color.Gainsboro;
        }

        /// <summary>
        /// Converts the raw dirt reading by loop type and returns it as text; dValore is written
        /// through ref for ColoreLivello. For a loop type not listed, dValore keeps the caller's
        /// value (0 from btContaminazione_Click) and the text is "000.00".
        /// </summary>
        private string CalcolaValore(int Valore, byte TipoLoop, ref double dValore)
        {
            string stringValue = "";
            if (Valore >= 0)
            {
                switch (TipoLoop)
                {
                    case (2):
                        // Type 2 takes the distance from 16 and scales 16 steps to 100: 24 gives 8
                        // and 50.0, 10 gives 6 and 37.5, and 16 gives 0.
                        if (Valore > 16)
                            Valore -= 16;
                        else
                            Valore = 16 - Valore;

                        dValore = (double)Valore * 100.0 / 16.0;
                        break;

                    case (0):
                        // Type 0 starts counting at 32 and scales 16 steps to 10: 48 gives 10.0,
                        // 40 gives 5.0, and anything below 32 gives 0.0.
                        if (Valore >= 32)
                        {
                            dValore = (double)(Valore - 32) * 10.0 / 16.0;
                        }
                        else
                            dValore = 0.0;
                        break;

                    case (3):
                           // Type 3 readings are used unscaled.
                           dValore = Convert.ToDouble(Valore);
                        break;
                }
                // "000.00" pads to three integer digits and two decimals, so 37.5 becomes
                // "037.50". The decimal separator follows the current culture.
                stringValue = dValore.ToString("000.00");
            }
            else
            {
                // A negative reading is kept as dValore, so ColoreLivello returns Gainsboro, and
                // the text comes from the string table instead of a number.
                dValore = Convert.ToDouble(Valore);   
                stringValue = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 610, true);
            }

            return stringValue;
                       
        }

        /// <summary>
        /// Unlike the other reads, this method has no try/catch. A failure inside LeggiDirty
        /// propagates to the caller after the port is closed and the cursor is restored.
        /// </summary>
        private void btContaminazione_Click(object sender, EventArgs e)
        {
            int nRes = 0;
            int Valore = 0;
            double dValore = 0;

            string stringValue = "";

            this.Cursor = Cursors.WaitCursor;

            Comm MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);

            try
            {
            nRes = MyComm.init_com_rw();

            if (nRes == 0)
            {
                // LeggiDirty returns the raw value; a negative return takes the string-table
                // branch of CalcolaValore.
                Valore = MyComm.LeggiDirty(LogicAdd, _SP_RAMGlobale.Loop.Type);
                stringValue = CalcolaValore(Valore, _SP_RAMGlobale.Loop.Type, ref dValore);
                txtContaminazione.Text = stringValue;
                txtContaminazione.BackColor = ColoreLivello(dValore);
            }

            else
            {
                // On a failed port open the error code goes to err_manager, and the box keeps its
                // old text and colour.
                general.err_manager(nRes, _DatiGlobali);
            }

            }
            finally
            {
            MyComm.close();
            MyComm = null;

            this.Cursor = Cursors.Default;
            }

        }

        #endregion

        /// <summary>
        /// Reads the device voltage. The Comm is declared outside the try so the catch can close it
        /// if it was built; any exception puts the string-table fallback in the box.
        /// </summary>
        private void btTensione_Click(object sender, EventArgs e)
        {
            string stringValue = "";

            this.Cursor = Cursors.WaitCursor;
            Comm MyComm = null;
            try
            {
                int nRes = 0;
                MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);

                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    double dValore = MyComm.LeggiTensioneDispositivo(LogicAdd, _SP_RAMGlobale.Loop.Type);
                    // A negative result shows the fallback. Non-negative values are rounded to two
                    // places, so 23.456 shows "23.46" with the culture's separator.
                    if (dValore >= 0)
                    {
                               
                        stringValue = Convert.ToString(Math.Round(dValore, 2));
                    }
                    
                    else
                    {
                        stringValue = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 610, true);
                    }

                    // If init_com_rw fails, the box keeps its previous text and no message is
                    // shown.
                    txtTensione.Text = stringValue;
                }

                MyComm.close();
                MyComm = null;

            }
            catch
            {
                if (MyComm != null) MyComm.close();
                txtTensione.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 610, true);
            }

            this.Cursor = Cursors.Default;


        }

        /// <summary>
        /// Same structure as btTensione_Click, for the alarm counter. A non-negative count is shown
        /// as an integer; a negative count or an exception shows the fallback string.
        /// </summary>
        private void btAllarmi_Click(object sender, EventArgs e)
        {
            string stringValue = "";

            this.Cursor = Cursors.WaitCursor;
            Comm MyComm = null;
            try
            {
                int nRes = 0;
                MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);

                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    int nAllarmi = MyComm.LeggiContaAllarmi(LogicAdd, _SP_RAMGlobale.Loop.Type);
                    if (nAllarmi >= 0)
                    {
                        stringValue = nAllarmi.ToString();
                    }
                    else
                    {
                        stringValue = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 610, true);
                    }

                    txtAllarmi.Text = stringValue;
                }

                MyComm.close();
                MyComm = null;

            }
            catch
            {
                if (MyComm != null) MyComm.close();
                txtAllarmi.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 610, true);
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Rebuilds the history tables from scratch on each download. Clear leaves Tables.Count at
        /// 0, so the names become "TableSmokeOrTemp0" and "TableTemp0". Columns "1".."64" follow
        /// the string "Valore" column, so column index i holds sample i.
        /// </summary>
        private void InizializzaDatasetGrafico()
        {          
            Allarm.Tables.Clear();
            Allarm2.Tables.Clear();
            Allarm.Tables.Add("TableSmokeOrTemp" + Allarm.Tables.Count);
            DataColumn Colonna;
            Colonna = new DataColumn("Valore", System.Type.GetType("System.String"));
            Allarm.Tables[0].Columns.Add(Colonna);

            for (int i = 1; i <= 64; i++)
            {
                DataColumn Colonna2;
                Colonna2 = new DataColumn(""+i, System.Type.GetType("System.Double"));
                Allarm.Tables[0].Columns.Add(Colonna2);

            }

            DataRow DRIA;
            DRIA = Allarm.Tables[0].NewRow();
            // The label depends on the device type: 3 or 1 use string 110 and 2 uses 111. For any
            // other F_Type, "Valore" stays null.
            if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3 || _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 1)
              DRIA["Valore"] = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 110, true);
              else if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 2)
                DRIA["Valore"] = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111, true);
            Allarm.Tables[0].Rows.Add(DRIA);


            // Allarm2 gets a table only for F_Type 3, matching the second read in StoricoAllarmi
            // and ultraChart6; for other types it has no tables.
            if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)
            { 
                Allarm2.Tables.Add("TableTemp" + Allarm2.Tables.Count);
                DataColumn Colonna_1;
                Colonna_1 = new DataColumn("Valore", System.Type.GetType("System.String"));
                Allarm2.Tables[0].Columns.Add(Colonna_1);

                for (int i = 1; i <= 64; i++)
                {
                    DataColumn Colonna2;
                    Colonna2 = new DataColumn("" + i, System.Type.GetType("System.Double"));
                    Allarm2.Tables[0].Columns.Add(Colonna2);

                }

                DataRow DRIA_1;
                DRIA_1 = Allarm2.Tables[0].NewRow();
                DRIA_1["Valore"] = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111, true);
                Allarm2.Tables[0].Rows.Add(DRIA_1);
            }


        }

        /// <summary>
        /// Binds the filled tables to the charts. F_Type 3 uses ultraChart5 and ultraChart6, with
        /// Allarm above and Allarm2 below; other types use the full-height ultraChart1 with Allarm.
        /// DescrTypeDevice is empty, so each title ends with one space.
        /// </summary>
        private void ImpostaDatasetGrafico()
        {
            string DescrTypeDevice = "";




            double dLivelloMin = 0;
            // The 0..255 axis matches the byte range of the history values.
            double dLivelloMax = 255;

            if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)//melta ad aspirazione
            {
                ultraChart1.Visible = false;
                ultraChart5.Visible = true;
                ultraChart6.Visible = true;

                ultraChart5.TitleTop.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 110, true) +" " + DescrTypeDevice;
                ultraChart5.Axis.Y.RangeMin = dLivelloMin;
                ultraChart5.Axis.Y.RangeMax = dLivelloMax;
                ultraChart5.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                ultraChart5.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                ultraChart5.Data.DataSource = Allarm.Tables[0];
                ultraChart5.Refresh();


                ultraChart6.TitleTop.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111, true) +" " + DescrTypeDevice;
                ultraChart6.Axis.Y.RangeMin = dLivelloMin;
                ultraChart6.Axis.Y.RangeMax = dLivelloMax;
                ultraChart6.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                ultraChart6.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                ultraChart6.Data.DataSource = Allarm2.Tables[0];
                ultraChart6.Refresh();
            }
            else
            {
                ultraChart1.Visible = true;
                ultraChart5.Visible = false;
                ultraChart6.Visible = false;

               // Only F_Type 1 and 2 set a title; any other type keeps the title ultraChart1
               // already had.
               if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 1)
               {
                     ultraChart1.TitleTop.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 110, true) +" " + DescrTypeDevice;
                }
               else if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 2)
               {
                    ultraChart1.TitleTop.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111, true) +" " + DescrTypeDevice;
               }
                ultraChart1.Axis.Y.RangeMin = dLivelloMin;
                ultraChart1.Axis.Y.RangeMax = dLivelloMax;
                ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                ultraChart1.Data.DataSource = Allarm.Tables[0];
                ultraChart1.Refresh();
            }
        }

        /// <summary>
        /// Downloads the alarm history. It builds 64 addresses, reads them into bytes and copies
        /// them into Allarm, plus a second block into Allarm2 for F_Type 3, then shows the charts
        /// and enables printing.
        /// </summary>
        private void StoricoAllarmi()
        {
            Cursor.Current = Cursors.WaitCursor;

            int nRes = 0;
            Comm MyComm = null;

            try
            {
                MyComm = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
                nRes = MyComm.init_com_rw();

                if (nRes == 0)
                {
                    // The charts are hidden during the read; ImpostaDatasetGrafico shows the right
                    // ones at the end.
                    ultraChart1.Visible = false;
                    ultraChart5.Visible = false;
                    ultraChart6.Visible = false;

                    if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)
                    {
                        lblProgress.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 119, true);
                        lblProgress.Refresh();
                    }
                    else
                    {
                        lblProgress.Text = "";
                    }
                    
                    byte[] ADD_AllarmHistory = new Byte[64];
                    byte[] buffAllarmH = new Byte[64];
                    byte[] buffAllarmT = new Byte[4];

                    if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3 || _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 1)
                    {
                        // F_Type 3 or 1 use addresses 29 + i, from 29 for i=0 to 92 for i=63.
                        for (int i = 0; i < ADD_AllarmHistory.Length; i++)
                        {
                            ADD_AllarmHistory[i] = Convert.ToByte(29 + i);
                        }
                    }
                    else if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 2)
                    {
                        for (int i = 0; i < ADD_AllarmHistory.Length; i++)
                        {
                            // F_Type 2 uses 29 + i + 65, from 94 for i=0 to 157 for i=63, which
                            // still fits a byte. For any other F_Type the array stays all zeros.
                            ADD_AllarmHistory[i] = Convert.ToByte(29 + (i + 65));
                        }
                    }
                    //metto a 0 i datasets

                    InizializzaDatasetGrafico();

                    //lettura degli allarmi registrati in centrale
                    MyComm.LeggiFumo_Temperatura(LogicAdd, ADD_AllarmHistory, ref buffAllarmH, ref progressBar1);

                    // Index i+1 skips the "Valore" column, so byte i lands in column "i+1".
                    for (int i = 0; i < buffAllarmH.Length; i++)
                        Allarm.Tables[0].Rows[0][i+1] = Convert.ToDouble(buffAllarmH[i]);

                    if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)
                    {
                        for (int i = 0; i < ADD_AllarmHistory.Length; i++)
                        {
                            // For F_Type 3 the second block reuses the arrays with addresses
                            // 94..157. buffAllarmH is zeroed first, so values from the first read
                            // cannot carry over.
                            ADD_AllarmHistory[i] = Convert.ToByte(29 + (i + 65));
                            buffAllarmH[i] = 0;

                        }
                        // The progress caption changes for the second read; progressBar1 (Maximum
                        // 64) is handed to LeggiFumo_Temperatura for both reads.
                        lblProgress.Text = StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 120, true);
                        lblProgress.Refresh();

                        MyComm.LeggiFumo_Temperatura(LogicAdd, ADD_AllarmHistory, ref buffAllarmH, ref progressBar1);

                        for (int i = 0; i < ADD_AllarmHistory.Length; i++)
                        {
                            // An Int32 is stored into a double column, and the DataRow converts
                            // it.
                            Allarm2.Tables[0].Rows[0][i + 1] = Convert.ToInt32(buffAllarmH[i]);
                        }
                    }

                    ImpostaDatasetGrafico();

                    // btPrint_Click reads Allarm.Tables[0] and, for F_Type 3, Allarm2.Tables[0].
                    // btPrint starts disabled and is enabled only here, after those tables are
                    // filled.
                    btPrint.Enabled = true;

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // On a failed port open the error code goes to err_manager; the charts stay
                    // hidden and btPrint stays as it was.
                    general.err_manager(nRes, _DatiGlobali);
                }

                MyComm.close();
               
            }
            catch (Exception)
            {

                // If an exception occurs, the cursor is reset and the port is closed, but the
                // charts stay hidden.
                if (MyComm != null) MyComm.close();
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Asks for confirmation before downloading. The digit before string 106 is "4" for F_Type
        /// 3 and "2" for every other type.
        /// </summary>
        private void btHistoryAllarm_Click(object sender, EventArgs e)
        {
            string s = "2";
            if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3) s = "4";
            s = s + " " + StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 106, true);
            DialogResult result = MessageBox.Show(StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 108, true) + " " + 
                                                    s + ". " +
                                                    StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 109, true),
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Only Yes starts StoricoAllarmi; No leaves the existing charts and data as they are.
            if (result == DialogResult.Yes) StoricoAllarmi();
        }

        /// <summary>
        /// Copies the downloaded history into FrmStampe's dirty dataset as (sample number, value)
        /// rows and opens that form. It passes the device F_Type as a string and "storicoAllarmi".
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            FrmStampe Stampa = new FrmStampe(_SP_RAMGlobale, _DatiGlobali, _Cliente, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type.ToString(), "storicoAllarmi");

            Stampa.dirty.Tables.Add("Table1");
            DataColumn Colonna;
            Colonna = new DataColumn("Tempo1", System.Type.GetType("System.Int32"));
            Stampa.dirty.Tables[0].Columns.Add(Colonna);

            DataColumn Colonna2;
            Colonna2 = new DataColumn("Valore1", System.Type.GetType("System.Double"));
            Stampa.dirty.Tables[0].Columns.Add(Colonna2);

            for (int i = 1; i <= 64; i++)
            {
                // Row i takes column i of Allarm's single row. Column i is named i because
                // "Valore" sits at index 0, so sample 1 maps to Tempo1 = 1.
                Stampa.dirty.Tables[0].Rows.Add(i, Allarm.Tables[0].Rows[0][i]);
            }

            // Table2 is always added, so the print form always gets two tables; devices other than
            // F_Type 3 fill it with 64 zero values.
            if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)
            {
                Stampa.dirty.Tables.Add("Table2");
                DataColumn Colonna_1;
                Colonna_1 = new DataColumn("Tempo2", System.Type.GetType("System.Int32"));
                Stampa.dirty.Tables[1].Columns.Add(Colonna_1);

                DataColumn Colonna2_1;
                Colonna2_1 = new DataColumn("Valore2", System.Type.GetType("System.Double"));
                Stampa.dirty.Tables[1].Columns.Add(Colonna2_1);

                for (int i = 1; i <= 64; i++)
                {
                    Stampa.dirty.Tables[1].Rows.Add(i, Allarm2.Tables[0].Rows[0][i]);
                }
            }
            else
            {
                Stampa.dirty.Tables.Add("Table2");
                DataColumn Colonna_1;
                Colonna_1 = new DataColumn("Tempo2", System.Type.GetType("System.Int32"));
                Stampa.dirty.Tables[1].Columns.Add(Colonna_1);

                DataColumn Colonna2_1;
                Colonna2_1 = new DataColumn("Valore2", System.Type.GetType("System.Double"));
                Stampa.dirty.Tables[1].Columns.Add(Colonna2_1);

                for (int i = 1; i <= 64; i++)
                {
                    Stampa.dirty.Tables[1].Rows.Add(i, 0);
                }

            }

 
            // ShowDialog blocks until the print form closes.
            Stampa.ShowDialog();

        }

    }
}
