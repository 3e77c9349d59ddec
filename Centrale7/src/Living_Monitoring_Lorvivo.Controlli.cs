/*
 * Event handlers for a monitoring form that shows peripherals, isolators, a GSM-style module,
 * faults and power readings. A click on a device picture takes the device type and index from the
 * control's name and checks a presence bitmask in the shared `_ram` structure. For a present
 * device it reads the firmware revision and then the device info through `myComm`, and writes the
 * results to the status strip. The refresh buttons read monitoring data first, then redraw the
 * display, then fill the info labels. The fault and power handlers enable `timer1` only when
 * `myComm` reports no connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using static Centrale7.general;
using globaldef;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared.Serialization;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale7
{
    public partial class Living_Monitoring_Lorvivo : Form
    {
        private const int MAX_NUM_TTX = 15;

        /// <summary>
        /// Supplies the presence bitmasks (`Tastiere`, `Proxi`, `Expander`) checked before any
        /// device query, and the installer code passed to the firmware read.
        /// </summary>
        private Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Comm myComm;
        private TabPage tabPagePeriferiche;
        private Timer timer1;
        private Button btnWTStart;
        private ToolStripStatusLabel slblNomeDevice;
        private ToolStripStatusLabel slblFWDevice;
        private ToolStripStatusLabel slblVoltageDevice;
        private Infragistics.Win.Misc.UltraGroupBox GrpiIsolatoriPER;
        private Panel pnlGuasti;
        private CheckBox chkGuasti;
        private ImageList imageList6;
        private Label lbliNX_Credito;
        private CheckBox chkiNX;
        private Label lbliNX_Voltage;
        private Label lbliNX_Firmware;
        private Label lbliNX_Operatore;
        private PictureBox pbiNX;
        private Label lbliNX_Troubles;
        private PictureBox pbField;
        private Label lblFieldLevel;
        private Label lbliNX_IMEI;
        private Label lbliNX_GSMModuleRevision;
        private PictureBox pbiNX_Troubles;
        /// <summary>
        /// Mirrors `chkGuasti.Checked`, set in `chkGuasti_CheckedChanged`.
        /// </summary>
        private bool isGuasti;        
        private IContainer components;

        /// <summary>
        /// Shared click handler for device pictures named as a four-character prefix plus a 1-based
        /// number. For example, "pbEX12" gives prefix "pbEX", zero-based index 11 and type "EX".
        /// </summary>
        private void pbTX1_Click(object sender, EventArgs e)
        {
            InfoDevices info = new InfoDevices();

            PictureBox p = (PictureBox)sender;

            string nomeDevice = p.Name.Substring(0, 4);

            // The bit index is the name's number minus one. A number of 0 gives -1, and
            // `Convert.ToByte` throws on it.
            byte numDevice = Convert.ToByte(Convert.ToByte(p.Name.Substring(4)) - 1);

            bool isPresente = false;

            string tipo = "";

            // Keyboards use a 16-bit mask, while proxies and expanders use 64-bit masks. Any other
            // prefix leaves `isPresente` false, so the status panel is cleared.
            switch (nomeDevice.ToUpper())
            {
                case "PBTX":
                    tipo = "TX";
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(numDevice)))
                        isPresente = true;
                    else
                        isPresente = false;
                    break;
                case "PBPR":
                    tipo = "PR";
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(numDevice)))
                        isPresente = true;
                    else
                        isPresente = false;
                    break;
                case "PBEX":
                    tipo = "EX";
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, Convert.ToByte(numDevice)))
                        isPresente = true;
                    else
                        isPresente = false;
                    break;
            }

            if (isPresente)
            {
                // The label name uses characters 2–3 of the prefix plus the 1-based number, so
                // "pbPR3" finds "lblPR3" in any nested control. Indexing `[0]` throws if no such
                // label exists.
                Label l = (Label)tabPagePeriferiche.Controls.Find("lbl" + nomeDevice.Substring(2,2) + (numDevice + 1).ToString(), true)[0];

                slblNomeDevice.Text = l.Text;

                // Device info is read only after the firmware revision read succeeds. If it fails,
                // the name field is updated but the firmware and voltage fields keep their
                // previous text.
                if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    myComm.LeggiInfoDevices(tipo, Convert.ToByte(numDevice), ref info);

                    if (info.FW == "")
                        slblFWDevice.Text = "";
                    else
                        slblFWDevice.Text = info.FW;

                    // The "V" unit is appended only when a voltage string was returned, so an
                    // empty reading shows as blank.
                    if (info.Voltage == "")
                        slblVoltageDevice.Text = "";
                    else
                        slblVoltageDevice.Text = info.Voltage + "V";
                }
            }
            else
            {
                PulisciStatusPanel();
            }
        }

        /// <summary>
        /// Order matters: the monitoring data is read from the panel before the display and info
        /// labels are rebuilt from it.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            byte x = LeggiInformazioniMonitoringPeriferiche();
                
            AggiornaPeriferiche();

            InizializzaPerifericheInfo();

            Cursor = Cursors.Default;
        }
       
        /// <summary>
        /// Same sequence for sirens: read, redraw, then fill the isolator and Nexus info labels.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            byte x = LeggiInformazioniMonitoringSirene();

            AggiornaSirene();

            InizializzaIsolatoriInfo();

            InizializzaNexusInfo();

            Cursor = Cursors.Default;
        }

        #region IS Display

        /// <summary>
        /// Shared by the isolator checkboxes. From the sixth character on, the name is the device
        /// number, so "chkiIS3" addresses `pbiIS3` and `lbliIS3_1` to `lbliIS3_3`. Any exception,
        /// such as a missing control or a non-numeric suffix, is swallowed and nothing changes.
        /// </summary>
        private void chkiIS1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox chk = (CheckBox)sender;

                byte x = Convert.ToByte(chk.Name.Substring(6));

                PictureBox pb = (PictureBox)GrpiIsolatoriPER.Controls.Find("pbiIS" + x.ToString(), false)[0];

                Label lbl1 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + x.ToString() + "_1", false)[0];

                Label lbl2 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + x.ToString() + "_2", false)[0];

                Label lbl3 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + x.ToString() + "_3", false)[0];

                if (chk.Checked == true)
                {
                    // Image 17 marks a monitored isolator. Image 27 marks an unmonitored one, and
                    // its three labels are cleared.
                    pb.Image = imageList6.Images[17];
                    
                }
                else
                {
                    pb.Image = imageList6.Images[27];

                    lbl1.Text = "";
                    lbl2.Text = "";
                    lbl3.Text = "";
                }
            }
            catch(Exception ex)
            {

            }

        }        

        #endregion

        #region Guasti

        /// <summary>
        /// Shows or hides the fault panel and keeps `isGuasti` in step with the checkbox.
        /// </summary>
        private void chkGuasti_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGuasti.Checked == true)
            {
                isGuasti = true;
                pnlGuasti.Visible = true;
                // While connected the timer stays off. Without a connection it is turned on.
                // Unchecking always stops it.
                if (myComm.IsConnected())
                    timer1.Enabled = false;
                else
                    timer1.Enabled = true;
            }
            else
            {
                isGuasti = false;
                pnlGuasti.Visible = false;
                timer1.Enabled = false;
            }
        }

        #endregion 

        #region Sirene
        
        #region Nexus
        /// <summary>
        /// Unchecking swaps to image 28, hides the trouble and field-level pictures and blanks
        /// every Nexus info label. Exceptions are swallowed as in the isolator handler.
        /// </summary>
        private void chkiNX_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkiNX.Checked == true)
                {
                    pbiNX.Image = imageList6.Images[15];
                    
                }
                else
                {
                    pbiNX.Image = imageList6.Images[28];

                    pbiNX_Troubles.Visible = false;
                    pbField.Visible = false;
                    lbliNX_Voltage.Text = "";
                    lbliNX_Firmware.Text = "";
                    lbliNX_Operatore.Text = "";
                    lbliNX_Credito.Text = "";
                    lbliNX_Troubles.Text = "";
                    lblFieldLevel.Text = "";
                    lbliNX_GSMModuleRevision.Text = "";
                    lbliNX_IMEI.Text = "";
                }
            }
            catch (Exception ex)
            {

            }

        }        
        #endregion

        #endregion

        #region Power

        /// <summary>
        /// Power values are initialised before the connection is checked. The WT start button is
        /// enabled only when connected, and otherwise `timer1` runs instead.
        /// </summary>
        private void btnStartMonitoring_Click(object sender, EventArgs e)
        {
            InizializzaPower();

            if (myComm.IsConnected())
            {
                btnWTStart.Enabled = true;
                timer1.Enabled = false;
            }
            else
            {
                timer1.Enabled = true;
            }
        }

        private void btnStopMonitoring_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the power display is cleared.
            timer1.Stop();
            timer1.Enabled = false;
            PulisciPower();
        }

        #endregion

        /// <summary>
        /// Disposes the form's component container, when present, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
