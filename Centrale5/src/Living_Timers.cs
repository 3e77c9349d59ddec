/*
 * Form that displays the weekly and exception schedules of a group of timers held in a shared RAM
 * image, so that several devices can be shown through one set of editors. The constructor stores
 * references to the RAM image, global and customer data, the device tree, a progress bar and the
 * main form. Each Controlla/Controllo helper then walks the timers picked by an index array and
 * fills one masked editor. When every selected timer agrees on a weekday on/off time, or on an
 * exception's start/stop date and time, that shared value is shown. When any two differ, a fixed
 * placeholder is shown instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using static Centrale5.general;
using globaldef;

namespace Centrale5
{
    public partial class Living_Timers : Form
    {

        /// <summary>
        /// Global data handed in by the caller; it is kept here so other members of the form can
        /// reach it after construction.
        /// </summary>
        public globaldatatype _DatiGlobali;
        /// <summary>
        /// RAM image whose Timers array is read by every helper below; entries are addressed
        /// through the indexes held in a timer byte array.
        /// </summary>
        public Tag_RAM_Globale _ram;
        /// <summary>
        /// Array of indexes into _ram.Timers for the timers this form covers; the helpers receive
        /// such an array as their timer argument rather than reading this field directly.
        /// </summary>
        public Byte[] _TIMER;
        /// <summary>
        /// Count of timers covered, matching the nDev argument the helpers loop over.
        /// </summary>
        public byte _nDev;
        formMain _myForm;
        public UltraTree _myTree;
        UltraProgressBar _pb;
        globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Day indexes 0 through 6, starting with DOMENICA = 0, in the range the helpers accept as
        /// giorno for week_days.
        /// </summary>
        const byte DOMENICA = 0;
        const byte LUNEDI = 1;
        const byte MARTEDI = 2;
        const byte MERCOLEDI = 3;
        const byte GIOVEDI = 4;
        const byte VENERDI = 5;
        const byte SABATO = 6;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraGroupBox gbExc5;
        private UltraGroupBox gbExc4;
        private UltraGroupBox gbExc3;
        private UltraGroupBox gbExc2;
        private UltraGroupBox gbExc1;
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
        /// Masked editors for the weekly schedule, an On/Off pair for each of the seven days; the
        /// day helpers write "HH.MM" text into them.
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
        /// Masked editors for exceptions 1 to 15, each with att/dis editors for DATA and for ORA;
        /// the exception helpers write combined "DD/MM HH.MM" text.
        /// </summary>
        private UltraMaskedEdit exc1attDATA;
        private UltraMaskedEdit exc5disDATA;
        private UltraMaskedEdit exc5attDATA;
        private UltraMaskedEdit exc4disDATA;
        private UltraMaskedEdit exc4attDATA;
        private UltraMaskedEdit exc3disDATA;
        private UltraMaskedEdit exc3attDATA;
        private UltraMaskedEdit exc2disDATA;
        private UltraMaskedEdit exc2attDATA;
        private UltraMaskedEdit exc1disDATA;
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

        private System.Windows.Forms.Panel pnlMain;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The ref parameters are read once and assigned to fields, and nDev and TIMER are stored
        /// as given with no range check against _ram.Timers.
        /// </summary>
        public Living_Timers(ref Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, Byte[] TIMER, UltraTree myTree, byte nDev, UltraProgressBar pb, ref globaldatatype.DatiAnagrafici cliente, formMain myForm)
        {
            // Runs first so that every designer control exists before any field is assigned or
            // impostaLingua touches the UI.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _TIMER = TIMER;
            _nDev = nDev;
            _myTree = myTree;
            _pb = pb;
            _Cliente = cliente;
            _myForm = myForm;
            // Called last, once the controls and every field have been set.
            impostaLingua();
        }

        /// <summary>
        /// Shows the weekday on-time common to the selected timers, or "00.00" if they disagree.
        /// For example, with nDev = 3 and on-times 07:30, 07:30, 08:00, the pair (1,2) differs and
        /// the editor gets "00.00". If all three read 07:05, it gets "07.05". With nDev of 0 or 1
        /// no pair is compared, so timer[0] is shown; timer therefore needs at least one entry.
        /// </summary>
        private void ControllaGiornoOn(Byte giorno, Byte nDev, Byte[] timer, ref UltraMaskedEdit edMask)
        {
            // Set once any adjacent pair disagrees; it keeps the common value from overwriting the
            // placeholder at the end.
            bool e = false;
            // Comparing each timer only with the next is enough: if every adjacent pair matches,
            // all nDev timers share one value. The sum i + 1 is computed as int, so it cannot wrap
            // the byte counter.
            for (Byte i = 0; i < nDev; i++)
            {
                // Skips the last index, which has no successor to compare with.
                if (i + 1 < nDev)
                {
                    // Hours and minutes are compared separately, so 07:30 against 07:45 counts as
                    // a mismatch even though the hours match.
                    if (
                        (_ram.Timers[timer[i]].week_days[giorno].h_on != _ram.Timers[timer[i + 1]].week_days[giorno].h_on) ||
                        (_ram.Timers[timer[i]].week_days[giorno].min_on != _ram.Timers[timer[i + 1]].week_days[giorno].min_on)
                        )
                    {
                        // The loop keeps running after a mismatch, but later mismatches only write
                        // this same placeholder again.
                        edMask.Value = "00.00";
                        e = true;
                    }
                }
            }
            // Zero-pads both parts to two digits so the text fits the "HH.MM" layout. For example,
            // h_on = 7 and min_on = 5 give "07.05".
            if (!e)
                edMask.Value =
                    _ram.Timers[timer[0]].week_days[giorno].h_on.ToString().PadLeft(2, '0') + "." +
                    _ram.Timers[timer[0]].week_days[giorno].min_on.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Same pairwise check as ControllaGiornoOn but on the weekday's off-time fields, h_off and
        /// min_off. For example, off-times 22:00 and 22:00 give "22.00", while 22:00 and 23:00 give
        /// "00.00".
        /// </summary>
        private void ControllaGiornoOff(Byte giorno, Byte nDev, Byte[] timer, ref UltraMaskedEdit edMask)
        {
            bool e = false;
            for (Byte i = 0; i < nDev; i++)
            {
                if (i + 1 < nDev)
                {
                    // Any hour or minute difference between neighbours is enough to switch to the
                    // placeholder.
                    if (
                        (_ram.Timers[timer[i]].week_days[giorno].h_off != _ram.Timers[timer[i + 1]].week_days[giorno].h_off) ||
                        (_ram.Timers[timer[i]].week_days[giorno].min_off != _ram.Timers[timer[i + 1]].week_days[giorno].min_off)
                        )
                    {
                        // The placeholder stays even if later pairs match, because e blocks the
                        // final write.
                        edMask.Value = "00.00";
                        e = true;
                    }
                }
            }
            // Reads timer[0]; once e is false this equals every other selected timer's off-time.
            if (!e)
                edMask.Value =
                    _ram.Timers[timer[0]].week_days[giorno].h_off.ToString().PadLeft(2, '0') + "." +
                    _ram.Timers[timer[0]].week_days[giorno].min_off.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Shows the start of exception number ecc when all selected timers share it, else "01/01
        /// 00.00". Four fields must all match between neighbours: start day, start month, and the
        /// on hour and minute of the exception's day entry. For example, timers with 24/12 at 18:00
        /// on both give "24/12 18.00".
        /// </summary>
        private void ControlloEccezioneAtt(byte ecc, byte nDev, byte[] timer, ref UltraMaskedEdit edMask)
        {
            bool e = false;
            for (Byte i = 0; i < nDev; i++)
            {
                if (i + 1 < nDev)
                {
                    // A start date equal in day but not month, such as 24/12 against 24/11, still
                    // counts as a mismatch.
                    if (
                        (_ram.Timers[timer[i]].exceptions[ecc].giorno_start != _ram.Timers[timer[i + 1]].exceptions[ecc].giorno_start) ||
                        (_ram.Timers[timer[i]].exceptions[ecc].mese_start != _ram.Timers[timer[i + 1]].exceptions[ecc].mese_start) ||
                        (_ram.Timers[timer[i]].exceptions[ecc].giorno.h_on != _ram.Timers[timer[i + 1]].exceptions[ecc].giorno.h_on) ||
                        (_ram.Timers[timer[i]].exceptions[ecc].giorno.min_on != _ram.Timers[timer[i + 1]].exceptions[ecc].giorno.min_on)
                        )
                    {
                        // The placeholder date 01/01 with time 00.00 marks a disagreement between
                        // timers.
                        edMask.Value = "01/01 00.00";
                        e = true;
                    }
                }
            }
            // Writes "DD/MM HH.MM" with each part padded to two digits; the day comes before the
            // month. For example, giorno_start = 6, mese_start = 1, h_on = 8 and min_on = 0 give
            // "06/01 08.00".
            if (!e)
                edMask.Text =
                    _ram.Timers[timer[0]].exceptions[ecc].giorno_start.ToString().PadLeft(2, '0') + "/" +
                    _ram.Timers[timer[0]].exceptions[ecc].mese_start.ToString().PadLeft(2, '0') + " " +
                    _ram.Timers[timer[0]].exceptions[ecc].giorno.h_on.ToString().PadLeft(2, '0') + "." +
                    _ram.Timers[timer[0]].exceptions[ecc].giorno.min_on.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Counterpart of ControlloEccezioneAtt for the end of exception ecc. It compares stop day,
        /// stop month, and the off hour and minute, shares the same placeholder, and reads only
        /// timer[0] when nothing differs.
        /// </summary>
        private void ControlloEccezioneDis(byte ecc, byte nDev, byte[] timer, ref UltraMaskedEdit edMask)
        {
            bool e = false;
            for (byte i = 0; i < nDev; i++)
            {
                if (i + 1 < nDev)
                {
                    // Off hour and minute come from the same giorno entry whose on fields the
                    // start helper compares, so one exception carries both its start and end
                    // times.
                    if (
                        (_ram.Timers[timer[i]].exceptions[ecc].giorno_stop != _ram.Timers[timer[i + 1]].exceptions[ecc].giorno_stop) ||
                        (_ram.Timers[timer[i]].exceptions[ecc].mese_stop != _ram.Timers[timer[i + 1]].exceptions[ecc].mese_stop) ||
                        (_ram.Timers[timer[i]].exceptions[ecc].giorno.h_off != _ram.Timers[timer[i + 1]].exceptions[ecc].giorno.h_off) ||
                        (_ram.Timers[timer[i]].exceptions[ecc].giorno.min_off != _ram.Timers[timer[i + 1]].exceptions[ecc].giorno.min_off)
                        )
                    {
                        // Once a mismatch is seen, e stays true and the final block is skipped.
                        edMask.Text = "01/01 00.00";
                        e = true;
                    }
                }
            }
            // Example: giorno_stop = 31, mese_stop = 12, h_off = 23, min_off = 59 give "31/12
            // 23.59".
            if (!e)
                edMask.Text =
                    _ram.Timers[timer[0]].exceptions[ecc].giorno_stop.ToString().PadLeft(2, '0') + "/" +
                    _ram.Timers[timer[0]].exceptions[ecc].mese_stop.ToString().PadLeft(2, '0') + " " +
                    _ram.Timers[timer[0]].exceptions[ecc].giorno.h_off.ToString().PadLeft(2, '0') + "." +
                    _ram.Timers[timer[0]].exceptions[ecc].giorno.min_off.ToString().PadLeft(2, '0');
        }
    }
}
