/*
 * Shows the wireless sensors programmed on each radio receiver of the panel, one tab per receiver,
 * and lets the user read that data from the panel or write it back through a connection object and
 * a separate read/write dialog. The form keeps the panel memory image (_ram), the global string
 * table (_DatiGlobali) and the customer record (_Cliente) in fields, and every caption, check and
 * drawing reads from them. A read fills _ram through Comm and frmScriviLeggiViaradio, then
 * StructToForm rebuilds the tabs, each holding a Panel whose Paint handler disegnatab sizes it
 * with ImpostaAltezzaPanel and draws one row per sensor through a Draw method chosen by sensor
 * type. Row labels are made once and reused by name through EtichettaRiga, while the toolbar and
 * the main form's tree and tabs are disabled during any exchange with the panel.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Threading;
using System.Resources;
using System.Xml.Serialization;
using System.Drawing.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using general = myLib.general;
using Infragistics.Win.UltraWinGrid;
using static Centrale7.general;
using Infragistics.Win.UltraWinTree;
using System.Drawing.Drawing2D;



namespace Centrale7
{
    /// <summary>
    /// Form that owns no panel data of its own: it works on the objects handed to its constructor
    /// and on the hidden picture boxes that serve as image sources for the drawing code.
    /// </summary>
    public class frmRicevitoreWireless : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sensor type codes stored in data4 of each receiver sensor slot; 255 there means an empty
        /// slot.
        /// </summary>
        private const byte TYPE_RECEIVER = 0;
        /// <summary>
        /// Only TYPE_PIR, TYPE_INPUT_MODULE, TYPE_SMOKE_DETECTOR, TYPE_PIR_CURTAIN,
        /// TYPE_SMALL_REED, TYPE_PIR_XDT200, TYPE_PIR_OTT100 and TYPE_PIR_XIR200 have a drawing
        /// case in disegnatab; the other codes listed here produce no row on the panel.
        /// </summary>
        private const byte TYPE_REPEATER = 1;
        private const byte TYPE_PIR = 2;
        private const byte TYPE_INPUT_MODULE = 3;
        private const byte TYPE_KEYFOB = 4;
        private const byte TYPE_OUTPUT_MODULE = 5;
        private const byte TYPE_KEYPAD = 6;
        private const byte TYPE_SOUNDER = 7;
        private const byte TYPE_SMOKE_DETECTOR = 8;
        private const byte TYPE_PIR_CURTAIN = 9;
        private const byte TYPE_SMALL_REED = 10;
        private const byte TYPE_PIR_XDT200 = 11;
        private const byte TYPE_PIR_OTT100 = 12;
        private const byte TYPE_PIR_XIR200 = 13;
        /// <summary>
        /// Source of the string table StringheGlobali, from which every caption, tooltip and
        /// message text is looked up by numeric id.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Panel memory image: receiver presence bits, per-receiver sensor slots and terminal
        /// links, physical-terminal and description tables. The read button and the dialog fill it;
        /// the painting and checks only read it.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Customer record; its Firmware string, filled by LeggiRevisioneFirmware, decides whether
        /// the radio commands are sent at all.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form whose ultraTree1 and tabControl1 are switched on and off around panel traffic
        /// and whose _ActiveTab is passed to the firmware read.
        /// </summary>
        private formMain _myForm;
        private UltraProgressBar _pb;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Passed by reference to FindRadioInterface30 and to frmScriviLeggiViaradio; it starts
        /// hidden in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// The picture boxes below are kept hidden; their Image, Width and Height are what the Draw
        /// methods paint on each receiver panel, so changing their size in the designer changes the
        /// row drawing.
        /// </summary>
        private System.Windows.Forms.PictureBox pbContattomagnetico;
        private System.Windows.Forms.PictureBox pbSensfumo;
        private System.Windows.Forms.PictureBox pbRicevitore;
        private System.Windows.Forms.PictureBox pbPir;
        private System.Windows.Forms.PictureBox pbterminale;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.PictureBox pbMC200;
        private System.Windows.Forms.PictureBox pbDT200;
        private System.Windows.Forms.PictureBox pbXDT200;
        private System.Windows.Forms.PictureBox pbXIR200W;
        private System.Windows.Forms.PictureBox pbOTT100W;
        private Font myfont = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The ref arguments are copied into fields; every later method works only on the fields,
        /// never on the parameters.
        /// </summary>
        public frmRicevitoreWireless(ref general.Tag_RAM_Globale ram, 
                                     ref globaldef.globaldatatype DatiGlobali, 
                                     ref globaldef.globaldatatype.DatiAnagrafici Cliente,
                                     ref UltraProgressBar pb,
                                     formMain myForm)
        {
            // The shared panel data is stored by reference, so reads done here update the same
            // data the main form holds.
            this._ram = ram;
            this._DatiGlobali = DatiGlobali;
            this._Cliente = Cliente;
            this._pb = pb;
            this._myForm = myForm;
            // Controls must exist before ImpostaLingua sets tooltips and StructToForm builds the
            // tabs.
            InitializeComponent();
            ImpostaLingua();
            // Small font shared by every label added while painting; it must exist before
            // StructToForm triggers the first paint.
            myfont = new Font("Microsoft Sans Serif", 7);
            StructToForm();
        }
        /*****************************************************************************************/
        private void ImpostaLingua()
        {
            // Text is chosen by id in the string table, so the shown language follows whatever
            // StringheGlobali holds; toolStripButton3 gets a tooltip even though
            // InitializeComponent hides it.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            // The window title also comes from the string table, replacing the designer text set
            // in InitializeComponent.
            this.Text= myLib.StringheFunct.CercaStringa(9438, _DatiGlobali.StringheGlobali, 0, true); 
        }
        /// <summary>
        /// Builds one tab per receiver whose bit is set in Radiointerfaces: byte j, bit i stands
        /// for receiver i + 8*j. Receivers at or above MAX_NUM_PROXI are ignored. The tab key is
        /// the zero-based index and the caption shows it plus one.
        /// </summary>
        private void StructToForm()
        {
            // Clearing removes the old tab pages together with their panels and the labels made on
            // them, so each call rebuilds from an empty control and earlier labels do not survive
            // a rebuild.
            tabControl1.TabPages.Clear();
            // The number of receivers examined is eight times the length of Radiointerfaces; which
            // of them get a tab depends only on the set bits.
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                // Bit 0 of each byte is the lowest-numbered receiver of that group of eight.
                for (byte i = 0; i < 8; i++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i))
                    {
                        
                        // Example: byte j = 1 with bit i = 2 set gives receiver 10; it gets a tab
                        // only if 10 is below MAX_NUM_PROXI, and the tab key is "10" while the
                        // caption ends in " 11".
                        if(i+(8*j) < general.MAX_NUM_PROXI)
                        {
                            tabControl1.TabPages.Add((i + 8 * j).ToString(), myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 0, true) + " " + ((i + 8 * j) + 1).ToString());
                            // AutoScroll lets the tab page scroll when the panel height set later
                            // by disegnatab exceeds the page.
                            tabControl1.TabPages[(i + 8 * j).ToString()].AutoScroll = true;
                            tabControl1.TabPages[(i + 8 * j).ToString()].BackColor = Color.White;
                            Panel p = new Panel();
                            // Every panel shares the same Paint handler; disegnatab tells them
                            // apart only through the Tag set next.
                            p.Paint += new PaintEventHandler(disegnatab);
                            p.BackColor = Color.White;
                            // The Tag must be exactly the receiver index as text, because
                            // disegnatab compares it as a string with the index it computes.
                            p.Tag=(i + 8 * j).ToString();
                            tabControl1.TabPages[(i + 8 * j).ToString()].Controls.Add(p);
                            // The width is fixed; the height is set later by disegnatab on the
                            // first paint.
                            p.Width = 500;
                            // Refresh invalidates the panel and asks for an immediate paint, which
                            // is when disegnatab sets the real height and makes the labels.
                            p.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 0 re-enables the toolbar and the main form's tree and tabs, 1 disables them so no other
        /// command can run while the panel is busy. Other values do nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Op values other than 0 and 1 fall through the switch without changing any control.
            switch (Op)
            {
                case 0://abilitiamo
                    toolStrip1.Enabled= true;
                    // The main form's controls are changed directly, so this must run on the UI
                    // thread, as the toolbar click handlers do.
                    _myForm.ultraTree1.Enabled= true;
                    _myForm.tabControl1.Enabled= true;
                    break;
                case 1://disabilitiamo
                    toolStrip1.Enabled= false;
                    _myForm.ultraTree1.Enabled= false;
                    _myForm.tabControl1.Enabled= false;
                    break;
            }
        }

        /// <summary>
        /// Read button: checks the firmware, finds the radio interface, opens the read dialog, then
        /// reloads the terminal tables and redraws. Each failure step restores the controls, closes
        /// the connection and returns.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            byte stato;
            // A new Comm is made on each click; ChiudiConnessione is called on it on each early
            // return and after the terminal tables are read.
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            // Controls are disabled before any traffic with the panel; every exit path below
            // re-enables them.
            AbilitaDisabilitaOperazioni(1);
            // When the firmware read fails nothing else is sent and _ram is left as it was.
            if (comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                comm.ChiudiConnessione();
                return;
            }

            // Only the first three characters of the firmware string are compared, so it must be
            // at least three characters long or Substring throws. Other firmware revisions skip
            // the radio read entirely and leave the data unchanged.
            if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // The radio search receives _ram by reference and the toolbar progress bar; a
                // false result means no interface answered.
                if (!comm.FindRadioInterface30(ref _ram, ref toolStripProgressBar1))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0, true), "{0x0573}");
                    // When no radio interface is found, every receiver bit is cleared so later
                    // redraws show no receiver tabs.
                    for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                        _ram.Radiointerfaces[i] = 0;
                    comm.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }
                // Pause between finding the radio interface and opening the read dialog.
                Thread.Sleep(1000);
                // The true argument opens the dialog in read mode; toolStripButton2_Click passes
                // false to write.
                frmScriviLeggiViaradio f = new frmScriviLeggiViaradio(ref _ram, ref _DatiGlobali, ref _Cliente, true, ref toolStripProgressBar1);
                // ShowDialog blocks until the user closes the dialog, so the terminal reads below
                // always run after the radio read has finished.
                f.ShowDialog();

                // Zone names depend on both the physical-terminal table and the descriptions, so
                // both are read before the tabs are rebuilt. Any nonzero status stops the read and
                // shows the panel error.
                stato = comm.LeggiTerminaliFisici(ref _ram.vettfisici_par);
                if (stato == 0)
                {
                    stato = comm.LeggiTerminaliDescr(ref _ram.vettdescrizioni_par);
                    if (stato == 0)
                    {
                        // Each description is a fixed 16-byte field in vettdescrizioni_par; entry
                        // i starts at byte i*16, and there are twice MAX_NUM_TERMINALI_LOGICI
                        // entries.
                        for (int i = 0; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
                            _ram.descrizioni_par[i] = comm.MyGetString(_ram.vettdescrizioni_par, i * 16, 16);
                        // On success the controls are re-enabled and the connection closed here,
                        // before the tabs are rebuilt below.
                        AbilitaDisabilitaOperazioni(0);
                        Cursor = Cursors.Default;
                        comm.ChiudiConnessione();
                    }
                    else
                    {
                        AbilitaDisabilitaOperazioni(0);
                        Cursor = Cursors.Default;
                        comm.ChiudiConnessione();
                        // The error message is shown only after the connection is closed and the
                        // controls are enabled again, so the user can act at once after closing
                        // it.
                        comm.MessaggioErrore("", stato, 0);
                        return;
                    }
                }
                else
                {
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    comm.ChiudiConnessione();
                    comm.MessaggioErrore("", stato, 0);
                    return;
                }

                // Rebuilding the tabs only after a successful read makes the drawing reflect the
                // data just received.
                StructToForm();
            }
            // Reached after a successful rebuild and also when the firmware is not one of the
            // listed revisions; on the first path the controls are already enabled, and setting
            // Enabled again has no further effect.
            AbilitaDisabilitaOperazioni(0);
        }

        /// <summary>
        /// Fails when a sensor slot has an assigned terminal but no sensor type (data4 == 255). 255
        /// in Terminale1..3 means "not assigned".
        /// </summary>
        private bool VerificaSoloRicevitore(byte quale)
        {
            // quale must be a valid receiver index for Ricevitore_viaradio; a receiver whose slots
            // all have 255 in the three terminals passes with no check of data4.
            for (byte i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
            {
                if (_ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1 != 255 ||
                    _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2 != 255 ||
                    _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3 != 255)
                {
                    // Example: slot 4 with Terminale1 = 2 and data4 = 255 makes the whole receiver
                    // fail, whatever the other slots hold.
                    if (_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4 == 255) 
                        return false;
                }
            }
            // Reached only when no linked slot lacks a sensor type.
            return true;
        }
        /// <summary>
        /// Walks every receiver, not only the one passed in, and fails when an assigned terminal
        /// points to a wls_pgm_data entry whose low nibble of type_amp reads 255.
        /// </summary>
        private bool VerificaCentraleRicevitore(byte quale)
        {
            byte stato;
            // Returns false at the first failing link and stops scanning there, so only one
            // problem is detected per call.
            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                for (byte j = 0; j < general.MAX_NUM_SENSORI_RICEVITORE; j++)
                {
                    if (_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale1 != 255)
                    {
                        // Terminale1 is checked only for receivers enabled in
                        // exp_wireless.abilitati; Terminale2 and Terminale3 are checked
                        // regardless.
                        if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, i))
                        {
                            // The terminal number is used directly as an index into wls_pgm_data,
                            // so any value other than 255 must fall inside that array.
                            stato = general.RestituisciNibble(0, _ram.wls_pgm_data[_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale1].type_amp);
                            if (stato == 255)
                                return false;
                        }
                    }
                    if (_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale2 != 255)
                    {
                        stato = general.RestituisciNibble(0, _ram.wls_pgm_data[(_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale2)].type_amp);
                        if (stato  == 255)
                            return false;
                    }
                    if (_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale3 != 255)
                    {
                        stato = general.RestituisciNibble(0, _ram.wls_pgm_data[(_ram.Ricevitore_viaradio[i].associazioni_terminali[j].Terminale3)].type_amp);
                        if (stato == 255)
                            return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Runs the consistency checks only on receivers flagged as holding data.
        /// </summary>
        private void ControlloCongruenza()
        {
            // Only messages are shown; no data in _ram is changed by these checks.
            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // Receivers whose dati flag is false are skipped entirely, even if their slots
                // hold links.
                if (_ram.Ricevitore_viaradio[i].dati)
                {
                    // Each check that fails shows its own message, so one receiver can produce two
                    // messages, and each receiver with data runs both checks again.
                    if (!VerificaSoloRicevitore(i)) 
                        MessageBox.Show("prob");
                    if (!VerificaCentraleRicevitore(i))
                        MessageBox.Show("prob");
                }
            }
        }
        /// <summary>
        /// Write button: same firmware check and radio search as the read button, then the dialog
        /// in write mode sends _ram to the panel. Unlike the read, no tables are read back and the
        /// tabs are not rebuilt.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            AbilitaDisabilitaOperazioni(1);
            if (comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                comm.ChiudiConnessione();
                return;
            }

            if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {

                if (!comm.FindRadioInterface30(ref _ram, ref toolStripProgressBar1))
                {
                    // Unlike the read button, a missing radio interface here leaves the
                    // Radiointerfaces bits untouched, so the tabs shown stay as they were.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0, true), "{0x0574}");
                    comm.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }
                // Pause between finding the radio interface and opening the write dialog.
                Thread.Sleep(1000);

                frmScriviLeggiViaradio f = new frmScriviLeggiViaradio(ref _ram, ref _DatiGlobali, ref _Cliente, false, ref toolStripProgressBar1);
                f.ShowDialog();
                // The connection is closed only after the dialog returns, since the dialog does
                // the actual transfer.
                comm.ChiudiConnessione();
            }
            // Reached both after the write and when the firmware is not one of the listed
            // revisions.
            AbilitaDisabilitaOperazioni(0);
        }

        /// <summary>
        /// Returns the label that an earlier paint added to the panel under this name, or a new one
        /// added now, so that each repaint of a row sets its labels again instead of adding more.
        /// </summary>
        private Label EtichettaRiga(Panel panel, string nome)
        {
            // Lookup is by control Name in the panel's own Controls; the as cast gives null when
            // no control has that name or it is not a Label, and a new label is then made.
            Label l = panel.Controls[nome] as Label;
            if (l == null)
            {
                l = new Label();
                l.Name = nome;
                // Names carry the row's top, so a label belongs to a position on the panel; if a
                // sensor moves to another row without a rebuild, its old label stays at the
                // previous position.
                panel.Controls.Add(l);
            }
            return l;
        }

        /// <summary>
        /// Draws the receiver icon at (10, 25) with its radio release label to the right of it.
        /// </summary>
        private void DrawCentrale(System.Windows.Forms.PaintEventArgs e, byte centrale, Panel panel)
        {
            // Fixed position: icon at x 10, y 25, label at x 45 on the same line, so the header
            // row does not depend on the sensor data.
            short left1, top1 = 0;

            left1 = 10;
            top1 = 25;

            Label l2 = EtichettaRiga(panel, "DrawCentrale_l2");
            l2.Left = left1 + 35;
            l2.Top = top1;
            l2.Font = myfont;
            // The text is the string from the table followed by the release stored for this
            // receiver; centrale must index RadioReleases.
            l2.Text = myLib.StringheFunct.CercaStringa(9440, _DatiGlobali.StringheGlobali, 0, true) + " " +_ram.RadioReleases[centrale];
            l2.AutoSize = true;

            // The image is drawn at the picture box's own size, which AutoSize sets to the image
            // size in the designer.
            e.Graphics.DrawImage(pbRicevitore.Image, left1, top1, pbRicevitore.Width, pbRicevitore.Height);
        }
        /// <summary>
        /// Draws the second terminal of a curtain detector in the middle column (x 192). Its label
        /// comes from Terminale2, with the DT200 image drawn at the generic terminal size.
        /// </summary>
        private void Draw_tenda(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short left1, top1= 0;

            left1 = 192;

            // The label name includes the row top, so two curtain rows on one panel get distinct
            // labels.
            Label l2 = EtichettaRiga(panel, "Draw_tenda_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top1 = top;
            l2.Font = myfont;
            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
            {
                try
                {
                    // Zone name lookup: the physical-terminal slot is 10 + 5 * receiver index +
                    // terminal number. Example: receiver 2, terminal 3 gives slot 23, whose entry
                    // then indexes descrizioni_par.
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2]];
                }
                catch
                {
                    // The fallback number is built from Terminale1 even though the lookup above
                    // used Terminale2, so the shown number can differ from the slot that failed.
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbDT200.Image, left1, top, pbterminale.Width, pbterminale.Height);

        }
        /// <summary>
        /// Second column (x 192) of an input module: shows the zone of Terminale2.
        /// </summary>
        private void DrawContatto_terminale1(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short left1, top1  = 0;

            left1 = 192;

            // Labels of this column sit at x 227, to the right of the 32-pixel terminal icon drawn
            // at x 192.
            Label l2 = EtichettaRiga(panel, "DrawContatto_terminale1_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top1 = top;
            l2.Font = myfont;
            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
            {
                try
                {
                    // Example: receiver 0 with Terminale2 = 2 reads vettfisici_par[12]; any index
                    // outside either array lands in the catch and shows the numbered placeholder
                    // instead of a name.
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            // The icon is drawn with the same top as the main row, so the extra columns line up
            // with the sensor's serial label.
            e.Graphics.DrawImage(pbterminale.Image, left1, top, pbterminale.Width, pbterminale.Height);

        }
        /// <summary>
        /// Third column (x 324) of an input module: shows the zone of Terminale3.
        /// </summary>
        private void DrawContatto_terminale2(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short left1, top1 = 0;

            left1 = 324;

            // x 324 puts this column 132 pixels right of the previous one; with the panel 500
            // pixels wide its label starts at x 359.
            Label l2 = EtichettaRiga(panel, "DrawContatto_terminale2_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top1 = top;
            l2.Font = myfont;
            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale3 != 255)
            {
                try
                {
                    // Example: receiver 1 with Terminale3 = 4 reads vettfisici_par[19].
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale3]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbterminale.Image, left1, top, pbterminale.Width, pbterminale.Height);

        }
        /// <summary>
        /// Input module row: a separator line 3 pixels above the row, the icon at x 42, the serial
        /// and zone labels to its right, then the two extra terminal columns.
        /// </summary>
        private void DrawContatto(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            // Input module row: the separator, the serial and zone labels, the contact icon, then
            // the Terminale2 and Terminale3 columns.
            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            // The separator is drawn on a new Graphics from CreateGraphics, not on e.Graphics, so
            // it is outside the Paint clip and its Pen and Graphics are never disposed.
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            // With the 500-pixel panel made by StructToForm the separator runs from x 10 to x 450.
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);
            short left1, top1  = 0;

            left1 = 42;

            Label l1 = EtichettaRiga(panel, "DrawContatto_l1" + top);
            // Serial and zone labels start at x 77, just right of the 32-pixel icon at x 42.
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Font = myfont;
            l1.Text = seriale;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawContatto_l2" + top);
            l2.Left = left1 + 35;
            // The zone label sits directly below the serial label, so it depends on l1's height at
            // the current font.
            l2.Top = top + l1.Height;
            l2.Font = myfont;

            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    // Example: receiver 0 with Terminale1 = 0 reads vettfisici_par[10], and the
                    // value found there indexes descrizioni_par.
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    // Any exception in the lookup, such as an index out of range, is caught here
                    // and replaced by the placeholder text with the slot number.
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbContattomagnetico.Image, left1, top, pbContattomagnetico.Width, pbContattomagnetico.Height);

            // Both extra columns are drawn for every input module row; each shows "---" when its
            // terminal is 255.
            DrawContatto_terminale1(panel, e, top, seriale, pannello, quale, centrale);
            DrawContatto_terminale2(panel, e, top, seriale, pannello, quale, centrale);
        }
        /// <summary>
        /// Detector row with the same layout as DrawContatto but only one terminal column and the
        /// detector image.
        /// </summary>
        private void DrawPir(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short left1, top1 = 0;

            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);

            left1 = 42;


            Label l1 = EtichettaRiga(panel, "DrawPir_l1" + top);
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Font = myfont;
            l1.Text = seriale;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawPir_l2" + top);
            l2.Left = left1 + 35;
            // The zone label goes under the serial label, so its position follows the font height
            // through l1.Height.
            l2.Top = top + l1.Height;
            l2.Font = myfont;
            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            // The row icon is drawn through the Paint graphics, so it is clipped to the region
            // being repainted, unlike the separator above.
            e.Graphics.DrawImage(pbPir.Image, left1, top, pbPir.Width, pbPir.Height);
        }
        /// <summary>
        /// Smoke detector row: same layout and zone lookup as DrawPir, with the smoke image and its
        /// own label names.
        /// </summary>
        private void DrawSmoke(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);

            short left1, top1 = 0; 

            left1 = 42;
            
            Label l1 = EtichettaRiga(panel, "DrawSmoke_l1" + top);
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Text = seriale;
            l1.Font = myfont;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawSmoke_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top + l1.Height;
            l2.Font = myfont;

            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;


            e.Graphics.DrawImage(pbSensfumo.Image, left1, top, pbSensfumo.Width, pbSensfumo.Height);

        }
        /// <summary>
        /// Small reed contact row: same layout and zone lookup as DrawPir, with the reed image and
        /// its own label names.
        /// </summary>
        private void DrawMC200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);

            short left1, top1 = 0; 

            left1 = 42;
            
            Label l1 = EtichettaRiga(panel, "DrawMC200_l1" + top);
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Text = seriale;
            l1.Font = myfont;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawMC200_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top + l1.Height;
            l2.Font = myfont;

            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbMC200.Image, left1, top, pbMC200.Width, pbMC200.Height);
        }

        /// <summary>
        /// Curtain row: same as a single detector, plus a second terminal column through
        /// Draw_tenda.
        /// </summary>
        private void DrawDT200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);

            short left1, top1 = 0; 

            left1 = 42;
            
            Label l1 = EtichettaRiga(panel, "DrawDT200_l1" + top);
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Text = seriale;
            l1.Font = myfont;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawDT200_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top + l1.Height;
            l2.Font = myfont;

            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbDT200.Image, left1, top, pbDT200.Width, pbDT200.Height);

            // The second terminal column is added after the main icon, at the same top as the row.
            Draw_tenda(panel, e, top, seriale, pannello, quale, centrale);
        }
        /// <summary>
        /// XDT200 row: same layout as DrawPir, with no second terminal column unlike DrawDT200.
        /// </summary>
        private void DrawXDT200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);

            short left1, top1 = 0; 

            left1 = 42;
            
            Label l1 = EtichettaRiga(panel, "DrawXDT200_l1" + top);
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Text = seriale;
            l1.Font = myfont;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawXDT200_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top + l1.Height;
            l2.Font = myfont;

            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbXDT200.Image, left1, top, pbXDT200.Width, pbXDT200.Height);
        }
        /// <summary>
        /// XIR200 row: same layout and zone lookup as DrawPir, with its own image and label names.
        /// </summary>
        private void DrawXIR200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);

            short left1, top1 = 0; 

            left1 = 42;
            
            Label l1 = EtichettaRiga(panel, "DrawXIR200_l1" + top);
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Text = seriale;
            l1.Font = myfont;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawXIR200_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top + l1.Height;
            l2.Font = myfont;

            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbXIR200W.Image, left1, top, pbXIR200W.Width, pbXIR200W.Height);
        }
        /// <summary>
        /// OTT100 row: same layout and zone lookup as DrawPir, with its own image and label names.
        /// </summary>
        private void DrawOTT100(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            Pen myPen = new Pen(Color.DarkGray);
            Graphics graphics;
            graphics = panel.CreateGraphics();
            Point p1 = new Point(10, top - 3);
            Point p2 = new Point(panel.Width - 50, top - 3);
            graphics.DrawLine(myPen, p1, p2);

            short left1, top1 = 0; 

            left1 = 42;
            
            Label l1 = EtichettaRiga(panel, "DrawOTT100_l1" + top);
            l1.Left = left1 + 35;
            l1.Top = top1 = top;
            l1.Text = seriale;
            l1.Font = myfont;
            l1.AutoSize = true;

            Label l2 = EtichettaRiga(panel, "DrawOTT100_l2" + top);
            l2.Left = left1 + 35;
            l2.Top = top + l1.Height;
            l2.Font = myfont;

            if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
            {
                try
                {
                    l2.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                }
                catch
                {
                    int a = Convert.ToInt32(10 + 5 * (centrale) + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                    l2.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + a.ToString();
                }
            }
            else
                l2.Text = "---";
            l2.AutoSize = true;

            e.Graphics.DrawImage(pbOTT100W.Image, left1, top, pbOTT100W.Width, pbOTT100W.Height);

        }
        /// <summary>
        /// Computes the panel height for one receiver from how many of its sensor slots are
        /// programmed; struttura must be a valid receiver index.
        /// </summary>
        private void ImpostaAltezzaPanel(byte struttura, ref int altezza)
        {
            // cont can reach at most MAX_NUM_SENSORI_RICEVITORE; the products below are computed
            // as int, so they do not wrap at 255.
            byte cont = 0;
            byte Altezzabase = 30;
            byte AltezzaSottobase = 40;
            byte AltezzaControllo = 32;
            byte Spazio = 5;
            for (byte i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
            {
                // Every type other than 255 is counted here, but disegnatab draws only some types,
                // so unhandled types leave blank space at the bottom of the panel.
                if (_ram.Ricevitore_viaradio[struttura].prg_sensori_ricevitore[i].data4 != 255)
                {
                    cont++;
                }
            }
            // Panel height is a fixed header (30 + 40 + 5) plus 37 per programmed sensor. Example:
            // 3 sensors give 75 + 3*37 = 186 pixels. A sensor counts when its data4 is not 255, so
            // 255 marks an empty slot.
            altezza = Altezzabase + AltezzaSottobase + Spazio + (cont * AltezzaControllo + cont * Spazio);
        }

        /// <summary>
        /// Paint handler shared by all receiver panels. Each row's labels are made by the first
        /// paint (EtichettaRiga) and set again by later repaints.
        /// </summary>
        private void disegnatab(object sender, PaintEventArgs e)
        {
            short top1 = 0;
            String seriale = "";
            int altezzaPan;
            // Every paint walks all receiver bits again, but only the receiver matching the
            // panel's Tag is drawn.
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                for (byte i = 0; i < 8; i++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i))
                    {
                        if (i+(8*j) < general.MAX_NUM_PROXI)
                        {
                            // Each panel's Tag holds its receiver index as text, set in
                            // StructToForm; only the receiver matching the panel that raised Paint
                            // is drawn.
                            if (((Panel)sender).Tag.ToString() == (i + (8 * j)).ToString())
                            {
                                // new int() is 0; the real value comes from ImpostaAltezzaPanel
                                // through the ref argument.
                                altezzaPan = new int();
                                ImpostaAltezzaPanel(Convert.ToByte(i + (8 * j)), ref altezzaPan);
                                ((Panel)sender).Height = altezzaPan;
                                DrawCentrale(e, Convert.ToByte(i + (8 * j)),(Panel)sender);
                                // Rows start below the receiver image plus the 25-pixel top offset
                                // used by DrawCentrale and a 5-pixel gap; with the 37-pixel
                                // receiver image the first row sits at 67.
                                top1 = (short)(pbRicevitore.Height + 25 + 5);//25 base spuntata
                                // Every slot is visited, including empty ones; top1 advances only
                                // for slots that produce a row, so drawn rows are packed with no
                                // gaps for skipped slots.
                                for (byte l = 0; l < general.MAX_NUM_SENSORI_RICEVITORE; l++)
                                {
                                    // The serial number is the three bytes data1..data3, each
                                    // written as two hex digits. Example: 1, 171, 12 gives
                                    // "01AB0C".
                                    seriale = myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[i + (8 * j)].prg_sensori_ricevitore[l].data1.ToString(), 10, 16).PadLeft(2, '0') +
                                          myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[i + (8 * j)].prg_sensori_ricevitore[l].data2.ToString(), 10, 16).PadLeft(2, '0' )+
                                           myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[i + (8 * j)].prg_sensori_ricevitore[l].data3.ToString(), 10, 16).PadLeft(2, '0');

                                    // Types with no case here, such as TYPE_RECEIVER, TYPE_KEYFOB
                                    // or an empty slot (255), are skipped and do not move top1.
                                    switch (_ram.Ricevitore_viaradio[i + (8 * j)].prg_sensori_ricevitore[l].data4)
                                    {
                                        

                                        case TYPE_PIR:
                                            // Example: the first drawn row starts at top 67, the
                                            // second at 104 and the third at 141.
                                            DrawPir((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            // Each drawn row advances 32 pixels of icon plus 5 of
                                            // spacing; this must match AltezzaControllo and Spazio
                                            // in ImpostaAltezzaPanel or rows fall outside the
                                            // panel.
                                            top1 += 32 + 5;
                                            break;
                                        case TYPE_INPUT_MODULE:
                                            DrawContatto((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            top1 += 32 + 5;

                                            break;
                                        case TYPE_SMOKE_DETECTOR:
                                            DrawSmoke((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            top1 += 32 + 5;

                                            break;
                                        case TYPE_SMALL_REED:
                                            DrawMC200((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            top1 += 32 + 5;

                                            break;
                                        case TYPE_PIR_CURTAIN:
                                            // A curtain row takes the same 37 pixels as the others
                                            // even though it also draws a second terminal column
                                            // beside it.
                                            DrawDT200((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            top1 += 32 + 5;

                                            break;
                                        case TYPE_PIR_XDT200:
                                            DrawXDT200((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            top1 += 32 + 5;

                                            break;
                                        case TYPE_PIR_OTT100:
                                            DrawOTT100((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            top1 += 32 + 5;

                                            break;
                                        case TYPE_PIR_XIR200:
                                            DrawXIR200((Panel)sender, e, top1, seriale, (i + (8 * j)).ToString(), l, Convert.ToByte(i + (8 * j)));
                                            top1 += 32 + 5;

                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The button calling this is hidden in InitializeComponent, so the check runs only if that
        /// button is made visible.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            ControlloCongruenza ();
        }

        /// <summary>
        /// Only the designer components container is disposed here; the panels and labels added at
        /// run time are children of the form's controls and go with them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the toolbar with read, write and two hidden buttons, the progress bar
        /// hidden until a transfer, the empty tab control filled later by StructToForm, and the
        /// hidden picture boxes at x 740 used only as image sources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRicevitoreWireless));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pbRicevitore = new System.Windows.Forms.PictureBox();
            this.pbContattomagnetico = new System.Windows.Forms.PictureBox();
            this.pbSensfumo = new System.Windows.Forms.PictureBox();
            this.pbPir = new System.Windows.Forms.PictureBox();
            this.pbterminale = new System.Windows.Forms.PictureBox();
            this.pbMC200 = new System.Windows.Forms.PictureBox();
            this.pbDT200 = new System.Windows.Forms.PictureBox();
            this.pbXDT200 = new System.Windows.Forms.PictureBox();
            this.pbXIR200W = new System.Windows.Forms.PictureBox();
            this.pbOTT100W = new System.Windows.Forms.PictureBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRicevitore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbterminale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100W)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(775, 25);
            this.toolStrip1.TabIndex = 41;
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
            this.toolStripButton3.Visible = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 28);
            this.tabControl1.Name = "tabControl1";
            // No SelectedIndex here: the tabs (one per receiver) come from StructToForm, and Mono keeps an index
            // set on a control with no tabs, failing when the page gets the focus.
            this.tabControl1.Size = new System.Drawing.Size(734, 550);
            this.tabControl1.TabIndex = 51;
            // 
            // pbRicevitore
            // 
            this.pbRicevitore.Image = ((System.Drawing.Image)(resources.GetObject("pbRicevitore.Image")));
            this.pbRicevitore.Location = new System.Drawing.Point(740, 28);
            this.pbRicevitore.Name = "pbRicevitore";
            this.pbRicevitore.Size = new System.Drawing.Size(35, 37);
            this.pbRicevitore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRicevitore.TabIndex = 47;
            this.pbRicevitore.TabStop = false;
            this.pbRicevitore.Visible = false;
            // 
            // pbContattomagnetico
            // 
            this.pbContattomagnetico.Image = ((System.Drawing.Image)(resources.GetObject("pbContattomagnetico.Image")));
            this.pbContattomagnetico.Location = new System.Drawing.Point(740, 436);
            this.pbContattomagnetico.Name = "pbContattomagnetico";
            this.pbContattomagnetico.Size = new System.Drawing.Size(32, 32);
            this.pbContattomagnetico.TabIndex = 45;
            this.pbContattomagnetico.TabStop = false;
            this.pbContattomagnetico.Visible = false;
            // 
            // pbSensfumo
            // 
            this.pbSensfumo.Image = ((System.Drawing.Image)(resources.GetObject("pbSensfumo.Image")));
            this.pbSensfumo.Location = new System.Drawing.Point(740, 398);
            this.pbSensfumo.Name = "pbSensfumo";
            this.pbSensfumo.Size = new System.Drawing.Size(32, 32);
            this.pbSensfumo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSensfumo.TabIndex = 46;
            this.pbSensfumo.TabStop = false;
            this.pbSensfumo.Visible = false;
            // 
            // pbPir
            // 
            this.pbPir.Image = ((System.Drawing.Image)(resources.GetObject("pbPir.Image")));
            this.pbPir.Location = new System.Drawing.Point(740, 475);
            this.pbPir.Name = "pbPir";
            this.pbPir.Size = new System.Drawing.Size(32, 32);
            this.pbPir.TabIndex = 48;
            this.pbPir.TabStop = false;
            this.pbPir.Visible = false;
            // 
            // pbterminale
            // 
            this.pbterminale.Image = ((System.Drawing.Image)(resources.GetObject("pbterminale.Image")));
            this.pbterminale.Location = new System.Drawing.Point(740, 513);
            this.pbterminale.Name = "pbterminale";
            this.pbterminale.Size = new System.Drawing.Size(32, 32);
            this.pbterminale.TabIndex = 50;
            this.pbterminale.TabStop = false;
            this.pbterminale.Visible = false;
            // 
            // pbMC200
            // 
            this.pbMC200.Image = ((System.Drawing.Image)(resources.GetObject("pbMC200.Image")));
            this.pbMC200.Location = new System.Drawing.Point(740, 359);
            this.pbMC200.Name = "pbMC200";
            this.pbMC200.Size = new System.Drawing.Size(32, 32);
            this.pbMC200.TabIndex = 52;
            this.pbMC200.TabStop = false;
            this.pbMC200.Visible = false;
            // 
            // pbDT200
            // 
            this.pbDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbDT200.Image")));
            this.pbDT200.Location = new System.Drawing.Point(740, 321);
            this.pbDT200.Name = "pbDT200";
            this.pbDT200.Size = new System.Drawing.Size(32, 32);
            this.pbDT200.TabIndex = 53;
            this.pbDT200.TabStop = false;
            this.pbDT200.Visible = false;
            // 
            // pbXDT200
            // 
            this.pbXDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbXDT200.Image")));
            this.pbXDT200.Location = new System.Drawing.Point(740, 283);
            this.pbXDT200.Name = "pbXDT200";
            this.pbXDT200.Size = new System.Drawing.Size(32, 32);
            this.pbXDT200.TabIndex = 54;
            this.pbXDT200.TabStop = false;
            this.pbXDT200.Visible = false;
            // 
            // pbXIR200W
            // 
            this.pbXIR200W.Image = ((System.Drawing.Image)(resources.GetObject("pbXIR200W.Image")));
            this.pbXIR200W.Location = new System.Drawing.Point(740, 245);
            this.pbXIR200W.Name = "pbXIR200W";
            this.pbXIR200W.Size = new System.Drawing.Size(32, 32);
            this.pbXIR200W.TabIndex = 55;
            this.pbXIR200W.TabStop = false;
            this.pbXIR200W.Visible = false;
            // 
            // pbOTT100W
            // 
            this.pbOTT100W.Image = ((System.Drawing.Image)(resources.GetObject("pbOTT100W.Image")));
            this.pbOTT100W.Location = new System.Drawing.Point(740, 207);
            this.pbOTT100W.Name = "pbOTT100W";
            this.pbOTT100W.Size = new System.Drawing.Size(32, 32);
            this.pbOTT100W.TabIndex = 56;
            this.pbOTT100W.TabStop = false;
            this.pbOTT100W.Visible = false;
            // 
            // frmRicevitoreWireless
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(775, 580);
            this.Controls.Add(this.pbOTT100W);
            this.Controls.Add(this.pbXIR200W);
            this.Controls.Add(this.pbXDT200);
            this.Controls.Add(this.pbDT200);
            this.Controls.Add(this.pbMC200);
            this.Controls.Add(this.pbRicevitore);
            this.Controls.Add(this.pbContattomagnetico);
            this.Controls.Add(this.pbSensfumo);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pbPir);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pbterminale);
            this.Name = "frmRicevitoreWireless";
            this.Text = "frmRicevitoreWireless";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRicevitore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbterminale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100W)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
