/*
 * Bulk-edits the event table in _ram.Eventi for a panel configuration page. One button rebuilds
 * the digital dialer defaults, and four others zero either the outputs or the phone numbers of
 * every event, for activation or for restore. Each of those buttons calls one private method that
 * loops over all MAX_NUM_EVENTI entries and drives the shared toolbar progress bar. Two toolbar
 * buttons talk to the panel through a Comm object. The read path checks the firmware revision,
 * reads terminals and then events, and calls StructToForm; the write path calls FormToStruct,
 * checks the firmware and sends the events. During either exchange AbilitaDisabilitaOperazioni
 * locks this toolbar and the main form's navigation, and every exit inside the try unlocks them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using static Centrale6.general;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using Personal;





namespace Centrale6
{
    /// <summary>
    /// Settings page that acts on every event in _ram.Eventi at once. It can reset the digital
    /// dialer data to defaults, or clear the outputs or phone calls for activation or for restore.
    /// Every button edits only the in-memory event table. Nothing reaches the panel until the write
    /// button (toolStripButton2) runs ScriviEventi.
    /// </summary>
    public class Velrovel_FunzioniEventi : System.Windows.Forms.Form
    {

        /// <summary>
        /// The shared event table. Every bulk method on this page writes into _ram.Eventi, and the
        /// Comm calls receive it by ref to read into it or send from it.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Holds the global string table that ImpostaLingua reads captions from; it is also passed
        /// to every Comm instance.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// The main form. Its utSezioni tree and tabControl1 are locked during communication, and
        /// its _ActiveTab field is handed by ref to the firmware check.
        /// </summary>
        formMain _myForm;
        /// <summary>
        /// Passed by ref to the Comm constructor and to LeggiRevisioneFirmware, which also receives
        /// its Firmware value as a separate argument.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        Personal.personalSettings mypers;
        /// <summary>
        /// Read button. It shows only an image, so its tool tip from ImpostaLingua is its only
        /// text; the designer starts it hidden.
        /// </summary>
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Write button, the only path on this page that sends _ram.Eventi to the panel. Like the
        /// read button, it starts hidden.
        /// </summary>
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// One progress bar shared by the five bulk methods and by the Comm read and write calls,
        /// which get it by ref. Each bulk method shows it, resets it and hides it again.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
        /// <summary>
        /// Group boxes are numbered out of screen order: 1 is the default reset across the top, 2
        /// and 4 hold output deletion for activation and restore, and 3 and 5 hold phone call
        /// deletion for activation and restore.
        /// </summary>
        private UltraGroupBox ultraGroupBox5;
        private Button btnEliminaTelefonateRipristino;
        private Label lblTelefonoRipristino;
        private UltraGroupBox ultraGroupBox3;
        private Button btnEliminaTelefonateAttivazione;
        private Label lblTelefonoAttivazione;
        private UltraGroupBox ultraGroupBox4;
        private Button btnEliminaUsciteRipristino;
        private Label lblUsciteRipristino;
        private UltraGroupBox ultraGroupBox2;
        private Button btnEliminaUsciteAttivazione;
        private Label lblUsciteAttivazione;
        private UltraGroupBox ultraGroupBox1;
        private Button btnRigenera;
        private Label lblInfoContactID;
        public System.Windows.Forms.ToolStrip toolStrip1;

        /// <summary>
        /// The arguments are stored in fields for the buttons and the communication handlers to use
        /// later. ImpostaLingua must run after InitializeComponent, because it writes into the
        /// controls that InitializeComponent creates.
        /// </summary>
        public Velrovel_FunzioniEventi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, formMain myForm)
        {
            // InitializeComponent creates every control field used below; the assignments that
            // follow do not touch controls, so ImpostaLingua is the first code to change control
            // text.
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            _Cliente = Cliente;
            ImpostaLingua();
        }

        #region Form

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs once before the form is first shown,
        /// after the constructor has stored _ram. It calls StructToForm, the same step that follows
        /// a read from the panel.
        /// </summary>
        private void Living_FunzioniEventi_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        /// <summary>
        /// Every caption comes from string group 21017 of the global string table. Index 108 is
        /// shared by all four delete buttons, so they always show the same text. Any static Text
        /// set in the designer is overwritten here.
        /// </summary>
        private void ImpostaLingua()
        {
            // Both toolbar buttons use DisplayStyle Image, so the tool tip is the only text the
            // user sees for them.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 101, true);

            // Captions 102 to 106 follow screen reading order, not the numbers in the names: group
            // boxes 1, 2, 4, 3, 5, which hold the reset, activation outputs, restore outputs,
            // activation calls and restore calls.
            ultraGroupBox1.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 102, true);
            ultraGroupBox2.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 103, true);
            ultraGroupBox4.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 104, true);
            ultraGroupBox3.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 105, true);
            ultraGroupBox5.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 106, true);

            // Index 107 labels the reset button, which has a caption of its own, unlike the four
            // delete buttons.
            btnRigenera.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 107, true);
            btnEliminaTelefonateAttivazione.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 108, true);
            btnEliminaTelefonateRipristino.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 108, true);
            btnEliminaUsciteAttivazione.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 108, true);
            btnEliminaUsciteRipristino.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 108, true);

            // Descriptions 109 to 113 follow the same reading order as the group box captions 102
            // to 106, one label per group box.
            lblInfoContactID.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 109, true);
            lblUsciteAttivazione.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 110, true);
            lblUsciteRipristino.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 111, true);
            lblTelefonoAttivazione.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 112, true);
            lblTelefonoRipristino.Text = StringheFunct.CercaStringa(21017, _DatiGlobali.StringheGlobali, 113, true);
        }

        /// <summary>
        /// Clears the activation and restore event codes of every event to 0. Then, for each event
        /// in the ranges and single indices listed below, it sets numtel_on.num to 255,
        /// ev_data.data to 1 and both event codes to 48. Events outside those blocks keep their
        /// numtel_on and ev_data values but lose their codes. numtel_off is never touched here.
        /// </summary>
        private void RipristinaDefaultAvvisatoreDigitale()
        {
            //azzero l'array eventi per default impostato su 255  (valore 1 nell'offset "2"
            // 48    impostato per default
            toolStripProgressBar1.Visible = true;
            // The bar is set up again on every call, because the other bulk methods and the Comm
            // transfers use the same control and can change its range.
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            // Resetting Value to 0 keeps a second press from starting where the first one stopped;
            // without it, the extra increments could pass Maximum.
            toolStripProgressBar1.Value = 0;
            // The event codes are zeroed for every index first, so only the listed events end up
            // with code 48 after the reset.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                _ram.Eventi[i].event_code_att = 0;
                _ram.Eventi[i].event_code_rip = 0;
                // Ranges are half-open: the first constant is included and the next block's first
                // constant is excluded. This relies on the general constants being ordered, for
                // example EV_ALLARME_Z_1 < EV_SAB_TERM_1 < EV_ESC_ZONA_1.
                if (i >= general.EV_ALLARME_Z_1 && i < general.EV_SAB_TERM_1)
                {
                    // Worked example: if EV_ALLARME_Z_1 were 10 and EV_SAB_TERM_1 were 14, indices
                    // 10 to 13 get these four values here and index 14 is handled by the next
                    // block, so the bar rises once for each index.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    // The progress bar only advances for events that match a block, so it stops
                    // short of Maximum unless every index matches. Each index must match at most
                    // one block. If a range and a single index overlapped, Value would be raised
                    // twice and could exceed Maximum, which makes ToolStripProgressBar throw.
                    toolStripProgressBar1.Value += 1;
                }
                // Tamper events start at EV_SAB_TERM_1 and run up to, but not including, the first
                // zone exclusion event.
                if (i >= general.EV_SAB_TERM_1 && i < general.EV_ESC_ZONA_1)
                {
                    // Each block writes the same four values. To add an event to the defaults,
                    // copy a block with its increment and keep its index out of every other block.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                // Only the first area gets the default for these area events; the other areas are
                // left with code 0.
                if (i == general.EV_ALL_AREA_1)
                {
                    // The same pattern, one *_AREA_1 index per block, repeats below for the
                    // not-ready, arm request, arm, reset, exit time and entry time events.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                // Zone exclusion events, from EV_ESC_ZONA_1 up to, but not including,
                // EV_RT_ZONA_1.
                if (i >= general.EV_ESC_ZONA_1 && i < general.EV_RT_ZONA_1)
                {
                    // EV_ESC_ZONA_1 is the exclusive end of the tamper range and the inclusive
                    // start of this one, so that index is counted only here.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                // Events from EV_RT_ZONA_1 up to, but not including, EV_AREA_1_NOT_READY.
                if (i >= general.EV_RT_ZONA_1 && i < general.EV_AREA_1_NOT_READY)
                {
                    // This range ends where the EV_AREA_1_NOT_READY single-index block below
                    // begins, so the two never match the same i.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_AREA_1_NOT_READY)
                {
                    // Matches exactly the index that the previous range leaves out as its upper
                    // bound.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_ARM_REQ_AREA_1)
                {
                    // Arm request has a normal and a STAY variant. Each is a separate index with
                    // its own block.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_ARM_REQ_AREA_1_STAY)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_ARM_AREA_1)
                {
                    // Arm events also come as a normal and a STAY index, each handled by its own
                    // equality test.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_ARM_AREA_1_STAY)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_RESET_AREA_1)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_EXIT_TIME_AREA_1)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_ENTRY_TIME_AREA_1)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                // Recognized code events run up to, but not including, the first recognized key
                // event, so key events keep code 0.
                if (i >= general.EV_RECOGNIZED_CODE_1 && i < general.EV_RECOGNIZED_KEY_1)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                // The remaining blocks are single system events. Each gets the same default as the
                // ranges above.
                if (i == general.EV_APERTURA_CENTRALE)
                {
                    // From here to the end, each block is an equality test on one constant, so
                    // each adds at most one to the bar per pass of the loop.
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_LOW_BATTERY)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_BAD_BATTERY)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_NO_BATTERY)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_DEEP_DISCHARGE)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_GUASTO_RETE)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_BAD_CODE)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_GUASTO_GSM)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_NO_LINETEL)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_PERIODIC_TEST)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_PERIODIC_TEST_1)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_PERIODIC_TEST_2)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_RESTART)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_CODA_PIENA)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_TEL_OK)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_PROGRAMMING)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_TEL_ON)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_FALLITO_SMS)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_BAD_OUT)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_CREDITO_SCARSO)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_RETE_GSM_ASSENTE)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_FALL_CHIAM_PSTN)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_FALL_CHIAM_GSM)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_INIZIO_SQUILLO)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_ROAMING)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_JAMMING)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    toolStripProgressBar1.Value += 1;
                }
                if (i == general.EV_SUPERVISIONE)
                {
                    _ram.Eventi[i].numtel_on.num = 255;
                    _ram.Eventi[i].ev_data.data = 1;
                    _ram.Eventi[i].event_code_att = 48;
                    _ram.Eventi[i].event_code_rip = 48;
                    // The tests form a plain if chain with no else, so every test runs for every i
                    // even after a match. A match only writes values and never skips later tests.
                    toolStripProgressBar1.Value += 1;
                }
            }
            // The bar is hidden again as soon as the loop ends. All the work runs on the UI
            // thread, so intermediate values may not be repainted.
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Removes the outputs assigned to event activation. Both uscita_on and output_added_on are
        /// zeroed for every event, so no activation output assignment is left.
        /// </summary>
        private void EliminaUsciteON()
        {
            // Same progress bar setup as the reset, but here every index advances the bar, so
            // Value ends exactly at Maximum: with a MAX_NUM_EVENTI of 4, Value goes 1, 2, 3, 4.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // Both the output number and the added-output value are zeroed; clearing only
                // uscita_on would leave output_added_on set.
                _ram.Eventi[i].uscita_on = 0;
                _ram.Eventi[i].output_added_on = 0;
                toolStripProgressBar1.Value += 1;
            }
            // Hidden right after the loop, so the bar shows only while the loop runs. The next
            // bulk method shows it again from 0.
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// The restore counterpart of EliminaUsciteON. It zeroes uscita_off and output_added_off
        /// for every event.
        /// </summary>
        private void EliminaUsciteOFF()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // Touches only restore outputs. Activation outputs, phone numbers and event codes
                // stay as they are.
                _ram.Eventi[i].uscita_off = 0;
                _ram.Eventi[i].output_added_off = 0;
                toolStripProgressBar1.Value += 1;
            }
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Clears the activation phone numbers of every event. Running it after
        /// RipristinaDefaultAvvisatoreDigitale undoes the 255 that the reset writes into
        /// numtel_on.num.
        /// </summary>
        private void EliminaTelefonateON()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // Order with the reset matters. Reset followed by this method leaves every
                // numtel_on.num at 0, while this method followed by the reset puts 255 back on
                // every event the reset matches.
                _ram.Eventi[i].numtel_on.num = 0;
                toolStripProgressBar1.Value += 1;
            }
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Clears the restore phone numbers. These are the only numtel_off changes made on this
        /// page.
        /// </summary>
        private void EliminaTelefonateOFF()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // Only the number field is zeroed. Event codes and ev_data stay, so events still
                // carry their codes after this runs.
                _ram.Eventi[i].numtel_off.num = 0;
                toolStripProgressBar1.Value += 1;
            }
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// None of the five button handlers asks for confirmation. Each one changes _ram.Eventi as
        /// soon as it is clicked, and the change stays in memory until a write sends it.
        /// </summary>
        private void btnRigenera_Click(object sender, EventArgs e)
        {
            RipristinaDefaultAvvisatoreDigitale();
        }
        private void btnEliminaUsciteAttivazione_Click(object sender, EventArgs e)
        {
            EliminaUsciteON();
        }
        private void btnEliminaUsciteRipristino_Click(object sender, EventArgs e)
        {
            EliminaUsciteOFF();
        }
        private void btnEliminaTelefonateAttivazione_Click(object sender, EventArgs e)
        {
            EliminaTelefonateON();
        }
        private void btnEliminaTelefonateRipristino_Click(object sender, EventArgs e)
        {
            EliminaTelefonateOFF();
        }

        /// <summary>
        /// Op 1 disables this toolbar and the main form's section tree and tab control, so the user
        /// cannot start another action or switch page during panel communication. Op 0 enables them
        /// again. Any other value changes nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Op is a byte used as a two-state switch, and callers on this page pass only 0 or 1.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    // utSezioni and tabControl1 belong to the main form, so locking them stops
                    // navigation away from this page while Comm is working.
                    _myForm.utSezioni.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.utSezioni.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the event settings from the panel. The firmware revision is checked first. If that
        /// fails, the controls are enabled again and nothing is read.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before Comm is created and is restored on each exit inside
            // the try.
            this.Cursor = Cursors.WaitCursor;
            // Created outside the try, so an exception from the constructor is not handled by the
            // catch below. At that point nothing has been disabled yet.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                // Locks the UI before the first Comm call, so a second transfer cannot start from
                // this toolbar and the active tab cannot change during the read.
                AbilitaDisabilitaOperazioni(1);
                /*  lettura firmware  */
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref  _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // A failed firmware check ends the handler with no message, no read and no
                    // StructToForm.
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                /*  comunicazione    */
                if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    // Events are read only when LeggiTerminali returns true. If it returns false,
                    // the code still runs StructToForm and unlocks, with no message. The same
                    // 65535 value is passed here and to ScriviEventi.
                    myComm.LeggiEventi(ref _ram, (ushort)(65535), ref toolStripProgressBar1);
                }
                /* trasferisco sui controlli  */
                StructToForm();
                // Unlocking and resetting the cursor come after StructToForm, so the refresh
                // finishes before the user can act again.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // Only the exception message is shown. The UI has already been unlocked, so the
                // user can retry.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the event settings to the panel. FormToStruct runs first so that _ram holds what
        /// the form shows before anything is sent.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // Runs before the firmware check, so _ram already holds the form values even if
                // the check fails and nothing is sent.
                FormToStruct();
                /*  lettura firmware  */
                if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref  _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // Same silent exit as on the read path; ScriviEventi and ResetBus are skipped.
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                /*  comunicazione    */
                myComm.ScriviEventi(ref _ram, (ushort)(65535), ref toolStripProgressBar1);
                // The UI is unlocked before ResetBus runs, so the controls are usable again while
                // the bus is reset. If ResetBus throws, the catch unlocks again and shows the
                // message.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // The bus is reset only after a successful write. The early return on a firmware
                // check failure skips this call.
                myComm.ResetBus();
            }
            catch (Exception ex)
            {
                // Reached if FormToStruct, the firmware check, ScriviEventi or ResetBus throws.
                // The UI is unlocked in every case, and ResetBus is skipped when an earlier step
                // throws.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies _ram into the controls. It is called after Load and after a read from the panel.
        /// </summary>
        private void StructToForm()
        {

        }

        /// <summary>
        /// Copies the controls back into _ram. It is called before a write and when the form
        /// closes.
        /// </summary>
        private void FormToStruct()
        {

        }

        /// <summary>
        /// Saves the form state into _ram on close, so other pages see the latest values without a
        /// write to the panel.
        /// </summary>
        private void Living_FunzioniEventi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The FormClosingEventArgs is not used, so closing is never cancelled here, and the
            // copy into _ram happens on every close.
            FormToStruct();
        }

        #endregion Form

        #region Generated Code

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the container is released only on an explicit Dispose, not
            // from a finalizer, and base.Dispose always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for non-visual designer components. Dispose checks it for null before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout is suspended for the tool strip, the panel, each group box and the form while
        /// their children are added, then resumed at the end. The toolbar buttons and the progress
        /// bar start hidden, and the panel fills the space below the tool strip and scrolls.
        /// ImpostaLingua replaces the Italian Text values set here, except the form title and the
        /// toolbar button texts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_FunzioniEventi));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaTelefonateRipristino = new System.Windows.Forms.Button();
            this.lblTelefonoRipristino = new System.Windows.Forms.Label();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaTelefonateAttivazione = new System.Windows.Forms.Button();
            this.lblTelefonoAttivazione = new System.Windows.Forms.Label();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaUsciteRipristino = new System.Windows.Forms.Button();
            this.lblUsciteRipristino = new System.Windows.Forms.Label();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnEliminaUsciteAttivazione = new System.Windows.Forms.Button();
            this.lblUsciteAttivazione = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnRigenera = new System.Windows.Forms.Button();
            this.lblInfoContactID = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(555, 25);
            this.toolStrip1.TabIndex = 54;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ultraGroupBox5);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.ultraGroupBox4);
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 1003);
            this.panel1.TabIndex = 55;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.btnEliminaTelefonateRipristino);
            this.ultraGroupBox5.Controls.Add(this.lblTelefonoRipristino);
            this.ultraGroupBox5.Location = new System.Drawing.Point(280, 219);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox5.SupportThemes = false;
            this.ultraGroupBox5.TabIndex = 6;
            this.ultraGroupBox5.Text = "_Elimina telefonate di ripristino";
            // 
            // btnEliminaTelefonateRipristino
            // 
            this.btnEliminaTelefonateRipristino.Location = new System.Drawing.Point(8, 88);
            this.btnEliminaTelefonateRipristino.Name = "btnEliminaTelefonateRipristino";
            this.btnEliminaTelefonateRipristino.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaTelefonateRipristino.TabIndex = 2;
            this.btnEliminaTelefonateRipristino.Text = "_Elimina";
            this.btnEliminaTelefonateRipristino.UseVisualStyleBackColor = true;
            this.btnEliminaTelefonateRipristino.Click += new System.EventHandler(this.btnEliminaTelefonateRipristino_Click);
            // 
            // lblTelefonoRipristino
            // 
            this.lblTelefonoRipristino.Location = new System.Drawing.Point(5, 16);
            this.lblTelefonoRipristino.Name = "lblTelefonoRipristino";
            this.lblTelefonoRipristino.Size = new System.Drawing.Size(235, 69);
            this.lblTelefonoRipristino.TabIndex = 1;
            this.lblTelefonoRipristino.Text = "_Questa attività consente di eliminare tutte le telefonate impostate per il ripri" +
                "stino di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.btnEliminaTelefonateAttivazione);
            this.ultraGroupBox3.Controls.Add(this.lblTelefonoAttivazione);
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 219);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox3.SupportThemes = false;
            this.ultraGroupBox3.TabIndex = 5;
            this.ultraGroupBox3.Text = "_Elimina telefonate di attivazione";
            // 
            // btnEliminaTelefonateAttivazione
            // 
            this.btnEliminaTelefonateAttivazione.Location = new System.Drawing.Point(12, 88);
            this.btnEliminaTelefonateAttivazione.Name = "btnEliminaTelefonateAttivazione";
            this.btnEliminaTelefonateAttivazione.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaTelefonateAttivazione.TabIndex = 2;
            this.btnEliminaTelefonateAttivazione.Text = "_Elimina";
            this.btnEliminaTelefonateAttivazione.UseVisualStyleBackColor = true;
            this.btnEliminaTelefonateAttivazione.Click += new System.EventHandler(this.btnEliminaTelefonateAttivazione_Click);
            // 
            // lblTelefonoAttivazione
            // 
            this.lblTelefonoAttivazione.Location = new System.Drawing.Point(5, 16);
            this.lblTelefonoAttivazione.Name = "lblTelefonoAttivazione";
            this.lblTelefonoAttivazione.Size = new System.Drawing.Size(235, 69);
            this.lblTelefonoAttivazione.TabIndex = 1;
            this.lblTelefonoAttivazione.Text = "_Questa attività consente di eliminare tutte le telefonate impostate per l\'attiva" +
                "zione di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.btnEliminaUsciteRipristino);
            this.ultraGroupBox4.Controls.Add(this.lblUsciteRipristino);
            this.ultraGroupBox4.Location = new System.Drawing.Point(280, 100);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(251, 119);
            this.ultraGroupBox4.SupportThemes = false;
            this.ultraGroupBox4.TabIndex = 4;
            this.ultraGroupBox4.Text = "_Elimina uscite di ripristino";
            // 
            // btnEliminaUsciteRipristino
            // 
            this.btnEliminaUsciteRipristino.Location = new System.Drawing.Point(8, 88);
            this.btnEliminaUsciteRipristino.Name = "btnEliminaUsciteRipristino";
            this.btnEliminaUsciteRipristino.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaUsciteRipristino.TabIndex = 2;
            this.btnEliminaUsciteRipristino.Text = "_Elimina";
            this.btnEliminaUsciteRipristino.UseVisualStyleBackColor = true;
            this.btnEliminaUsciteRipristino.Click += new System.EventHandler(this.btnEliminaUsciteRipristino_Click);
            // 
            // lblUsciteRipristino
            // 
            this.lblUsciteRipristino.Location = new System.Drawing.Point(5, 16);
            this.lblUsciteRipristino.Name = "lblUsciteRipristino";
            this.lblUsciteRipristino.Size = new System.Drawing.Size(235, 69);
            this.lblUsciteRipristino.TabIndex = 1;
            this.lblUsciteRipristino.Text = "_Questa attività consente di eliminare tutte le uscite impostate per il ripristin" +
                "o di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.btnEliminaUsciteAttivazione);
            this.ultraGroupBox2.Controls.Add(this.lblUsciteAttivazione);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 100);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(253, 119);
            this.ultraGroupBox2.SupportThemes = false;
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Text = "_Elimina uscite di attivazione";
            // 
            // btnEliminaUsciteAttivazione
            // 
            this.btnEliminaUsciteAttivazione.Location = new System.Drawing.Point(12, 88);
            this.btnEliminaUsciteAttivazione.Name = "btnEliminaUsciteAttivazione";
            this.btnEliminaUsciteAttivazione.Size = new System.Drawing.Size(75, 23);
            this.btnEliminaUsciteAttivazione.TabIndex = 2;
            this.btnEliminaUsciteAttivazione.Text = "_Elimina";
            this.btnEliminaUsciteAttivazione.UseVisualStyleBackColor = true;
            this.btnEliminaUsciteAttivazione.Click += new System.EventHandler(this.btnEliminaUsciteAttivazione_Click);
            // 
            // lblUsciteAttivazione
            // 
            this.lblUsciteAttivazione.Location = new System.Drawing.Point(5, 16);
            this.lblUsciteAttivazione.Name = "lblUsciteAttivazione";
            this.lblUsciteAttivazione.Size = new System.Drawing.Size(235, 69);
            this.lblUsciteAttivazione.TabIndex = 1;
            this.lblUsciteAttivazione.Text = "_Questa attività consente di eliminare tutte le uscite impostate per l\'attivazion" +
                "e di ogni evento.  Per procedere cliccare sul tasto \"Elimina\".";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btnRigenera);
            this.ultraGroupBox1.Controls.Add(this.lblInfoContactID);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(528, 87);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "_Reimposta dati avvisatore digitale di default ";
            // 
            // btnRigenera
            // 
            this.btnRigenera.Location = new System.Drawing.Point(12, 54);
            this.btnRigenera.Name = "btnRigenera";
            this.btnRigenera.Size = new System.Drawing.Size(136, 23);
            this.btnRigenera.TabIndex = 1;
            this.btnRigenera.Tag = "def1";
            this.btnRigenera.Text = "_Ripristina default";
            this.btnRigenera.UseVisualStyleBackColor = true;
            this.btnRigenera.Click += new System.EventHandler(this.btnRigenera_Click);
            // 
            // lblInfoContactID
            // 
            this.lblInfoContactID.Location = new System.Drawing.Point(6, 16);
            this.lblInfoContactID.Name = "lblInfoContactID";
            this.lblInfoContactID.Size = new System.Drawing.Size(516, 45);
            this.lblInfoContactID.TabIndex = 0;
            this.lblInfoContactID.Text = "_Questa attività consente di ripristinare i valori di default dell\'avvisatore dig" +
                "itale per tutti gli eventi. Per procedere cliccare sul tasto \"Ripristina default" +
                "\"";
            // 
            // Velrovel_FunzioniEventi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 1028);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_FunzioniEventi";
            this.Text = "_Funzioni Eventi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_FunzioniEventi_FormClosing);
            this.Load += new System.EventHandler(this.Living_FunzioniEventi_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
