// The members of Living_Timers that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using MicrosoftVisualBasic = global::Microsoft.VisualBasic;
using globaldef;
using myLib;
using static Centrale7.general;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Centrale7
{
    partial class Living_Timers
    {
        /// <summary>
        /// Builds and localizes a form for editing timer settings. It has a weekly grid of on and
        /// off times, one group per day, and fifteen exception periods. Each exception period pairs
        /// a dd/mm date range with hh.mm start and end times. The constructor runs
        /// InitializeComponent to create every control, stores the caller's shared data in fields,
        /// and only then calls impostaLingua. impostaLingua fills captions and tooltips from
        /// _DatiGlobali.StringheGlobali through StringheFunct.CercaStringa, and shows or hides
        /// exception groups 6 to 15 based on the first three characters of _Cliente.Firmware.
        /// InitializeComponent also wires the Load and FormClosing handlers, and Dispose releases
        /// the component container.
        /// </summary>
        private void impostaLingua()
        {
            // The three toolbar buttons are set to show only their image, so these tooltips are
            // the only text a user sees for them.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            // The day-group titles use consecutive ids, 9014 for gbDomenica through 9020 for
            // gbSabato. This is the same Sunday-first order as the DOMENICA to SABATO constants.
            gbDomenica.Text = StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0, true);
            gbLunedi.Text = StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0, true);
            gbMartedi.Text = StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0, true);
            gbMercoledi.Text = StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0, true);
            gbGiovedi.Text = StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0, true);
            gbVenerdi.Text = StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0, true);
            gbSabato.Text = StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0, true);
            // label1 and every label copied from it sit at y=61 in their group, beside that day's
            // Off editor at y=58, so string 9022 captions the off time.
            label1.Text = StringheFunct.CercaStringa(9022, _DatiGlobali.StringheGlobali, 0, true);
            // The seven day groups share one label text each, copied down the chain instead of
            // looked up again.
            label3.Text = label1.Text;
            // Each assignment reads the label set just before it. If the lines were reordered so a
            // label is read before it is set, that label's designer text would be copied instead
            // of the looked-up string.
            label5.Text = label3.Text;
            label7.Text = label5.Text;
            label9.Text = label7.Text;
            label11.Text = label9.Text;
            label13.Text = label11.Text;
            // label2 and its chain sit at y=35, beside each day's On editor at y=32, so string
            // 9021 captions the on time.
            label2.Text = StringheFunct.CercaStringa(9021, _DatiGlobali.StringheGlobali, 0, true);
            label4.Text = label2.Text;
            label6.Text = label4.Text;
            label8.Text = label6.Text;
            // bl belongs to this chain as gbDomenica's on-row label. It is set and read like the
            // numbered labels around it.
            bl.Text = label8.Text;
            label12.Text = bl.Text;
            label14.Text = label12.Text;
            // Period, on and off labels use one string 9345 with entries 100 to 103; each label is
            // copied from the one before it, so a single lookup serves all fifteen.
            lblPeriodoDa1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 100, true);
            lblPeriodoDa2.Text = lblPeriodoDa1.Text;
            lblPeriodoDa3.Text = lblPeriodoDa2.Text;
            lblPeriodoDa4.Text = lblPeriodoDa3.Text;
            lblPeriodoDa5.Text = lblPeriodoDa4.Text;
            lblPeriodoDa6.Text = lblPeriodoDa5.Text;
            lblPeriodoDa7.Text = lblPeriodoDa6.Text;
            lblPeriodoDa8.Text = lblPeriodoDa7.Text;
            lblPeriodoDa9.Text = lblPeriodoDa8.Text;
            lblPeriodoDa10.Text = lblPeriodoDa9.Text;
            lblPeriodoDa11.Text = lblPeriodoDa10.Text;
            lblPeriodoDa12.Text = lblPeriodoDa11.Text;
            lblPeriodoDa13.Text = lblPeriodoDa12.Text;
            lblPeriodoDa14.Text = lblPeriodoDa13.Text;
            lblPeriodoDa15.Text = lblPeriodoDa14.Text;
            // Entry 101 goes on the label at x=141, which sits between the start date field at
            // x≈103 and the end date field at x≈161 of each exception group.
            lblPeriodoA1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 101, true);
            lblPeriodoA2.Text = lblPeriodoA1.Text;
            lblPeriodoA3.Text = lblPeriodoA2.Text;
            lblPeriodoA4.Text = lblPeriodoA3.Text;
            lblPeriodoA5.Text = lblPeriodoA4.Text;
            lblPeriodoA6.Text = lblPeriodoA5.Text;
            lblPeriodoA7.Text = lblPeriodoA6.Text;
            lblPeriodoA8.Text = lblPeriodoA7.Text;
            lblPeriodoA9.Text = lblPeriodoA8.Text;
            lblPeriodoA10.Text = lblPeriodoA9.Text;
            lblPeriodoA11.Text = lblPeriodoA10.Text;
            lblPeriodoA12.Text = lblPeriodoA11.Text;
            lblPeriodoA13.Text = lblPeriodoA12.Text;
            lblPeriodoA14.Text = lblPeriodoA13.Text;
            lblPeriodoA15.Text = lblPeriodoA14.Text;
            // Entry 102 captions the attORA row (label at y≈46, editor at y≈42) in every exception
            // group.
            lblOraOn1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 102, true);
            lblOraOn2.Text = lblOraOn1.Text;
            lblOraOn3.Text = lblOraOn2.Text;
            lblOraOn4.Text = lblOraOn3.Text;
            lblOraOn5.Text = lblOraOn4.Text;
            lblOraOn6.Text = lblOraOn5.Text;
            lblOraOn7.Text = lblOraOn6.Text;
            lblOraOn8.Text = lblOraOn7.Text;
            lblOraOn9.Text = lblOraOn8.Text;
            lblOraOn10.Text = lblOraOn9.Text;
            lblOraOn11.Text = lblOraOn10.Text;
            lblOraOn12.Text = lblOraOn11.Text;
            lblOraOn13.Text = lblOraOn12.Text;
            lblOraOn14.Text = lblOraOn13.Text;
            lblOraOn15.Text = lblOraOn14.Text;
            // Entry 103 captions the disORA row (label at y≈70, editor at y≈65), completing the
            // four captions of each group.
            lblOraOff1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 103, true);
            lblOraOff2.Text = lblOraOff1.Text;
            lblOraOff3.Text = lblOraOff2.Text;
            lblOraOff4.Text = lblOraOff3.Text;
            lblOraOff5.Text = lblOraOff4.Text;
            lblOraOff6.Text = lblOraOff5.Text;
            lblOraOff7.Text = lblOraOff6.Text;
            lblOraOff8.Text = lblOraOff7.Text;
            lblOraOff9.Text = lblOraOff8.Text;
            lblOraOff10.Text = lblOraOff9.Text;
            lblOraOff11.Text = lblOraOff10.Text;
            lblOraOff12.Text = lblOraOff11.Text;
            lblOraOff13.Text = lblOraOff12.Text;
            lblOraOff14.Text = lblOraOff13.Text;
            lblOraOff15.Text = lblOraOff14.Text;
            //EXC
            ultraExpandableGroupBox1.Text = StringheFunct.CercaStringa(9891, _DatiGlobali.StringheGlobali, 0, true);
            // Exception group titles are string 9025 plus their 1-based number, for example "… 7"
            // for gbExc7.
            gbExc1.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            // Unlike the period labels, each title needs its own call, because the number appended
            // after the space differs per group.
            gbExc2.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            gbExc3.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            gbExc4.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            gbExc5.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            gbExc6.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 6";
            gbExc7.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 7";
            gbExc8.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 8";
            gbExc9.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 9";
            gbExc10.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 10";
            gbExc11.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 11";
            gbExc12.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 12";
            gbExc13.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 13";
            gbExc14.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 14";
            gbExc15.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 15";
            // lbDescr captions tbDescr, whose MaxLength of 16 limits how many characters the
            // description can take.
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            // _control holds one found group at a time, while a single loop iteration sets its
            // visibility.
            Infragistics.Win.Misc.UltraGroupBox _control = null;
            // Only the first three characters of Firmware are compared, so it must be at least
            // three characters long or Substring throws; versions starting "1.0", "2.0" or "2.1"
            // hide exception periods 6 to 15, every other version shows them.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // Groups 1 to 5 are outside both loops. Since the designer never sets their
                // Visible property, they stay visible whatever the firmware.
                for (byte x = 6; x <= 15; x++)
                {
                    // Find searches only the panel's direct children and takes element [0], so
                    // each of gbExc6 to gbExc15 must sit directly on ultraExpandableGroupBoxPanel1
                    // or the index throws.
                    _control = (Infragistics.Win.Misc.UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + x.ToString(), false)[0];
                    // Visible is set explicitly on every pass, so a group hidden earlier is shown
                    // again when this branch runs.
                    _control.Visible = true;
                    _control = null;
                }
            }
            else
            {
                // Hiding only changes Visible; the hidden groups' editors and their values stay in
                // place on the panel.
                for (byte x = 6; x <= 15; x++)
                {
                    _control = (Infragistics.Win.Misc.UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + x.ToString(), false)[0];
                    _control.Visible = false;
                    _control = null;
                }
            }
        }

        /// <summary>
        /// When disposing is true the call came from Dispose(), so the component container is
        /// released. base.Dispose runs in both cases and disposes the form along with the controls
        /// it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These are the shared data passed in by the caller. The Controlla and Controllo methods
        /// read timer settings from _ram.Timers.
        /// </summary>
        public globaldatatype _DatiGlobali;
        public Tag_RAM_Globale _ram;
        /// <summary>
        /// This holds the indexes into _ram.Timers of the selected timers. Only the first _nDev
        /// entries are meant to be read.
        /// </summary>
        public Byte[] _TIMER;
        /// <summary>
        /// This is the number of selected timers, counted as entries of _TIMER. Values of 0 or 1
        /// mean no comparison takes place.
        /// </summary>
        public byte _nDev;
        formMain _myForm;
        public UltraTree _myTree;
        UltraProgressBar _pb;
        /// <summary>
        /// impostaLingua reads Firmware from this record, so the constructor must assign it before
        /// calling impostaLingua.
        /// </summary>
        globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Weekday indexes run from Sunday as 0 to Saturday as 6. This is the same numbering as
        /// .NET's DayOfWeek.
        /// </summary>
        const byte DOMENICA = 0;
        const byte LUNEDI = 1;
        const byte MARTEDI = 2;
        const byte MERCOLEDI = 3;
        const byte GIOVEDI = 4;
        const byte VENERDI = 5;
        const byte SABATO = 6;

        /// <summary>
        /// panel1 holds the description row and the seven day groups. It starts at y=25, directly
        /// below the 25-pixel-high toolStrip1.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// panel2 starts at y=251, which is panel1's top of 25 plus its height of 226, so the
        /// exception area follows the weekly grid with no gap.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The expandable group fills panel2, and its ExpandedSize equals panel2's 655×499, so when
        /// expanded it covers exactly that panel.
        /// </summary>
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        /// <summary>
        /// Its AutoScroll lets the exception grid scroll. The bottom row ends at 383+89=472, within
        /// the panel's height of 477.
        /// </summary>
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// The exception groups form a grid three across, at x=9, 221 and 434, and five down, at
        /// y=3, 98, 193, 288 and 383. The rows are 95 pixels apart and numbered left to right, so
        /// gbExc5 is at row 2, column 2.
        /// </summary>
        private UltraGroupBox gbExc5;
        private UltraGroupBox gbExc4;
        private UltraGroupBox gbExc3;
        private UltraGroupBox gbExc2;
        private UltraGroupBox gbExc1;
        /// <summary>
        /// Each day group is 129×89. The first row holds Lunedi, Martedi, Mercoledi and Giovedi at
        /// y=36. The second row holds Venerdi, Sabato and Domenica at y=131.
        /// </summary>
        private UltraGroupBox gbSabato;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private UltraGroupBox gbMercoledi;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private UltraGroupBox gbVenerdi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private UltraGroupBox gbGiovedi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private UltraGroupBox gbMartedi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private UltraGroupBox gbLunedi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private UltraGroupBox gbDomenica;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label bl;
        private System.Windows.Forms.Label lblPeriodoDa5;
        private System.Windows.Forms.Label lblPeriodoDa4;
        private System.Windows.Forms.Label lblPeriodoDa3;
        private System.Windows.Forms.Label lblPeriodoDa2;
        private System.Windows.Forms.Label lblOraOn1;
        private System.Windows.Forms.Label lblPeriodoDa1;
        /// <summary>
        /// All fourteen day editors edit as TimeOfDay with mask hh.mm. In each group the On field
        /// is at y=32 and the Off field at y=58.
        /// </summary>
        private UltraMaskedEdit domOn;
        private UltraMaskedEdit sabOff;
        private UltraMaskedEdit sabOn;
        private UltraMaskedEdit merOff;
        private UltraMaskedEdit merOn;
        private UltraMaskedEdit venOff;
        private UltraMaskedEdit venOn;
        private UltraMaskedEdit gioOff;
        private UltraMaskedEdit gioOn;
        private UltraMaskedEdit marOff;
        private UltraMaskedEdit marOn;
        private UltraMaskedEdit lunOff;
        private UltraMaskedEdit lunOn;
        private UltraMaskedEdit domOff;
        /// <summary>
        /// Each of the fifteen exception periods has a start field and an end field. The DATA and
        /// ORA controls belong to the same period number.
        /// </summary>
        private UltraMaskedEdit exc1attDATA;
        /// <summary>
        /// The DATA editors edit as DateTime with mask dd/mm, so only day and month are entered.
        /// The ORA editors use TimeOfDay with hh.mm.
        /// </summary>
        private UltraMaskedEdit exc5disDATA;
        private UltraMaskedEdit exc5attDATA;
        private UltraMaskedEdit exc4disDATA;
        private UltraMaskedEdit exc4attDATA;
        private UltraMaskedEdit exc3disDATA;
        private UltraMaskedEdit exc3attDATA;
        private UltraMaskedEdit exc2disDATA;
        private UltraMaskedEdit exc2attDATA;
        private UltraMaskedEdit exc1disDATA;
        /// <summary>
        /// Its items run button1, separator, button2, separator, button3, separator, then the
        /// progress bar, each shown only by image.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private UltraMaskedEdit exc1disORA;
        private UltraMaskedEdit exc1attORA;
        private System.Windows.Forms.Label lblOraOff1;
        private System.Windows.Forms.Label lblPeriodoA4;
        private UltraMaskedEdit exc3disORA;
        private UltraMaskedEdit exc3attORA;
        private System.Windows.Forms.Label lblOraOff3;
        private System.Windows.Forms.Label lblOraOn3;
        private System.Windows.Forms.Label lblPeriodoA3;
        private UltraMaskedEdit exc2disORA;
        private UltraMaskedEdit exc2attORA;
        private System.Windows.Forms.Label lblOraOff2;
        private System.Windows.Forms.Label lblOraOn2;
        private System.Windows.Forms.Label lblPeriodoA2;
        private System.Windows.Forms.Label lblPeriodoA1;
        private UltraMaskedEdit exc5disORA;
        private UltraMaskedEdit exc5attORA;
        private System.Windows.Forms.Label lblOraOff5;
        private System.Windows.Forms.Label lblOraOn5;
        private System.Windows.Forms.Label lblPeriodoA5;
        private UltraMaskedEdit exc4disORA;
        private UltraMaskedEdit exc4attORA;
        private System.Windows.Forms.Label lblOraOff4;
        private System.Windows.Forms.Label lblOraOn4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// This bar starts hidden and is a different control from the UltraProgressBar passed to
        /// the constructor and kept in _pb.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private UltraGroupBox gbExc15;
        private UltraMaskedEdit exc15disORA;
        private UltraMaskedEdit exc15attORA;
        private System.Windows.Forms.Label lblOraOff15;
        private System.Windows.Forms.Label lblOraOn15;
        private System.Windows.Forms.Label lblPeriodoA15;
        private UltraMaskedEdit exc15disDATA;
        private UltraMaskedEdit exc15attDATA;
        private System.Windows.Forms.Label lblPeriodoDa15;
        private UltraGroupBox gbExc14;
        private UltraMaskedEdit exc14disORA;
        private UltraMaskedEdit exc14attORA;
        private System.Windows.Forms.Label lblOraOff14;
        private System.Windows.Forms.Label lblOraOn14;
        private System.Windows.Forms.Label lblPeriodoA14;
        private UltraMaskedEdit exc14disDATA;
        private UltraMaskedEdit exc14attDATA;
        private System.Windows.Forms.Label lblPeriodoDa14;
        private UltraGroupBox gbExc13;
        private UltraMaskedEdit exc13disORA;
        private UltraMaskedEdit exc13attORA;
        private System.Windows.Forms.Label lblOraOff13;
        private System.Windows.Forms.Label lblOraOn13;
        private System.Windows.Forms.Label lblPeriodoA13;
        private UltraMaskedEdit exc13disDATA;
        private UltraMaskedEdit exc13attDATA;
        private System.Windows.Forms.Label lblPeriodoDa13;
        private UltraGroupBox gbExc12;
        private UltraMaskedEdit exc12disORA;
        private UltraMaskedEdit exc12attORA;
        private System.Windows.Forms.Label lblOraOff12;
        private System.Windows.Forms.Label lblOraOn12;
        private System.Windows.Forms.Label lblPeriodoA12;
        private UltraMaskedEdit exc12disDATA;
        private UltraMaskedEdit exc12attDATA;
        private System.Windows.Forms.Label lblPeriodoDa12;
        private UltraGroupBox gbExc11;
        private UltraMaskedEdit exc11disORA;
        private UltraMaskedEdit exc11attORA;
        private System.Windows.Forms.Label lblOraOff11;
        private System.Windows.Forms.Label lblOraOn11;
        private System.Windows.Forms.Label lblPeriodoA11;
        private UltraMaskedEdit exc11disDATA;
        private UltraMaskedEdit exc11attDATA;
        private System.Windows.Forms.Label lblPeriodoDa11;
        private UltraGroupBox gbExc10;
        private UltraMaskedEdit exc10disORA;
        private UltraMaskedEdit exc10attORA;
        private System.Windows.Forms.Label lblOraOff10;
        private System.Windows.Forms.Label lblOraOn10;
        private System.Windows.Forms.Label lblPeriodoA10;
        private UltraMaskedEdit exc10disDATA;
        private UltraMaskedEdit exc10attDATA;
        private System.Windows.Forms.Label lblPeriodoDa10;
        private UltraGroupBox gbExc9;
        private UltraMaskedEdit exc9disORA;
        private UltraMaskedEdit exc9attORA;
        private System.Windows.Forms.Label lblOraOff9;
        private System.Windows.Forms.Label lblOraOn9;
        private System.Windows.Forms.Label lblPeriodoA9;
        private UltraMaskedEdit exc9disDATA;
        private UltraMaskedEdit exc9attDATA;
        private System.Windows.Forms.Label lblPeriodoDa9;
        private UltraGroupBox gbExc8;
        private UltraMaskedEdit exc8disORA;
        private UltraMaskedEdit exc8attORA;
        private System.Windows.Forms.Label lblOraOff8;
        private System.Windows.Forms.Label lblOraOn8;
        private System.Windows.Forms.Label lblPeriodoA8;
        private UltraMaskedEdit exc8disDATA;
        private UltraMaskedEdit exc8attDATA;
        private System.Windows.Forms.Label lblPeriodoDa8;
        private UltraGroupBox gbExc7;
        private UltraMaskedEdit exc7disORA;
        private UltraMaskedEdit exc7attORA;
        private System.Windows.Forms.Label lblOraOff7;
        private System.Windows.Forms.Label lblOraOn7;
        private System.Windows.Forms.Label lblPeriodoA7;
        private UltraMaskedEdit exc7disDATA;
        private UltraMaskedEdit exc7attDATA;
        private System.Windows.Forms.Label lblPeriodoDa7;
        private UltraGroupBox gbExc6;
        private UltraMaskedEdit exc6disORA;
        private UltraMaskedEdit exc6attORA;
        private System.Windows.Forms.Label lblOraOff6;
        private System.Windows.Forms.Label lblOraOn6;
        private System.Windows.Forms.Label lblPeriodoA6;
        private UltraMaskedEdit exc6disDATA;
        private UltraMaskedEdit exc6attDATA;
        private System.Windows.Forms.Label lblPeriodoDa6;

        /// <summary>
        /// pnlMain fills the form and scrolls. Its 663×750 size matches ClientSize, and it holds
        /// the toolbar, panel1 and panel2.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;

        /// <summary>
        /// It starts as null and InitializeComponent never assigns it, so the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The data objects are kept as references in fields. The ref parameters are only copied
        /// into those fields here and are never assigned back.
        /// </summary>
        public Living_Timers(ref Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, Byte[] TIMER, UltraTree myTree, byte nDev, UltraProgressBar pb, ref globaldatatype.DatiAnagrafici cliente, formMain myForm)
        {
            // InitializeComponent wires the Load and FormClosing handlers. Load fires only when
            // the form is shown, by which point the fields below have been assigned.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            // An array is a reference type, so changes the caller makes to TIMER after
            // construction are visible through _TIMER.
            _TIMER = TIMER;
            _nDev = nDev;
            _myTree = myTree;
            _pb = pb;
            // This must come before the impostaLingua call, which reads _Cliente.Firmware.
            _Cliente = cliente;
            _myForm = myForm;
            // impostaLingua runs after InitializeComponent, so every control it may touch already
            // exists.
            impostaLingua();
        }

        /// <summary>
        /// Each container gets BeginInit and SuspendLayout before children are added, and EndInit,
        /// ResumeLayout and PerformLayout after. This way sizes and positions are applied in one
        /// pass. impostaLingua later overwrites the Text of every label and group it names. The
        /// exception groups must stay direct children of ultraExpandableGroupBoxPanel1 for its Find
        /// lookup to work.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Timers));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.gbSabato = new Infragistics.Win.Misc.UltraGroupBox();
            this.sabOff = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.sabOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gbMercoledi = new Infragistics.Win.Misc.UltraGroupBox();
            this.merOff = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.merOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gbVenerdi = new Infragistics.Win.Misc.UltraGroupBox();
            this.venOff = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.venOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbGiovedi = new Infragistics.Win.Misc.UltraGroupBox();
            this.gioOff = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.gioOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbMartedi = new Infragistics.Win.Misc.UltraGroupBox();
            this.marOff = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.marOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbLunedi = new Infragistics.Win.Misc.UltraGroupBox();
            this.lunOff = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lunOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbDomenica = new Infragistics.Win.Misc.UltraGroupBox();
            this.domOff = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.domOn = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.bl = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.gbExc15 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc15disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc15attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc15disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc15attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff15 = new System.Windows.Forms.Label();
            this.lblOraOn15 = new System.Windows.Forms.Label();
            this.lblPeriodoA15 = new System.Windows.Forms.Label();
            this.lblPeriodoDa15 = new System.Windows.Forms.Label();
            this.gbExc14 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc14disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc14attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc14disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc14attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff14 = new System.Windows.Forms.Label();
            this.lblOraOn14 = new System.Windows.Forms.Label();
            this.lblPeriodoA14 = new System.Windows.Forms.Label();
            this.lblPeriodoDa14 = new System.Windows.Forms.Label();
            this.gbExc13 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc13disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc13attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc13disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc13attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff13 = new System.Windows.Forms.Label();
            this.lblOraOn13 = new System.Windows.Forms.Label();
            this.lblPeriodoA13 = new System.Windows.Forms.Label();
            this.lblPeriodoDa13 = new System.Windows.Forms.Label();
            this.gbExc12 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc12disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc12attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc12disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc12attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff12 = new System.Windows.Forms.Label();
            this.lblOraOn12 = new System.Windows.Forms.Label();
            this.lblPeriodoA12 = new System.Windows.Forms.Label();
            this.lblPeriodoDa12 = new System.Windows.Forms.Label();
            this.gbExc11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc11disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc11attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc11disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc11attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff11 = new System.Windows.Forms.Label();
            this.lblOraOn11 = new System.Windows.Forms.Label();
            this.lblPeriodoA11 = new System.Windows.Forms.Label();
            this.lblPeriodoDa11 = new System.Windows.Forms.Label();
            this.gbExc10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc10disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc10attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc10disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc10attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff10 = new System.Windows.Forms.Label();
            this.lblOraOn10 = new System.Windows.Forms.Label();
            this.lblPeriodoA10 = new System.Windows.Forms.Label();
            this.lblPeriodoDa10 = new System.Windows.Forms.Label();
            this.gbExc9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc9disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc9attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc9disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc9attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff9 = new System.Windows.Forms.Label();
            this.lblOraOn9 = new System.Windows.Forms.Label();
            this.lblPeriodoA9 = new System.Windows.Forms.Label();
            this.lblPeriodoDa9 = new System.Windows.Forms.Label();
            this.gbExc8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc8disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc8attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc8disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc8attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff8 = new System.Windows.Forms.Label();
            this.lblOraOn8 = new System.Windows.Forms.Label();
            this.lblPeriodoA8 = new System.Windows.Forms.Label();
            this.lblPeriodoDa8 = new System.Windows.Forms.Label();
            this.gbExc7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc7disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc7attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc7disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc7attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff7 = new System.Windows.Forms.Label();
            this.lblOraOn7 = new System.Windows.Forms.Label();
            this.lblPeriodoA7 = new System.Windows.Forms.Label();
            this.lblPeriodoDa7 = new System.Windows.Forms.Label();
            this.gbExc6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc6disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc6attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc6disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc6attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff6 = new System.Windows.Forms.Label();
            this.lblOraOn6 = new System.Windows.Forms.Label();
            this.lblPeriodoA6 = new System.Windows.Forms.Label();
            this.lblPeriodoDa6 = new System.Windows.Forms.Label();
            this.gbExc5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc5disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc5attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc5disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc5attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff5 = new System.Windows.Forms.Label();
            this.lblOraOn5 = new System.Windows.Forms.Label();
            this.lblPeriodoA5 = new System.Windows.Forms.Label();
            this.lblPeriodoDa5 = new System.Windows.Forms.Label();
            this.gbExc4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc4disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc4attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc4disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc4attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff4 = new System.Windows.Forms.Label();
            this.lblOraOn4 = new System.Windows.Forms.Label();
            this.lblPeriodoA4 = new System.Windows.Forms.Label();
            this.lblPeriodoDa4 = new System.Windows.Forms.Label();
            this.gbExc3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc3disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc3attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc3disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc3attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff3 = new System.Windows.Forms.Label();
            this.lblOraOn3 = new System.Windows.Forms.Label();
            this.lblPeriodoA3 = new System.Windows.Forms.Label();
            this.lblPeriodoDa3 = new System.Windows.Forms.Label();
            this.gbExc2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc2disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc2attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc2disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc2attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff2 = new System.Windows.Forms.Label();
            this.lblOraOn2 = new System.Windows.Forms.Label();
            this.lblPeriodoA2 = new System.Windows.Forms.Label();
            this.lblPeriodoDa2 = new System.Windows.Forms.Label();
            this.gbExc1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.exc1disDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc1attDATA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblPeriodoA1 = new System.Windows.Forms.Label();
            this.exc1disORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.exc1attORA = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblOraOff1 = new System.Windows.Forms.Label();
            this.lblOraOn1 = new System.Windows.Forms.Label();
            this.lblPeriodoDa1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSabato)).BeginInit();
            this.gbSabato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMercoledi)).BeginInit();
            this.gbMercoledi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbVenerdi)).BeginInit();
            this.gbVenerdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbGiovedi)).BeginInit();
            this.gbGiovedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMartedi)).BeginInit();
            this.gbMartedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbLunedi)).BeginInit();
            this.gbLunedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDomenica)).BeginInit();
            this.gbDomenica.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc15)).BeginInit();
            this.gbExc15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc14)).BeginInit();
            this.gbExc14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc13)).BeginInit();
            this.gbExc13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc12)).BeginInit();
            this.gbExc12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc11)).BeginInit();
            this.gbExc11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc10)).BeginInit();
            this.gbExc10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc9)).BeginInit();
            this.gbExc9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc8)).BeginInit();
            this.gbExc8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc7)).BeginInit();
            this.gbExc7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc6)).BeginInit();
            this.gbExc6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc5)).BeginInit();
            this.gbExc5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc4)).BeginInit();
            this.gbExc4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc3)).BeginInit();
            this.gbExc3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc2)).BeginInit();
            this.gbExc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc1)).BeginInit();
            this.gbExc1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbDescr);
            this.panel1.Controls.Add(this.lbDescr);
            this.panel1.Controls.Add(this.gbSabato);
            this.panel1.Controls.Add(this.gbMercoledi);
            this.panel1.Controls.Add(this.gbVenerdi);
            this.panel1.Controls.Add(this.gbGiovedi);
            this.panel1.Controls.Add(this.gbMartedi);
            this.panel1.Controls.Add(this.gbLunedi);
            this.panel1.Controls.Add(this.gbDomenica);
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 226);
            this.panel1.TabIndex = 1;
            // 
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(130, 9);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 0;
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(16, 12);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(119, 18);
            this.lbDescr.TabIndex = 43;
            this.lbDescr.Text = "lbDescr";
            // 
            // gbSabato
            // 
            this.gbSabato.Controls.Add(this.sabOff);
            this.gbSabato.Controls.Add(this.sabOn);
            this.gbSabato.Controls.Add(this.label13);
            this.gbSabato.Controls.Add(this.label14);
            this.gbSabato.Location = new System.Drawing.Point(147, 131);
            this.gbSabato.Name = "gbSabato";
            this.gbSabato.Size = new System.Drawing.Size(129, 89);
            this.gbSabato.SupportThemes = false;
            this.gbSabato.TabIndex = 6;
            this.gbSabato.Text = "ultraGroupBox12";
            // 
            // sabOff
            // 
            this.sabOff.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.sabOff.InputMask = "hh.mm";
            this.sabOff.Location = new System.Drawing.Point(84, 58);
            this.sabOff.Name = "sabOff";
            this.sabOff.Size = new System.Drawing.Size(35, 20);
            this.sabOff.TabIndex = 12;
            this.sabOff.Text = "ultraMaskedEdit1";
            // 
            // sabOn
            // 
            this.sabOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.sabOn.InputMask = "hh.mm";
            this.sabOn.Location = new System.Drawing.Point(84, 32);
            this.sabOn.Name = "sabOn";
            this.sabOn.Size = new System.Drawing.Size(35, 20);
            this.sabOn.TabIndex = 11;
            this.sabOn.Text = "ultraMaskedEdit1";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(2, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "label13";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "label14";
            // 
            // gbMercoledi
            // 
            this.gbMercoledi.Controls.Add(this.merOff);
            this.gbMercoledi.Controls.Add(this.merOn);
            this.gbMercoledi.Controls.Add(this.label11);
            this.gbMercoledi.Controls.Add(this.label12);
            this.gbMercoledi.Location = new System.Drawing.Point(281, 36);
            this.gbMercoledi.Name = "gbMercoledi";
            this.gbMercoledi.Size = new System.Drawing.Size(129, 89);
            this.gbMercoledi.SupportThemes = false;
            this.gbMercoledi.TabIndex = 3;
            this.gbMercoledi.Text = "ultraGroupBox12";
            // 
            // merOff
            // 
            this.merOff.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.merOff.InputMask = "hh.mm";
            this.merOff.Location = new System.Drawing.Point(84, 58);
            this.merOff.Name = "merOff";
            this.merOff.Size = new System.Drawing.Size(35, 20);
            this.merOff.TabIndex = 6;
            this.merOff.Text = "ultraMaskedEdit1";
            // 
            // merOn
            // 
            this.merOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.merOn.InputMask = "hh.mm";
            this.merOn.Location = new System.Drawing.Point(84, 32);
            this.merOn.Name = "merOn";
            this.merOn.Size = new System.Drawing.Size(35, 20);
            this.merOn.TabIndex = 5;
            this.merOn.Text = "ultraMaskedEdit1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(2, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "label11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(2, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "label12";
            // 
            // gbVenerdi
            // 
            this.gbVenerdi.Controls.Add(this.venOff);
            this.gbVenerdi.Controls.Add(this.venOn);
            this.gbVenerdi.Controls.Add(this.label1);
            this.gbVenerdi.Controls.Add(this.label2);
            this.gbVenerdi.Location = new System.Drawing.Point(12, 131);
            this.gbVenerdi.Name = "gbVenerdi";
            this.gbVenerdi.Size = new System.Drawing.Size(129, 89);
            this.gbVenerdi.SupportThemes = false;
            this.gbVenerdi.TabIndex = 5;
            this.gbVenerdi.Text = "ultraGroupBox12";
            // 
            // venOff
            // 
            this.venOff.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.venOff.InputMask = "hh.mm";
            this.venOff.Location = new System.Drawing.Point(84, 58);
            this.venOff.Name = "venOff";
            this.venOff.Size = new System.Drawing.Size(35, 20);
            this.venOff.TabIndex = 10;
            this.venOff.Text = "ultraMaskedEdit1";
            // 
            // venOn
            // 
            this.venOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.venOn.InputMask = "hh.mm";
            this.venOn.Location = new System.Drawing.Point(84, 32);
            this.venOn.Name = "venOn";
            this.venOn.Size = new System.Drawing.Size(35, 20);
            this.venOn.TabIndex = 9;
            this.venOn.Text = "ultraMaskedEdit1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "label2";
            // 
            // gbGiovedi
            // 
            this.gbGiovedi.Controls.Add(this.gioOff);
            this.gbGiovedi.Controls.Add(this.gioOn);
            this.gbGiovedi.Controls.Add(this.label3);
            this.gbGiovedi.Controls.Add(this.label4);
            this.gbGiovedi.Location = new System.Drawing.Point(416, 36);
            this.gbGiovedi.Name = "gbGiovedi";
            this.gbGiovedi.Size = new System.Drawing.Size(129, 89);
            this.gbGiovedi.SupportThemes = false;
            this.gbGiovedi.TabIndex = 4;
            this.gbGiovedi.Text = "ultraGroupBox11";
            // 
            // gioOff
            // 
            this.gioOff.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.gioOff.InputMask = "hh.mm";
            this.gioOff.Location = new System.Drawing.Point(84, 58);
            this.gioOff.Name = "gioOff";
            this.gioOff.Size = new System.Drawing.Size(35, 20);
            this.gioOff.TabIndex = 8;
            this.gioOff.Text = "ultraMaskedEdit1";
            // 
            // gioOn
            // 
            this.gioOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.gioOn.InputMask = "hh.mm";
            this.gioOn.Location = new System.Drawing.Point(84, 32);
            this.gioOn.Name = "gioOn";
            this.gioOn.Size = new System.Drawing.Size(35, 20);
            this.gioOn.TabIndex = 7;
            this.gioOn.Text = "ultraMaskedEdit1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "label4";
            // 
            // gbMartedi
            // 
            this.gbMartedi.Controls.Add(this.marOff);
            this.gbMartedi.Controls.Add(this.marOn);
            this.gbMartedi.Controls.Add(this.label5);
            this.gbMartedi.Controls.Add(this.label6);
            this.gbMartedi.Location = new System.Drawing.Point(147, 36);
            this.gbMartedi.Name = "gbMartedi";
            this.gbMartedi.Size = new System.Drawing.Size(129, 89);
            this.gbMartedi.SupportThemes = false;
            this.gbMartedi.TabIndex = 2;
            this.gbMartedi.Text = "ultraGroupBox10";
            // 
            // marOff
            // 
            this.marOff.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.marOff.InputMask = "hh.mm";
            this.marOff.Location = new System.Drawing.Point(84, 58);
            this.marOff.Name = "marOff";
            this.marOff.Size = new System.Drawing.Size(35, 20);
            this.marOff.TabIndex = 4;
            this.marOff.Text = "ultraMaskedEdit1";
            // 
            // marOn
            // 
            this.marOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.marOn.InputMask = "hh.mm";
            this.marOn.Location = new System.Drawing.Point(84, 32);
            this.marOn.Name = "marOn";
            this.marOn.Size = new System.Drawing.Size(35, 20);
            this.marOn.TabIndex = 3;
            this.marOn.Text = "ultraMaskedEdit1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "label5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "label6";
            // 
            // gbLunedi
            // 
            this.gbLunedi.Controls.Add(this.lunOff);
            this.gbLunedi.Controls.Add(this.lunOn);
            this.gbLunedi.Controls.Add(this.label7);
            this.gbLunedi.Controls.Add(this.label8);
            this.gbLunedi.Location = new System.Drawing.Point(12, 36);
            this.gbLunedi.Name = "gbLunedi";
            this.gbLunedi.Size = new System.Drawing.Size(129, 89);
            this.gbLunedi.SupportThemes = false;
            this.gbLunedi.TabIndex = 1;
            this.gbLunedi.Text = "ultraGroupBox9";
            // 
            // lunOff
            // 
            this.lunOff.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.lunOff.InputMask = "hh.mm";
            this.lunOff.Location = new System.Drawing.Point(84, 58);
            this.lunOff.Name = "lunOff";
            this.lunOff.Size = new System.Drawing.Size(35, 20);
            this.lunOff.TabIndex = 2;
            this.lunOff.Text = "ultraMaskedEdit1";
            // 
            // lunOn
            // 
            this.lunOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.lunOn.InputMask = "hh.mm";
            this.lunOn.Location = new System.Drawing.Point(84, 32);
            this.lunOn.Name = "lunOn";
            this.lunOn.Size = new System.Drawing.Size(35, 20);
            this.lunOn.TabIndex = 1;
            this.lunOn.Text = "ultraMaskedEdit1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "label7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "label8";
            // 
            // gbDomenica
            // 
            this.gbDomenica.Controls.Add(this.domOff);
            this.gbDomenica.Controls.Add(this.domOn);
            this.gbDomenica.Controls.Add(this.label9);
            this.gbDomenica.Controls.Add(this.bl);
            this.gbDomenica.Location = new System.Drawing.Point(281, 131);
            this.gbDomenica.Name = "gbDomenica";
            this.gbDomenica.Size = new System.Drawing.Size(129, 89);
            this.gbDomenica.SupportThemes = false;
            this.gbDomenica.TabIndex = 7;
            this.gbDomenica.Text = "ultraGroupBox8";
            // 
            // domOff
            // 
            this.domOff.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.domOff.InputMask = "hh.mm";
            this.domOff.Location = new System.Drawing.Point(84, 58);
            this.domOff.Name = "domOff";
            this.domOff.Size = new System.Drawing.Size(35, 20);
            this.domOff.TabIndex = 14;
            this.domOff.Text = "ultraMaskedEdit1";
            // 
            // domOn
            // 
            this.domOn.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.domOn.InputMask = "hh.mm";
            this.domOn.Location = new System.Drawing.Point(84, 32);
            this.domOn.Name = "domOn";
            this.domOn.Size = new System.Drawing.Size(35, 20);
            this.domOn.TabIndex = 13;
            this.domOn.Text = "ultraMaskedEdit1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "label9";
            // 
            // bl
            // 
            this.bl.AutoSize = true;
            this.bl.Location = new System.Drawing.Point(2, 35);
            this.bl.Name = "bl";
            this.bl.Size = new System.Drawing.Size(41, 13);
            this.bl.TabIndex = 14;
            this.bl.Text = "label10";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 251);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(655, 499);
            this.panel2.TabIndex = 2;
            // 
            // ultraExpandableGroupBox1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.ultraExpandableGroupBox1.Appearance = appearance1;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(655, 499);
            this.ultraExpandableGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(655, 499);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 30;
            this.ultraExpandableGroupBox1.Text = "ultraExpandableGroupBox1";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc15);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc14);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc13);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(649, 477);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // gbExc15
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc15.Appearance = appearance2;
            this.gbExc15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc15.Controls.Add(this.exc15disDATA);
            this.gbExc15.Controls.Add(this.exc15attDATA);
            this.gbExc15.Controls.Add(this.exc15disORA);
            this.gbExc15.Controls.Add(this.exc15attORA);
            this.gbExc15.Controls.Add(this.lblOraOff15);
            this.gbExc15.Controls.Add(this.lblOraOn15);
            this.gbExc15.Controls.Add(this.lblPeriodoA15);
            this.gbExc15.Controls.Add(this.lblPeriodoDa15);
            this.gbExc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc15.Location = new System.Drawing.Point(434, 383);
            this.gbExc15.Name = "gbExc15";
            this.gbExc15.Size = new System.Drawing.Size(206, 89);
            this.gbExc15.SupportThemes = false;
            this.gbExc15.TabIndex = 22;
            this.gbExc15.Text = "_Eccezione 15";
            // 
            // exc15disDATA
            // 
            this.exc15disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc15disDATA.InputMask = "dd/mm";
            this.exc15disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc15disDATA.Name = "exc15disDATA";
            this.exc15disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc15disDATA.TabIndex = 23;
            this.exc15disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc15attDATA
            // 
            this.exc15attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc15attDATA.InputMask = "dd/mm";
            this.exc15attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc15attDATA.Name = "exc15attDATA";
            this.exc15attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc15attDATA.TabIndex = 22;
            this.exc15attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc15disORA
            // 
            this.exc15disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc15disORA.InputMask = "hh.mm";
            this.exc15disORA.Location = new System.Drawing.Point(103, 65);
            this.exc15disORA.Name = "exc15disORA";
            this.exc15disORA.Size = new System.Drawing.Size(40, 20);
            this.exc15disORA.TabIndex = 36;
            this.exc15disORA.Text = "ultraMaskedEdit29";
            // 
            // exc15attORA
            // 
            this.exc15attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc15attORA.InputMask = "hh.mm";
            this.exc15attORA.Location = new System.Drawing.Point(103, 42);
            this.exc15attORA.Name = "exc15attORA";
            this.exc15attORA.Size = new System.Drawing.Size(40, 20);
            this.exc15attORA.TabIndex = 35;
            this.exc15attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff15
            // 
            this.lblOraOff15.AutoSize = true;
            this.lblOraOff15.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff15.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff15.Name = "lblOraOff15";
            this.lblOraOff15.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff15.TabIndex = 34;
            this.lblOraOff15.Text = "label23";
            // 
            // lblOraOn15
            // 
            this.lblOraOn15.AutoSize = true;
            this.lblOraOn15.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn15.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn15.Name = "lblOraOn15";
            this.lblOraOn15.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn15.TabIndex = 33;
            this.lblOraOn15.Text = "label33";
            // 
            // lblPeriodoA15
            // 
            this.lblPeriodoA15.AutoSize = true;
            this.lblPeriodoA15.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA15.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA15.Name = "lblPeriodoA15";
            this.lblPeriodoA15.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA15.TabIndex = 24;
            this.lblPeriodoA15.Text = "al";
            // 
            // lblPeriodoDa15
            // 
            this.lblPeriodoDa15.AutoSize = true;
            this.lblPeriodoDa15.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa15.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa15.Name = "lblPeriodoDa15";
            this.lblPeriodoDa15.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa15.TabIndex = 16;
            this.lblPeriodoDa15.Text = "periodo_attivazione";
            // 
            // gbExc14
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc14.Appearance = appearance3;
            this.gbExc14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc14.Controls.Add(this.exc14disDATA);
            this.gbExc14.Controls.Add(this.exc14attDATA);
            this.gbExc14.Controls.Add(this.exc14disORA);
            this.gbExc14.Controls.Add(this.exc14attORA);
            this.gbExc14.Controls.Add(this.lblOraOff14);
            this.gbExc14.Controls.Add(this.lblOraOn14);
            this.gbExc14.Controls.Add(this.lblPeriodoA14);
            this.gbExc14.Controls.Add(this.lblPeriodoDa14);
            this.gbExc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc14.Location = new System.Drawing.Point(221, 383);
            this.gbExc14.Name = "gbExc14";
            this.gbExc14.Size = new System.Drawing.Size(206, 89);
            this.gbExc14.SupportThemes = false;
            this.gbExc14.TabIndex = 21;
            this.gbExc14.Text = "_Eccezione 14";
            // 
            // exc14disDATA
            // 
            this.exc14disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc14disDATA.InputMask = "dd/mm";
            this.exc14disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc14disDATA.Name = "exc14disDATA";
            this.exc14disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc14disDATA.TabIndex = 23;
            this.exc14disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc14attDATA
            // 
            this.exc14attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc14attDATA.InputMask = "dd/mm";
            this.exc14attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc14attDATA.Name = "exc14attDATA";
            this.exc14attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc14attDATA.TabIndex = 22;
            this.exc14attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc14disORA
            // 
            this.exc14disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc14disORA.InputMask = "hh.mm";
            this.exc14disORA.Location = new System.Drawing.Point(103, 65);
            this.exc14disORA.Name = "exc14disORA";
            this.exc14disORA.Size = new System.Drawing.Size(40, 20);
            this.exc14disORA.TabIndex = 36;
            this.exc14disORA.Text = "ultraMaskedEdit1";
            // 
            // exc14attORA
            // 
            this.exc14attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc14attORA.InputMask = "hh.mm";
            this.exc14attORA.Location = new System.Drawing.Point(103, 42);
            this.exc14attORA.Name = "exc14attORA";
            this.exc14attORA.Size = new System.Drawing.Size(40, 20);
            this.exc14attORA.TabIndex = 35;
            this.exc14attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff14
            // 
            this.lblOraOff14.AutoSize = true;
            this.lblOraOff14.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff14.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff14.Name = "lblOraOff14";
            this.lblOraOff14.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff14.TabIndex = 34;
            this.lblOraOff14.Text = "label23";
            // 
            // lblOraOn14
            // 
            this.lblOraOn14.AutoSize = true;
            this.lblOraOn14.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn14.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn14.Name = "lblOraOn14";
            this.lblOraOn14.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn14.TabIndex = 33;
            this.lblOraOn14.Text = "label33";
            // 
            // lblPeriodoA14
            // 
            this.lblPeriodoA14.AutoSize = true;
            this.lblPeriodoA14.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA14.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA14.Name = "lblPeriodoA14";
            this.lblPeriodoA14.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA14.TabIndex = 24;
            this.lblPeriodoA14.Text = "al";
            // 
            // lblPeriodoDa14
            // 
            this.lblPeriodoDa14.AutoSize = true;
            this.lblPeriodoDa14.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa14.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa14.Name = "lblPeriodoDa14";
            this.lblPeriodoDa14.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa14.TabIndex = 16;
            this.lblPeriodoDa14.Text = "periodo_attivazione";
            // 
            // gbExc13
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc13.Appearance = appearance4;
            this.gbExc13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc13.Controls.Add(this.exc13disDATA);
            this.gbExc13.Controls.Add(this.exc13attDATA);
            this.gbExc13.Controls.Add(this.exc13disORA);
            this.gbExc13.Controls.Add(this.exc13attORA);
            this.gbExc13.Controls.Add(this.lblOraOff13);
            this.gbExc13.Controls.Add(this.lblOraOn13);
            this.gbExc13.Controls.Add(this.lblPeriodoA13);
            this.gbExc13.Controls.Add(this.lblPeriodoDa13);
            this.gbExc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc13.Location = new System.Drawing.Point(9, 383);
            this.gbExc13.Name = "gbExc13";
            this.gbExc13.Size = new System.Drawing.Size(206, 89);
            this.gbExc13.SupportThemes = false;
            this.gbExc13.TabIndex = 20;
            this.gbExc13.Text = "_Eccezione 13";
            // 
            // exc13disDATA
            // 
            this.exc13disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc13disDATA.InputMask = "dd/mm";
            this.exc13disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc13disDATA.Name = "exc13disDATA";
            this.exc13disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc13disDATA.TabIndex = 21;
            this.exc13disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc13attDATA
            // 
            this.exc13attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc13attDATA.InputMask = "dd/mm";
            this.exc13attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc13attDATA.Name = "exc13attDATA";
            this.exc13attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc13attDATA.TabIndex = 20;
            this.exc13attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc13disORA
            // 
            this.exc13disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc13disORA.InputMask = "hh.mm";
            this.exc13disORA.Location = new System.Drawing.Point(101, 65);
            this.exc13disORA.Name = "exc13disORA";
            this.exc13disORA.Size = new System.Drawing.Size(40, 20);
            this.exc13disORA.TabIndex = 32;
            this.exc13disORA.Text = "ultraMaskedEdit1";
            // 
            // exc13attORA
            // 
            this.exc13attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc13attORA.InputMask = "hh.mm";
            this.exc13attORA.Location = new System.Drawing.Point(101, 42);
            this.exc13attORA.Name = "exc13attORA";
            this.exc13attORA.Size = new System.Drawing.Size(40, 20);
            this.exc13attORA.TabIndex = 31;
            this.exc13attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff13
            // 
            this.lblOraOff13.AutoSize = true;
            this.lblOraOff13.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff13.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff13.Name = "lblOraOff13";
            this.lblOraOff13.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff13.TabIndex = 30;
            this.lblOraOff13.Text = "label21";
            // 
            // lblOraOn13
            // 
            this.lblOraOn13.AutoSize = true;
            this.lblOraOn13.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn13.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn13.Name = "lblOraOn13";
            this.lblOraOn13.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn13.TabIndex = 29;
            this.lblOraOn13.Text = "label31";
            // 
            // lblPeriodoA13
            // 
            this.lblPeriodoA13.AutoSize = true;
            this.lblPeriodoA13.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA13.Location = new System.Drawing.Point(141, 23);
            this.lblPeriodoA13.Name = "lblPeriodoA13";
            this.lblPeriodoA13.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA13.TabIndex = 22;
            this.lblPeriodoA13.Text = "al";
            // 
            // lblPeriodoDa13
            // 
            this.lblPeriodoDa13.AutoSize = true;
            this.lblPeriodoDa13.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa13.Location = new System.Drawing.Point(2, 22);
            this.lblPeriodoDa13.Name = "lblPeriodoDa13";
            this.lblPeriodoDa13.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa13.TabIndex = 16;
            this.lblPeriodoDa13.Text = "periodo_attivazione";
            // 
            // gbExc12
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc12.Appearance = appearance5;
            this.gbExc12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc12.Controls.Add(this.exc12disDATA);
            this.gbExc12.Controls.Add(this.exc12attDATA);
            this.gbExc12.Controls.Add(this.exc12disORA);
            this.gbExc12.Controls.Add(this.exc12attORA);
            this.gbExc12.Controls.Add(this.lblOraOff12);
            this.gbExc12.Controls.Add(this.lblOraOn12);
            this.gbExc12.Controls.Add(this.lblPeriodoA12);
            this.gbExc12.Controls.Add(this.lblPeriodoDa12);
            this.gbExc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc12.Location = new System.Drawing.Point(434, 288);
            this.gbExc12.Name = "gbExc12";
            this.gbExc12.Size = new System.Drawing.Size(206, 89);
            this.gbExc12.SupportThemes = false;
            this.gbExc12.TabIndex = 19;
            this.gbExc12.Text = "_Eccezione 12";
            // 
            // exc12disDATA
            // 
            this.exc12disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc12disDATA.InputMask = "dd/mm";
            this.exc12disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc12disDATA.Name = "exc12disDATA";
            this.exc12disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc12disDATA.TabIndex = 23;
            this.exc12disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc12attDATA
            // 
            this.exc12attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc12attDATA.InputMask = "dd/mm";
            this.exc12attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc12attDATA.Name = "exc12attDATA";
            this.exc12attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc12attDATA.TabIndex = 22;
            this.exc12attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc12disORA
            // 
            this.exc12disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc12disORA.InputMask = "hh.mm";
            this.exc12disORA.Location = new System.Drawing.Point(103, 65);
            this.exc12disORA.Name = "exc12disORA";
            this.exc12disORA.Size = new System.Drawing.Size(40, 20);
            this.exc12disORA.TabIndex = 36;
            this.exc12disORA.Text = "ultraMaskedEdit17";
            // 
            // exc12attORA
            // 
            this.exc12attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc12attORA.InputMask = "hh.mm";
            this.exc12attORA.Location = new System.Drawing.Point(103, 42);
            this.exc12attORA.Name = "exc12attORA";
            this.exc12attORA.Size = new System.Drawing.Size(40, 20);
            this.exc12attORA.TabIndex = 35;
            this.exc12attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff12
            // 
            this.lblOraOff12.AutoSize = true;
            this.lblOraOff12.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff12.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff12.Name = "lblOraOff12";
            this.lblOraOff12.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff12.TabIndex = 34;
            this.lblOraOff12.Text = "label23";
            // 
            // lblOraOn12
            // 
            this.lblOraOn12.AutoSize = true;
            this.lblOraOn12.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn12.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn12.Name = "lblOraOn12";
            this.lblOraOn12.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn12.TabIndex = 33;
            this.lblOraOn12.Text = "label33";
            // 
            // lblPeriodoA12
            // 
            this.lblPeriodoA12.AutoSize = true;
            this.lblPeriodoA12.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA12.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA12.Name = "lblPeriodoA12";
            this.lblPeriodoA12.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA12.TabIndex = 24;
            this.lblPeriodoA12.Text = "al";
            // 
            // lblPeriodoDa12
            // 
            this.lblPeriodoDa12.AutoSize = true;
            this.lblPeriodoDa12.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa12.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa12.Name = "lblPeriodoDa12";
            this.lblPeriodoDa12.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa12.TabIndex = 16;
            this.lblPeriodoDa12.Text = "periodo_attivazione";
            // 
            // gbExc11
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc11.Appearance = appearance6;
            this.gbExc11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc11.Controls.Add(this.exc11disDATA);
            this.gbExc11.Controls.Add(this.exc11attDATA);
            this.gbExc11.Controls.Add(this.exc11disORA);
            this.gbExc11.Controls.Add(this.exc11attORA);
            this.gbExc11.Controls.Add(this.lblOraOff11);
            this.gbExc11.Controls.Add(this.lblOraOn11);
            this.gbExc11.Controls.Add(this.lblPeriodoA11);
            this.gbExc11.Controls.Add(this.lblPeriodoDa11);
            this.gbExc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc11.Location = new System.Drawing.Point(221, 288);
            this.gbExc11.Name = "gbExc11";
            this.gbExc11.Size = new System.Drawing.Size(206, 89);
            this.gbExc11.SupportThemes = false;
            this.gbExc11.TabIndex = 18;
            this.gbExc11.Text = "_Eccezione 11";
            // 
            // exc11disDATA
            // 
            this.exc11disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc11disDATA.InputMask = "dd/mm";
            this.exc11disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc11disDATA.Name = "exc11disDATA";
            this.exc11disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc11disDATA.TabIndex = 23;
            this.exc11disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc11attDATA
            // 
            this.exc11attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc11attDATA.InputMask = "dd/mm";
            this.exc11attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc11attDATA.Name = "exc11attDATA";
            this.exc11attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc11attDATA.TabIndex = 22;
            this.exc11attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc11disORA
            // 
            this.exc11disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc11disORA.InputMask = "hh.mm";
            this.exc11disORA.Location = new System.Drawing.Point(103, 65);
            this.exc11disORA.Name = "exc11disORA";
            this.exc11disORA.Size = new System.Drawing.Size(40, 20);
            this.exc11disORA.TabIndex = 36;
            this.exc11disORA.Text = "ultraMaskedEdit1";
            // 
            // exc11attORA
            // 
            this.exc11attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc11attORA.InputMask = "hh.mm";
            this.exc11attORA.Location = new System.Drawing.Point(103, 42);
            this.exc11attORA.Name = "exc11attORA";
            this.exc11attORA.Size = new System.Drawing.Size(40, 20);
            this.exc11attORA.TabIndex = 35;
            this.exc11attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff11
            // 
            this.lblOraOff11.AutoSize = true;
            this.lblOraOff11.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff11.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff11.Name = "lblOraOff11";
            this.lblOraOff11.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff11.TabIndex = 34;
            this.lblOraOff11.Text = "label23";
            // 
            // lblOraOn11
            // 
            this.lblOraOn11.AutoSize = true;
            this.lblOraOn11.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn11.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn11.Name = "lblOraOn11";
            this.lblOraOn11.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn11.TabIndex = 33;
            this.lblOraOn11.Text = "label33";
            // 
            // lblPeriodoA11
            // 
            this.lblPeriodoA11.AutoSize = true;
            this.lblPeriodoA11.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA11.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA11.Name = "lblPeriodoA11";
            this.lblPeriodoA11.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA11.TabIndex = 24;
            this.lblPeriodoA11.Text = "al";
            // 
            // lblPeriodoDa11
            // 
            this.lblPeriodoDa11.AutoSize = true;
            this.lblPeriodoDa11.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa11.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa11.Name = "lblPeriodoDa11";
            this.lblPeriodoDa11.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa11.TabIndex = 16;
            this.lblPeriodoDa11.Text = "periodo_attivazione";
            // 
            // gbExc10
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc10.Appearance = appearance7;
            this.gbExc10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc10.Controls.Add(this.exc10disDATA);
            this.gbExc10.Controls.Add(this.exc10attDATA);
            this.gbExc10.Controls.Add(this.exc10disORA);
            this.gbExc10.Controls.Add(this.exc10attORA);
            this.gbExc10.Controls.Add(this.lblOraOff10);
            this.gbExc10.Controls.Add(this.lblOraOn10);
            this.gbExc10.Controls.Add(this.lblPeriodoA10);
            this.gbExc10.Controls.Add(this.lblPeriodoDa10);
            this.gbExc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc10.Location = new System.Drawing.Point(9, 288);
            this.gbExc10.Name = "gbExc10";
            this.gbExc10.Size = new System.Drawing.Size(206, 89);
            this.gbExc10.SupportThemes = false;
            this.gbExc10.TabIndex = 17;
            this.gbExc10.Text = "_Eccezione 10";
            // 
            // exc10disDATA
            // 
            this.exc10disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc10disDATA.InputMask = "dd/mm";
            this.exc10disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc10disDATA.Name = "exc10disDATA";
            this.exc10disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc10disDATA.TabIndex = 21;
            this.exc10disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc10attDATA
            // 
            this.exc10attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc10attDATA.InputMask = "dd/mm";
            this.exc10attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc10attDATA.Name = "exc10attDATA";
            this.exc10attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc10attDATA.TabIndex = 20;
            this.exc10attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc10disORA
            // 
            this.exc10disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc10disORA.InputMask = "hh.mm";
            this.exc10disORA.Location = new System.Drawing.Point(101, 65);
            this.exc10disORA.Name = "exc10disORA";
            this.exc10disORA.Size = new System.Drawing.Size(40, 20);
            this.exc10disORA.TabIndex = 32;
            this.exc10disORA.Text = "ultraMaskedEdit1";
            // 
            // exc10attORA
            // 
            this.exc10attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc10attORA.InputMask = "hh.mm";
            this.exc10attORA.Location = new System.Drawing.Point(101, 42);
            this.exc10attORA.Name = "exc10attORA";
            this.exc10attORA.Size = new System.Drawing.Size(40, 20);
            this.exc10attORA.TabIndex = 31;
            this.exc10attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff10
            // 
            this.lblOraOff10.AutoSize = true;
            this.lblOraOff10.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff10.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff10.Name = "lblOraOff10";
            this.lblOraOff10.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff10.TabIndex = 30;
            this.lblOraOff10.Text = "label21";
            // 
            // lblOraOn10
            // 
            this.lblOraOn10.AutoSize = true;
            this.lblOraOn10.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn10.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn10.Name = "lblOraOn10";
            this.lblOraOn10.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn10.TabIndex = 29;
            this.lblOraOn10.Text = "label31";
            // 
            // lblPeriodoA10
            // 
            this.lblPeriodoA10.AutoSize = true;
            this.lblPeriodoA10.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA10.Location = new System.Drawing.Point(141, 23);
            this.lblPeriodoA10.Name = "lblPeriodoA10";
            this.lblPeriodoA10.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA10.TabIndex = 22;
            this.lblPeriodoA10.Text = "al";
            // 
            // lblPeriodoDa10
            // 
            this.lblPeriodoDa10.AutoSize = true;
            this.lblPeriodoDa10.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa10.Location = new System.Drawing.Point(2, 22);
            this.lblPeriodoDa10.Name = "lblPeriodoDa10";
            this.lblPeriodoDa10.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa10.TabIndex = 16;
            this.lblPeriodoDa10.Text = "periodo_attivazione";
            // 
            // gbExc9
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc9.Appearance = appearance8;
            this.gbExc9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc9.Controls.Add(this.exc9disDATA);
            this.gbExc9.Controls.Add(this.exc9attDATA);
            this.gbExc9.Controls.Add(this.exc9disORA);
            this.gbExc9.Controls.Add(this.exc9attORA);
            this.gbExc9.Controls.Add(this.lblOraOff9);
            this.gbExc9.Controls.Add(this.lblOraOn9);
            this.gbExc9.Controls.Add(this.lblPeriodoA9);
            this.gbExc9.Controls.Add(this.lblPeriodoDa9);
            this.gbExc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc9.Location = new System.Drawing.Point(434, 193);
            this.gbExc9.Name = "gbExc9";
            this.gbExc9.Size = new System.Drawing.Size(206, 89);
            this.gbExc9.SupportThemes = false;
            this.gbExc9.TabIndex = 16;
            this.gbExc9.Text = "_Eccezione 9";
            // 
            // exc9disDATA
            // 
            this.exc9disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc9disDATA.InputMask = "dd/mm";
            this.exc9disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc9disDATA.Name = "exc9disDATA";
            this.exc9disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc9disDATA.TabIndex = 23;
            this.exc9disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc9attDATA
            // 
            this.exc9attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc9attDATA.InputMask = "dd/mm";
            this.exc9attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc9attDATA.Name = "exc9attDATA";
            this.exc9attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc9attDATA.TabIndex = 22;
            this.exc9attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc9disORA
            // 
            this.exc9disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc9disORA.InputMask = "hh.mm";
            this.exc9disORA.Location = new System.Drawing.Point(103, 65);
            this.exc9disORA.Name = "exc9disORA";
            this.exc9disORA.Size = new System.Drawing.Size(40, 20);
            this.exc9disORA.TabIndex = 36;
            this.exc9disORA.Text = "ultraMaskedEdit5";
            // 
            // exc9attORA
            // 
            this.exc9attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc9attORA.InputMask = "hh.mm";
            this.exc9attORA.Location = new System.Drawing.Point(103, 42);
            this.exc9attORA.Name = "exc9attORA";
            this.exc9attORA.Size = new System.Drawing.Size(40, 20);
            this.exc9attORA.TabIndex = 35;
            this.exc9attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff9
            // 
            this.lblOraOff9.AutoSize = true;
            this.lblOraOff9.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff9.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff9.Name = "lblOraOff9";
            this.lblOraOff9.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff9.TabIndex = 34;
            this.lblOraOff9.Text = "label23";
            // 
            // lblOraOn9
            // 
            this.lblOraOn9.AutoSize = true;
            this.lblOraOn9.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn9.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn9.Name = "lblOraOn9";
            this.lblOraOn9.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn9.TabIndex = 33;
            this.lblOraOn9.Text = "label33";
            // 
            // lblPeriodoA9
            // 
            this.lblPeriodoA9.AutoSize = true;
            this.lblPeriodoA9.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA9.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA9.Name = "lblPeriodoA9";
            this.lblPeriodoA9.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA9.TabIndex = 24;
            this.lblPeriodoA9.Text = "al";
            // 
            // lblPeriodoDa9
            // 
            this.lblPeriodoDa9.AutoSize = true;
            this.lblPeriodoDa9.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa9.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa9.Name = "lblPeriodoDa9";
            this.lblPeriodoDa9.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa9.TabIndex = 16;
            this.lblPeriodoDa9.Text = "periodo_attivazione";
            // 
            // gbExc8
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc8.Appearance = appearance9;
            this.gbExc8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc8.Controls.Add(this.exc8disDATA);
            this.gbExc8.Controls.Add(this.exc8attDATA);
            this.gbExc8.Controls.Add(this.exc8disORA);
            this.gbExc8.Controls.Add(this.exc8attORA);
            this.gbExc8.Controls.Add(this.lblOraOff8);
            this.gbExc8.Controls.Add(this.lblOraOn8);
            this.gbExc8.Controls.Add(this.lblPeriodoA8);
            this.gbExc8.Controls.Add(this.lblPeriodoDa8);
            this.gbExc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc8.Location = new System.Drawing.Point(221, 193);
            this.gbExc8.Name = "gbExc8";
            this.gbExc8.Size = new System.Drawing.Size(206, 89);
            this.gbExc8.SupportThemes = false;
            this.gbExc8.TabIndex = 15;
            this.gbExc8.Text = "_Eccezione 8";
            // 
            // exc8disDATA
            // 
            this.exc8disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc8disDATA.InputMask = "dd/mm";
            this.exc8disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc8disDATA.Name = "exc8disDATA";
            this.exc8disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc8disDATA.TabIndex = 23;
            this.exc8disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc8attDATA
            // 
            this.exc8attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc8attDATA.InputMask = "dd/mm";
            this.exc8attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc8attDATA.Name = "exc8attDATA";
            this.exc8attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc8attDATA.TabIndex = 22;
            this.exc8attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc8disORA
            // 
            this.exc8disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc8disORA.InputMask = "hh.mm";
            this.exc8disORA.Location = new System.Drawing.Point(103, 65);
            this.exc8disORA.Name = "exc8disORA";
            this.exc8disORA.Size = new System.Drawing.Size(40, 20);
            this.exc8disORA.TabIndex = 36;
            this.exc8disORA.Text = "ultraMaskedEdit1";
            // 
            // exc8attORA
            // 
            this.exc8attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc8attORA.InputMask = "hh.mm";
            this.exc8attORA.Location = new System.Drawing.Point(103, 42);
            this.exc8attORA.Name = "exc8attORA";
            this.exc8attORA.Size = new System.Drawing.Size(40, 20);
            this.exc8attORA.TabIndex = 35;
            this.exc8attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff8
            // 
            this.lblOraOff8.AutoSize = true;
            this.lblOraOff8.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff8.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff8.Name = "lblOraOff8";
            this.lblOraOff8.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff8.TabIndex = 34;
            this.lblOraOff8.Text = "label23";
            // 
            // lblOraOn8
            // 
            this.lblOraOn8.AutoSize = true;
            this.lblOraOn8.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn8.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn8.Name = "lblOraOn8";
            this.lblOraOn8.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn8.TabIndex = 33;
            this.lblOraOn8.Text = "label33";
            // 
            // lblPeriodoA8
            // 
            this.lblPeriodoA8.AutoSize = true;
            this.lblPeriodoA8.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA8.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA8.Name = "lblPeriodoA8";
            this.lblPeriodoA8.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA8.TabIndex = 24;
            this.lblPeriodoA8.Text = "al";
            // 
            // lblPeriodoDa8
            // 
            this.lblPeriodoDa8.AutoSize = true;
            this.lblPeriodoDa8.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa8.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa8.Name = "lblPeriodoDa8";
            this.lblPeriodoDa8.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa8.TabIndex = 16;
            this.lblPeriodoDa8.Text = "periodo_attivazione";
            // 
            // gbExc7
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc7.Appearance = appearance10;
            this.gbExc7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc7.Controls.Add(this.exc7disDATA);
            this.gbExc7.Controls.Add(this.exc7attDATA);
            this.gbExc7.Controls.Add(this.exc7disORA);
            this.gbExc7.Controls.Add(this.exc7attORA);
            this.gbExc7.Controls.Add(this.lblOraOff7);
            this.gbExc7.Controls.Add(this.lblOraOn7);
            this.gbExc7.Controls.Add(this.lblPeriodoA7);
            this.gbExc7.Controls.Add(this.lblPeriodoDa7);
            this.gbExc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc7.Location = new System.Drawing.Point(9, 193);
            this.gbExc7.Name = "gbExc7";
            this.gbExc7.Size = new System.Drawing.Size(206, 89);
            this.gbExc7.SupportThemes = false;
            this.gbExc7.TabIndex = 14;
            this.gbExc7.Text = "_Eccezione 7";
            // 
            // exc7disDATA
            // 
            this.exc7disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc7disDATA.InputMask = "dd/mm";
            this.exc7disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc7disDATA.Name = "exc7disDATA";
            this.exc7disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc7disDATA.TabIndex = 21;
            this.exc7disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc7attDATA
            // 
            this.exc7attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc7attDATA.InputMask = "dd/mm";
            this.exc7attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc7attDATA.Name = "exc7attDATA";
            this.exc7attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc7attDATA.TabIndex = 20;
            this.exc7attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc7disORA
            // 
            this.exc7disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc7disORA.InputMask = "hh.mm";
            this.exc7disORA.Location = new System.Drawing.Point(101, 65);
            this.exc7disORA.Name = "exc7disORA";
            this.exc7disORA.Size = new System.Drawing.Size(40, 20);
            this.exc7disORA.TabIndex = 32;
            this.exc7disORA.Text = "ultraMaskedEdit1";
            // 
            // exc7attORA
            // 
            this.exc7attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc7attORA.InputMask = "hh.mm";
            this.exc7attORA.Location = new System.Drawing.Point(101, 42);
            this.exc7attORA.Name = "exc7attORA";
            this.exc7attORA.Size = new System.Drawing.Size(40, 20);
            this.exc7attORA.TabIndex = 31;
            this.exc7attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff7
            // 
            this.lblOraOff7.AutoSize = true;
            this.lblOraOff7.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff7.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff7.Name = "lblOraOff7";
            this.lblOraOff7.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff7.TabIndex = 30;
            this.lblOraOff7.Text = "label21";
            // 
            // lblOraOn7
            // 
            this.lblOraOn7.AutoSize = true;
            this.lblOraOn7.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn7.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn7.Name = "lblOraOn7";
            this.lblOraOn7.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn7.TabIndex = 29;
            this.lblOraOn7.Text = "label31";
            // 
            // lblPeriodoA7
            // 
            this.lblPeriodoA7.AutoSize = true;
            this.lblPeriodoA7.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA7.Location = new System.Drawing.Point(141, 23);
            this.lblPeriodoA7.Name = "lblPeriodoA7";
            this.lblPeriodoA7.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA7.TabIndex = 22;
            this.lblPeriodoA7.Text = "al";
            // 
            // lblPeriodoDa7
            // 
            this.lblPeriodoDa7.AutoSize = true;
            this.lblPeriodoDa7.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa7.Location = new System.Drawing.Point(2, 22);
            this.lblPeriodoDa7.Name = "lblPeriodoDa7";
            this.lblPeriodoDa7.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa7.TabIndex = 16;
            this.lblPeriodoDa7.Text = "periodo_attivazione";
            // 
            // gbExc6
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc6.Appearance = appearance11;
            this.gbExc6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc6.Controls.Add(this.exc6disDATA);
            this.gbExc6.Controls.Add(this.exc6attDATA);
            this.gbExc6.Controls.Add(this.exc6disORA);
            this.gbExc6.Controls.Add(this.exc6attORA);
            this.gbExc6.Controls.Add(this.lblOraOff6);
            this.gbExc6.Controls.Add(this.lblOraOn6);
            this.gbExc6.Controls.Add(this.lblPeriodoA6);
            this.gbExc6.Controls.Add(this.lblPeriodoDa6);
            this.gbExc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc6.Location = new System.Drawing.Point(434, 98);
            this.gbExc6.Name = "gbExc6";
            this.gbExc6.Size = new System.Drawing.Size(206, 89);
            this.gbExc6.SupportThemes = false;
            this.gbExc6.TabIndex = 13;
            this.gbExc6.Text = "_Eccezione 6";
            // 
            // exc6disDATA
            // 
            this.exc6disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc6disDATA.InputMask = "dd/mm";
            this.exc6disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc6disDATA.Name = "exc6disDATA";
            this.exc6disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc6disDATA.TabIndex = 23;
            this.exc6disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc6attDATA
            // 
            this.exc6attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc6attDATA.InputMask = "dd/mm";
            this.exc6attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc6attDATA.Name = "exc6attDATA";
            this.exc6attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc6attDATA.TabIndex = 22;
            this.exc6attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc6disORA
            // 
            this.exc6disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc6disORA.InputMask = "hh.mm";
            this.exc6disORA.Location = new System.Drawing.Point(103, 65);
            this.exc6disORA.Name = "exc6disORA";
            this.exc6disORA.Size = new System.Drawing.Size(40, 20);
            this.exc6disORA.TabIndex = 36;
            this.exc6disORA.Text = "ultraMaskedEdit1";
            // 
            // exc6attORA
            // 
            this.exc6attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc6attORA.InputMask = "hh.mm";
            this.exc6attORA.Location = new System.Drawing.Point(103, 42);
            this.exc6attORA.Name = "exc6attORA";
            this.exc6attORA.Size = new System.Drawing.Size(40, 20);
            this.exc6attORA.TabIndex = 35;
            this.exc6attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff6
            // 
            this.lblOraOff6.AutoSize = true;
            this.lblOraOff6.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff6.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff6.Name = "lblOraOff6";
            this.lblOraOff6.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff6.TabIndex = 34;
            this.lblOraOff6.Text = "label23";
            // 
            // lblOraOn6
            // 
            this.lblOraOn6.AutoSize = true;
            this.lblOraOn6.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn6.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn6.Name = "lblOraOn6";
            this.lblOraOn6.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn6.TabIndex = 33;
            this.lblOraOn6.Text = "label33";
            // 
            // lblPeriodoA6
            // 
            this.lblPeriodoA6.AutoSize = true;
            this.lblPeriodoA6.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA6.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA6.Name = "lblPeriodoA6";
            this.lblPeriodoA6.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA6.TabIndex = 24;
            this.lblPeriodoA6.Text = "al";
            // 
            // lblPeriodoDa6
            // 
            this.lblPeriodoDa6.AutoSize = true;
            this.lblPeriodoDa6.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa6.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa6.Name = "lblPeriodoDa6";
            this.lblPeriodoDa6.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa6.TabIndex = 16;
            this.lblPeriodoDa6.Text = "periodo_attivazione";
            // 
            // gbExc5
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc5.Appearance = appearance12;
            this.gbExc5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc5.Controls.Add(this.exc5disDATA);
            this.gbExc5.Controls.Add(this.exc5attDATA);
            this.gbExc5.Controls.Add(this.exc5disORA);
            this.gbExc5.Controls.Add(this.exc5attORA);
            this.gbExc5.Controls.Add(this.lblOraOff5);
            this.gbExc5.Controls.Add(this.lblOraOn5);
            this.gbExc5.Controls.Add(this.lblPeriodoA5);
            this.gbExc5.Controls.Add(this.lblPeriodoDa5);
            this.gbExc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc5.Location = new System.Drawing.Point(221, 98);
            this.gbExc5.Name = "gbExc5";
            this.gbExc5.Size = new System.Drawing.Size(206, 89);
            this.gbExc5.SupportThemes = false;
            this.gbExc5.TabIndex = 12;
            this.gbExc5.Text = "_Eccezione 5";
            // 
            // exc5disDATA
            // 
            this.exc5disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc5disDATA.InputMask = "dd/mm";
            this.exc5disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc5disDATA.Name = "exc5disDATA";
            this.exc5disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc5disDATA.TabIndex = 23;
            this.exc5disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc5attDATA
            // 
            this.exc5attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc5attDATA.InputMask = "dd/mm";
            this.exc5attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc5attDATA.Name = "exc5attDATA";
            this.exc5attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc5attDATA.TabIndex = 22;
            this.exc5attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc5disORA
            // 
            this.exc5disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc5disORA.InputMask = "hh.mm";
            this.exc5disORA.Location = new System.Drawing.Point(103, 65);
            this.exc5disORA.Name = "exc5disORA";
            this.exc5disORA.Size = new System.Drawing.Size(40, 20);
            this.exc5disORA.TabIndex = 36;
            this.exc5disORA.Text = "ultraMaskedEdit1";
            // 
            // exc5attORA
            // 
            this.exc5attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc5attORA.InputMask = "hh.mm";
            this.exc5attORA.Location = new System.Drawing.Point(103, 42);
            this.exc5attORA.Name = "exc5attORA";
            this.exc5attORA.Size = new System.Drawing.Size(40, 20);
            this.exc5attORA.TabIndex = 35;
            this.exc5attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff5
            // 
            this.lblOraOff5.AutoSize = true;
            this.lblOraOff5.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff5.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff5.Name = "lblOraOff5";
            this.lblOraOff5.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff5.TabIndex = 34;
            this.lblOraOff5.Text = "label23";
            // 
            // lblOraOn5
            // 
            this.lblOraOn5.AutoSize = true;
            this.lblOraOn5.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn5.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn5.Name = "lblOraOn5";
            this.lblOraOn5.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn5.TabIndex = 33;
            this.lblOraOn5.Text = "label33";
            // 
            // lblPeriodoA5
            // 
            this.lblPeriodoA5.AutoSize = true;
            this.lblPeriodoA5.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA5.Location = new System.Drawing.Point(141, 24);
            this.lblPeriodoA5.Name = "lblPeriodoA5";
            this.lblPeriodoA5.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA5.TabIndex = 24;
            this.lblPeriodoA5.Text = "al";
            // 
            // lblPeriodoDa5
            // 
            this.lblPeriodoDa5.AutoSize = true;
            this.lblPeriodoDa5.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa5.Location = new System.Drawing.Point(3, 22);
            this.lblPeriodoDa5.Name = "lblPeriodoDa5";
            this.lblPeriodoDa5.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa5.TabIndex = 16;
            this.lblPeriodoDa5.Text = "periodo_attivazione";
            // 
            // gbExc4
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc4.Appearance = appearance13;
            this.gbExc4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc4.Controls.Add(this.exc4disDATA);
            this.gbExc4.Controls.Add(this.exc4attDATA);
            this.gbExc4.Controls.Add(this.exc4disORA);
            this.gbExc4.Controls.Add(this.exc4attORA);
            this.gbExc4.Controls.Add(this.lblOraOff4);
            this.gbExc4.Controls.Add(this.lblOraOn4);
            this.gbExc4.Controls.Add(this.lblPeriodoA4);
            this.gbExc4.Controls.Add(this.lblPeriodoDa4);
            this.gbExc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc4.Location = new System.Drawing.Point(9, 98);
            this.gbExc4.Name = "gbExc4";
            this.gbExc4.Size = new System.Drawing.Size(206, 89);
            this.gbExc4.SupportThemes = false;
            this.gbExc4.TabIndex = 11;
            this.gbExc4.Text = "_Eccezione 4";
            // 
            // exc4disDATA
            // 
            this.exc4disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc4disDATA.InputMask = "dd/mm";
            this.exc4disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc4disDATA.Name = "exc4disDATA";
            this.exc4disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc4disDATA.TabIndex = 21;
            this.exc4disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc4attDATA
            // 
            this.exc4attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc4attDATA.InputMask = "dd/mm";
            this.exc4attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc4attDATA.Name = "exc4attDATA";
            this.exc4attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc4attDATA.TabIndex = 20;
            this.exc4attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc4disORA
            // 
            this.exc4disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc4disORA.InputMask = "hh.mm";
            this.exc4disORA.Location = new System.Drawing.Point(101, 65);
            this.exc4disORA.Name = "exc4disORA";
            this.exc4disORA.Size = new System.Drawing.Size(40, 20);
            this.exc4disORA.TabIndex = 32;
            this.exc4disORA.Text = "ultraMaskedEdit1";
            // 
            // exc4attORA
            // 
            this.exc4attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc4attORA.InputMask = "hh.mm";
            this.exc4attORA.Location = new System.Drawing.Point(101, 42);
            this.exc4attORA.Name = "exc4attORA";
            this.exc4attORA.Size = new System.Drawing.Size(40, 20);
            this.exc4attORA.TabIndex = 31;
            this.exc4attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff4
            // 
            this.lblOraOff4.AutoSize = true;
            this.lblOraOff4.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff4.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff4.Name = "lblOraOff4";
            this.lblOraOff4.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff4.TabIndex = 30;
            this.lblOraOff4.Text = "label21";
            // 
            // lblOraOn4
            // 
            this.lblOraOn4.AutoSize = true;
            this.lblOraOn4.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn4.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn4.Name = "lblOraOn4";
            this.lblOraOn4.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn4.TabIndex = 29;
            this.lblOraOn4.Text = "label31";
            // 
            // lblPeriodoA4
            // 
            this.lblPeriodoA4.AutoSize = true;
            this.lblPeriodoA4.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA4.Location = new System.Drawing.Point(141, 23);
            this.lblPeriodoA4.Name = "lblPeriodoA4";
            this.lblPeriodoA4.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA4.TabIndex = 22;
            this.lblPeriodoA4.Text = "al";
            // 
            // lblPeriodoDa4
            // 
            this.lblPeriodoDa4.AutoSize = true;
            this.lblPeriodoDa4.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa4.Location = new System.Drawing.Point(2, 22);
            this.lblPeriodoDa4.Name = "lblPeriodoDa4";
            this.lblPeriodoDa4.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa4.TabIndex = 16;
            this.lblPeriodoDa4.Text = "periodo_attivazione";
            // 
            // gbExc3
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc3.Appearance = appearance14;
            this.gbExc3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc3.Controls.Add(this.exc3disDATA);
            this.gbExc3.Controls.Add(this.exc3attDATA);
            this.gbExc3.Controls.Add(this.exc3disORA);
            this.gbExc3.Controls.Add(this.exc3attORA);
            this.gbExc3.Controls.Add(this.lblOraOff3);
            this.gbExc3.Controls.Add(this.lblOraOn3);
            this.gbExc3.Controls.Add(this.lblPeriodoA3);
            this.gbExc3.Controls.Add(this.lblPeriodoDa3);
            this.gbExc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc3.Location = new System.Drawing.Point(434, 3);
            this.gbExc3.Name = "gbExc3";
            this.gbExc3.Size = new System.Drawing.Size(206, 89);
            this.gbExc3.SupportThemes = false;
            this.gbExc3.TabIndex = 10;
            this.gbExc3.Text = "_Eccezione 3";
            // 
            // exc3disDATA
            // 
            this.exc3disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc3disDATA.InputMask = "dd/mm";
            this.exc3disDATA.Location = new System.Drawing.Point(162, 18);
            this.exc3disDATA.Name = "exc3disDATA";
            this.exc3disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc3disDATA.TabIndex = 19;
            this.exc3disDATA.Text = "ultraMaskedEdit3";
            // 
            // exc3attDATA
            // 
            this.exc3attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc3attDATA.InputMask = "dd/mm";
            this.exc3attDATA.Location = new System.Drawing.Point(103, 18);
            this.exc3attDATA.Name = "exc3attDATA";
            this.exc3attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc3attDATA.TabIndex = 18;
            this.exc3attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc3disORA
            // 
            this.exc3disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc3disORA.InputMask = "hh.mm";
            this.exc3disORA.Location = new System.Drawing.Point(103, 64);
            this.exc3disORA.Name = "exc3disORA";
            this.exc3disORA.Size = new System.Drawing.Size(40, 20);
            this.exc3disORA.TabIndex = 28;
            this.exc3disORA.Text = "ultraMaskedEdit1";
            // 
            // exc3attORA
            // 
            this.exc3attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc3attORA.InputMask = "hh.mm";
            this.exc3attORA.Location = new System.Drawing.Point(103, 41);
            this.exc3attORA.Name = "exc3attORA";
            this.exc3attORA.Size = new System.Drawing.Size(40, 20);
            this.exc3attORA.TabIndex = 27;
            this.exc3attORA.Text = "ultraMaskedEdit6";
            // 
            // lblOraOff3
            // 
            this.lblOraOff3.AutoSize = true;
            this.lblOraOff3.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff3.Location = new System.Drawing.Point(19, 69);
            this.lblOraOff3.Name = "lblOraOff3";
            this.lblOraOff3.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff3.TabIndex = 26;
            this.lblOraOff3.Text = "label19";
            // 
            // lblOraOn3
            // 
            this.lblOraOn3.AutoSize = true;
            this.lblOraOn3.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn3.Location = new System.Drawing.Point(19, 45);
            this.lblOraOn3.Name = "lblOraOn3";
            this.lblOraOn3.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn3.TabIndex = 25;
            this.lblOraOn3.Text = "label29";
            // 
            // lblPeriodoA3
            // 
            this.lblPeriodoA3.AutoSize = true;
            this.lblPeriodoA3.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA3.Location = new System.Drawing.Point(141, 23);
            this.lblPeriodoA3.Name = "lblPeriodoA3";
            this.lblPeriodoA3.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA3.TabIndex = 21;
            this.lblPeriodoA3.Text = "al";
            // 
            // lblPeriodoDa3
            // 
            this.lblPeriodoDa3.AutoSize = true;
            this.lblPeriodoDa3.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa3.Location = new System.Drawing.Point(3, 23);
            this.lblPeriodoDa3.Name = "lblPeriodoDa3";
            this.lblPeriodoDa3.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa3.TabIndex = 16;
            this.lblPeriodoDa3.Text = "periodo_attivazione";
            // 
            // gbExc2
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc2.Appearance = appearance15;
            this.gbExc2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc2.Controls.Add(this.exc2disDATA);
            this.gbExc2.Controls.Add(this.exc2attDATA);
            this.gbExc2.Controls.Add(this.exc2disORA);
            this.gbExc2.Controls.Add(this.exc2attORA);
            this.gbExc2.Controls.Add(this.lblOraOff2);
            this.gbExc2.Controls.Add(this.lblOraOn2);
            this.gbExc2.Controls.Add(this.lblPeriodoA2);
            this.gbExc2.Controls.Add(this.lblPeriodoDa2);
            this.gbExc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc2.Location = new System.Drawing.Point(221, 3);
            this.gbExc2.Name = "gbExc2";
            this.gbExc2.Size = new System.Drawing.Size(206, 89);
            this.gbExc2.SupportThemes = false;
            this.gbExc2.TabIndex = 9;
            this.gbExc2.Text = "_Eccezione 2";
            // 
            // exc2disDATA
            // 
            this.exc2disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc2disDATA.InputMask = "dd/mm";
            this.exc2disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc2disDATA.Name = "exc2disDATA";
            this.exc2disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc2disDATA.TabIndex = 17;
            this.exc2disDATA.Text = "ultraMaskedEdit1";
            // 
            // exc2attDATA
            // 
            this.exc2attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc2attDATA.InputMask = "dd/mm";
            this.exc2attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc2attDATA.Name = "exc2attDATA";
            this.exc2attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc2attDATA.TabIndex = 16;
            this.exc2attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc2disORA
            // 
            this.exc2disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc2disORA.InputMask = "hh.mm";
            this.exc2disORA.Location = new System.Drawing.Point(103, 65);
            this.exc2disORA.Name = "exc2disORA";
            this.exc2disORA.Size = new System.Drawing.Size(40, 20);
            this.exc2disORA.TabIndex = 24;
            this.exc2disORA.Text = "ultraMaskedEdit1";
            // 
            // exc2attORA
            // 
            this.exc2attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc2attORA.InputMask = "hh.mm";
            this.exc2attORA.Location = new System.Drawing.Point(103, 42);
            this.exc2attORA.Name = "exc2attORA";
            this.exc2attORA.Size = new System.Drawing.Size(40, 20);
            this.exc2attORA.TabIndex = 23;
            this.exc2attORA.Text = "ultraMaskedEdit4";
            // 
            // lblOraOff2
            // 
            this.lblOraOff2.AutoSize = true;
            this.lblOraOff2.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff2.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff2.Name = "lblOraOff2";
            this.lblOraOff2.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff2.TabIndex = 22;
            this.lblOraOff2.Text = "label17";
            // 
            // lblOraOn2
            // 
            this.lblOraOn2.AutoSize = true;
            this.lblOraOn2.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn2.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn2.Name = "lblOraOn2";
            this.lblOraOn2.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn2.TabIndex = 21;
            this.lblOraOn2.Text = "label27";
            // 
            // lblPeriodoA2
            // 
            this.lblPeriodoA2.AutoSize = true;
            this.lblPeriodoA2.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA2.Location = new System.Drawing.Point(141, 23);
            this.lblPeriodoA2.Name = "lblPeriodoA2";
            this.lblPeriodoA2.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA2.TabIndex = 20;
            this.lblPeriodoA2.Text = "al";
            // 
            // lblPeriodoDa2
            // 
            this.lblPeriodoDa2.AutoSize = true;
            this.lblPeriodoDa2.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa2.Location = new System.Drawing.Point(3, 23);
            this.lblPeriodoDa2.Name = "lblPeriodoDa2";
            this.lblPeriodoDa2.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa2.TabIndex = 16;
            this.lblPeriodoDa2.Text = "periodo_attivazione";
            // 
            // gbExc1
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc1.Appearance = appearance16;
            this.gbExc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gbExc1.Controls.Add(this.exc1disDATA);
            this.gbExc1.Controls.Add(this.exc1attDATA);
            this.gbExc1.Controls.Add(this.lblPeriodoA1);
            this.gbExc1.Controls.Add(this.exc1disORA);
            this.gbExc1.Controls.Add(this.exc1attORA);
            this.gbExc1.Controls.Add(this.lblOraOff1);
            this.gbExc1.Controls.Add(this.lblOraOn1);
            this.gbExc1.Controls.Add(this.lblPeriodoDa1);
            this.gbExc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExc1.Location = new System.Drawing.Point(9, 3);
            this.gbExc1.Name = "gbExc1";
            this.gbExc1.Size = new System.Drawing.Size(206, 89);
            this.gbExc1.SupportThemes = false;
            this.gbExc1.TabIndex = 8;
            this.gbExc1.Text = "_Eccezione 1";
            // 
            // exc1disDATA
            // 
            this.exc1disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc1disDATA.InputMask = "dd/mm";
            this.exc1disDATA.Location = new System.Drawing.Point(162, 19);
            this.exc1disDATA.Name = "exc1disDATA";
            this.exc1disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc1disDATA.TabIndex = 16;
            this.exc1disDATA.Text = "ultraMaskedEdit1";
            // 
            // exc1attDATA
            // 
            this.exc1attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.exc1attDATA.InputMask = "dd/mm";
            this.exc1attDATA.Location = new System.Drawing.Point(101, 19);
            this.exc1attDATA.Name = "exc1attDATA";
            this.exc1attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc1attDATA.TabIndex = 15;
            this.exc1attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoA1
            // 
            this.lblPeriodoA1.AutoSize = true;
            this.lblPeriodoA1.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoA1.Location = new System.Drawing.Point(141, 22);
            this.lblPeriodoA1.Name = "lblPeriodoA1";
            this.lblPeriodoA1.Size = new System.Drawing.Size(15, 13);
            this.lblPeriodoA1.TabIndex = 19;
            this.lblPeriodoA1.Text = "al";
            // 
            // exc1disORA
            // 
            this.exc1disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc1disORA.InputMask = "hh.mm";
            this.exc1disORA.Location = new System.Drawing.Point(101, 65);
            this.exc1disORA.Name = "exc1disORA";
            this.exc1disORA.Size = new System.Drawing.Size(40, 20);
            this.exc1disORA.TabIndex = 18;
            this.exc1disORA.Text = "ultraMaskedEdit1";
            // 
            // exc1attORA
            // 
            this.exc1attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.TimeOfDay;
            this.exc1attORA.InputMask = "hh.mm";
            this.exc1attORA.Location = new System.Drawing.Point(101, 42);
            this.exc1attORA.Name = "exc1attORA";
            this.exc1attORA.Size = new System.Drawing.Size(40, 20);
            this.exc1attORA.TabIndex = 17;
            this.exc1attORA.Text = "ultraMaskedEdit1";
            // 
            // lblOraOff1
            // 
            this.lblOraOff1.AutoSize = true;
            this.lblOraOff1.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOff1.Location = new System.Drawing.Point(19, 70);
            this.lblOraOff1.Name = "lblOraOff1";
            this.lblOraOff1.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff1.TabIndex = 16;
            this.lblOraOff1.Text = "label10";
            // 
            // lblOraOn1
            // 
            this.lblOraOn1.AutoSize = true;
            this.lblOraOn1.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn1.Location = new System.Drawing.Point(19, 46);
            this.lblOraOn1.Name = "lblOraOn1";
            this.lblOraOn1.Size = new System.Drawing.Size(41, 13);
            this.lblOraOn1.TabIndex = 15;
            this.lblOraOn1.Text = "label16";
            // 
            // lblPeriodoDa1
            // 
            this.lblPeriodoDa1.AutoSize = true;
            this.lblPeriodoDa1.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodoDa1.Location = new System.Drawing.Point(2, 20);
            this.lblPeriodoDa1.Name = "lblPeriodoDa1";
            this.lblPeriodoDa1.Size = new System.Drawing.Size(99, 13);
            this.lblPeriodoDa1.TabIndex = 14;
            this.lblPeriodoDa1.Text = "periodo_attivazione";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(663, 25);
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
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.toolStrip1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(663, 750);
            this.pnlMain.TabIndex = 44;
            // 
            // Living_Timers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 750);
            this.Controls.Add(this.pnlMain);
            this.Name = "Living_Timers";
            this.Load += new System.EventHandler(this.Living_Timers_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Timers_FormClosing);
            this.Text = " ";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSabato)).EndInit();
            this.gbSabato.ResumeLayout(false);
            this.gbSabato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMercoledi)).EndInit();
            this.gbMercoledi.ResumeLayout(false);
            this.gbMercoledi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbVenerdi)).EndInit();
            this.gbVenerdi.ResumeLayout(false);
            this.gbVenerdi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbGiovedi)).EndInit();
            this.gbGiovedi.ResumeLayout(false);
            this.gbGiovedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMartedi)).EndInit();
            this.gbMartedi.ResumeLayout(false);
            this.gbMartedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbLunedi)).EndInit();
            this.gbLunedi.ResumeLayout(false);
            this.gbLunedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDomenica)).EndInit();
            this.gbDomenica.ResumeLayout(false);
            this.gbDomenica.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbExc15)).EndInit();
            this.gbExc15.ResumeLayout(false);
            this.gbExc15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc14)).EndInit();
            this.gbExc14.ResumeLayout(false);
            this.gbExc14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc13)).EndInit();
            this.gbExc13.ResumeLayout(false);
            this.gbExc13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc12)).EndInit();
            this.gbExc12.ResumeLayout(false);
            this.gbExc12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc11)).EndInit();
            this.gbExc11.ResumeLayout(false);
            this.gbExc11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc10)).EndInit();
            this.gbExc10.ResumeLayout(false);
            this.gbExc10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc9)).EndInit();
            this.gbExc9.ResumeLayout(false);
            this.gbExc9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc8)).EndInit();
            this.gbExc8.ResumeLayout(false);
            this.gbExc8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc7)).EndInit();
            this.gbExc7.ResumeLayout(false);
            this.gbExc7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc6)).EndInit();
            this.gbExc6.ResumeLayout(false);
            this.gbExc6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc5)).EndInit();
            this.gbExc5.ResumeLayout(false);
            this.gbExc5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc4)).EndInit();
            this.gbExc4.ResumeLayout(false);
            this.gbExc4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc3)).EndInit();
            this.gbExc3.ResumeLayout(false);
            this.gbExc3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc2)).EndInit();
            this.gbExc2.ResumeLayout(false);
            this.gbExc2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbExc1)).EndInit();
            this.gbExc1.ResumeLayout(false);
            this.gbExc1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
