// The members of Living_Timers5 that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinMaskedEdit.GlobalLocalization;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using globaldef;
using myLib;
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using static Centrale7.general;

namespace Centrale7
{
    partial class Living_Timers5
    {
        /// <summary>
        /// Builds and localizes a window for editing weekly timers: seven day boxes, each with two
        /// on/off time pairs, fifteen numbered exception boxes, each with a date range and on/off
        /// times, a group of partition check boxes and a three-button toolbar. The constructor runs
        /// InitializeComponent to create the controls, copies its arguments into fields and then
        /// calls impostaLingua, which depends on those fields. impostaLingua replaces designer
        /// placeholder texts with strings looked up in _DatiGlobali.StringheGlobali. It also uses
        /// _Cliente.Firmware, _Cliente.Modello and _ram.Descrizioni.aree to decide which exception
        /// and partition boxes show. InitializeComponent also wires the Load and FormClosing
        /// handlers.
        /// </summary>
        private void impostaLingua()
        {
            // Each text comes from CercaStringa with a numeric id and the shared table
            // _DatiGlobali.StringheGlobali. The three tooltips belong to the image-only toolbar
            // buttons, whose own Text stays the designer name.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            // The day-box ids follow the day constants declared below: 9014 plus the constant. For
            // example, MERCOLEDI is 3, so gbMercoledi gets 9017, and SABATO is 6, so gbSabato gets
            // 9020.
            gbDomenica.Text = myLib.StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0, true);
            gbLunedi.Text = myLib.StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0, true);
            gbMartedi.Text = myLib.StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0, true);
            gbMercoledi.Text = myLib.StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0, true);
            gbGiovedi.Text = myLib.StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0, true);
            gbVenerdi.Text = myLib.StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0, true);
            gbSabato.Text = myLib.StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0, true);
            // Only this one lookup runs for the off labels, and the thirteen lines after it copy
            // its result. It must stay first, or the copies would take the designer placeholder
            // "_Ora off" instead of the localized text.
            lbllunOff1.Text = myLib.StringheFunct.CercaStringa(9022, _DatiGlobali.StringheGlobali, 0, true);
            lblmarOff1.Text = lbllunOff1.Text;
            lblmerOff1.Text = lbllunOff1.Text;
            lblgioOff1.Text = lbllunOff1.Text;
            lblvenOff1.Text = lbllunOff1.Text;
            lblsabOff1.Text = lbllunOff1.Text;
            lbldomOff1.Text = lbllunOff1.Text;
            lbllunOff2.Text = lbllunOff1.Text;
            lblmarOff2.Text = lbllunOff1.Text;
            lblmerOff2.Text = lbllunOff1.Text;
            lblgioOff2.Text = lbllunOff1.Text;
            lblvenOff2.Text = lbllunOff1.Text;
            lblsabOff2.Text = lbllunOff1.Text;
            lbldomOff2.Text = lbllunOff1.Text;
            // The same single-lookup pattern serves the on labels with id 9021. All fourteen on
            // labels, both slots of every day, copy lbllunOn1.
            lbllunOn1.Text = myLib.StringheFunct.CercaStringa(9021, _DatiGlobali.StringheGlobali, 0, true);
            lblmarOn1.Text = lbllunOn1.Text;
            lblmerOn1.Text = lbllunOn1.Text;
            lblgioOn1.Text = lbllunOn1.Text;
            lblvenOn1.Text = lbllunOn1.Text;
            lblsabOn1.Text = lbllunOn1.Text;
            lbldomOn1.Text = lbllunOn1.Text;
            lbllunOn2.Text = lbllunOn1.Text;
            lblmarOn2.Text = lbllunOn1.Text;
            lblmerOn2.Text = lbllunOn1.Text;
            lblgioOn2.Text = lbllunOn1.Text;
            lblvenOn2.Text = lbllunOn1.Text;
            lblsabOn2.Text = lbllunOn1.Text;
            lbldomOn2.Text = lbllunOn1.Text;
            // The exception period labels share string 9345 and differ only in the third argument
            // (100 "from", 101 "to", 102 hour on, 103 hour off); all fifteen copies are taken from
            // the first, so changing one lookup changes all of them.
            lblPeriodoDa1.Text = myLib.StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 100, true);
            // Each label copies the one before it rather than lblPeriodoDa1. Moving a line above
            // its source would copy the designer text "periodo_attivazione" down the rest of the
            // chain.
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
            lblPeriodoA1.Text = myLib.StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 101, true);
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
            lblOraOn1.Text = myLib.StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 102, true);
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
            lblOraOff1.Text = myLib.StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 103, true);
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
            // This caption belongs to the expandable box whose inner panel holds all fifteen
            // exception boxes and gbAree.
            ultraExpandableGroupBox1.Text = myLib.StringheFunct.CercaStringa(9891, _DatiGlobali.StringheGlobali, 0, true);
            // Each exception box gets the same localized caption followed by its own number, 1 to
            // 15.
            gbExc1.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            gbExc2.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            gbExc3.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            gbExc4.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            gbExc5.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            gbExc6.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 6";
            gbExc7.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 7";
            gbExc8.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 8";
            gbExc9.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 9";
            gbExc10.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 10";
            gbExc11.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 11";
            gbExc12.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 12";
            gbExc13.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 13";
            gbExc14.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 14";
            gbExc15.Text = myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 15";
            // This label sits beside tbDescr, which the designer limits to 16 characters.
            lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            // This is a scratch reference reused by both loops below for each Find result. It is
            // cleared after every use and keeps nothing once the method returns.
            UltraGroupBox ultraGroupBox = null;
            // Firmware 1.0, 2.0 and 2.1 show only exception periods 1 to 5; any other firmware
            // also shows 6 to 15. Only the first three characters of the firmware string are
            // compared, so it must hold at least three characters or Substring throws.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // The byte counter runs 6 to 15 and stops when it reaches 16, well inside the byte
                // range. On the first pass the name built is "gbExc6".
                for (byte b = 6; b <= 15; b = (byte)(b + 1))
                {
                    // Find is not recursive, so gbExc6 to gbExc15 must be direct children of
                    // ultraExpandableGroupBoxPanel1; a missing name leaves an empty array and [0]
                    // throws.
                    ultraGroupBox = (UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + b.ToString(), false)[0];
                    // Boxes 1 to 5 are never touched here and keep the designer default of
                    // visible. This branch therefore ends with all fifteen boxes shown.
                    ultraGroupBox.Visible = true;
                    // Clearing the reference is not needed for the next pass, because Find
                    // reassigns it at the top of each iteration.
                    ultraGroupBox = null;
                }
            }
            else
            {
                // The hidden exception boxes keep whatever values they hold; only their visibility
                // changes here.
                for (byte b2 = 6; b2 <= 15; b2 = (byte)(b2 + 1))
                {
                    // A firmware string such as "2.1x" gives the prefix "2.1" and reaches this
                    // branch, so gbExc6 to gbExc15 are hidden.
                    ultraGroupBox = (UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + b2.ToString(), false)[0];
                    ultraGroupBox.Visible = false;
                    ultraGroupBox = null;
                }
            }
            // The caption is set before the firmware check, so gbAree always carries localized
            // text even when it stays hidden.
            gbAree.Text = myLib.StringheFunct.CercaStringa(9898, _DatiGlobali.StringheGlobali, 0, true);
            // The partition selector exists only on firmware newer than the listed releases (1.0
            // through 5.1); on those older releases the whole group is hidden.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
            {
                // The model decides how many partitions are labelled: models 0 and 3 show 5, model
                // 1 shows 10, model 2 shows 15. For any other model no case matches, so the labels
                // keep their designer text and all fifteen stay visible while gbAree is still
                // shown.
                switch (_Cliente.Modello)
                {
                    // Each check box's designer Tag holds its zero-based slot as a string,
                    // matching the aree index read here. For example, uceArea1 has Tag "0" and
                    // shows aree[0], and uceArea5 has Tag "4" and shows aree[4].
                    case 3:
                        // aree must hold at least as many entries as the model uses (5, 10 or 15),
                        // since each index is read directly.
                        uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                        // Boxes 6 to 15 keep their designer text "_Area n" but are hidden, so the
                        // five-partition models never show them.
                        uceArea6.Visible = false;
                        uceArea7.Visible = false;
                        uceArea8.Visible = false;
                        uceArea9.Visible = false;
                        uceArea10.Visible = false;
                        uceArea11.Visible = false;
                        uceArea12.Visible = false;
                        uceArea13.Visible = false;
                        uceArea14.Visible = false;
                        uceArea15.Visible = false;
                        break;
                    // This case does exactly the same as case 3: it labels five partitions and
                    // hides the other ten.
                    case 0:
                        uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceArea6.Visible = false;
                        uceArea7.Visible = false;
                        uceArea8.Visible = false;
                        uceArea9.Visible = false;
                        uceArea10.Visible = false;
                        uceArea11.Visible = false;
                        uceArea12.Visible = false;
                        uceArea13.Visible = false;
                        uceArea14.Visible = false;
                        uceArea15.Visible = false;
                        break;
                    // Model 1 labels ten partitions, up to uceArea10 with aree[9], and leaves the
                    // third column hidden.
                    case 1:
                        uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                        // Boxes hidden for a smaller model are never shown again here, so a later
                        // call for a larger model would not restore them.
                        uceArea11.Visible = false;
                        uceArea12.Visible = false;
                        uceArea13.Visible = false;
                        uceArea14.Visible = false;
                        uceArea15.Visible = false;
                        break;
                    // Model 2 is the only case that labels all fifteen partitions and hides none.
                    case 2:
                        uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;
                        uceArea11.Text = _ram.Descrizioni.aree[10].descrizione;
                        uceArea12.Text = _ram.Descrizioni.aree[11].descrizione;
                        uceArea13.Text = _ram.Descrizioni.aree[12].descrizione;
                        uceArea14.Text = _ram.Descrizioni.aree[13].descrizione;
                        uceArea15.Text = _ram.Descrizioni.aree[14].descrizione;
                        break;
                }
                // The designer starts gbAree hidden, and in this method this line is the only
                // place that shows it. Any firmware whose prefix is not one of the seven listed,
                // for example "6.0", reaches it.
                gbAree.Visible = true;
            }
            else
            {
                // Firmware "5.1", for example, lands here. The partition boxes are still never
                // labelled from aree in that case.
                gbAree.Visible = false;
            }
        }

        /// <summary>
        /// components starts null and InitializeComponent here never assigns it, so only
        /// base.Dispose runs. The child controls are released by the base class through the form's
        /// Controls tree.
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
        /// Builds the control tree. pnlMain, which is docked to fill and scrolls, holds toolStrip1,
        /// panel1 with the description box and day boxes at y 25, and panel2 at y 271. panel2 holds
        /// the expandable box whose panel contains gbExc1 to gbExc15 and gbAree. Every container is
        /// suspended before it is filled and resumed at the end, so layout runs once. The exception
        /// boxes form rows of three: box n goes to column (n-1)%3 (x 9, 221 or 434) and row
        /// (n-1)/3. For example, gbExc8 is at (221, 193). impostaLingua finds these boxes by the
        /// Name values set here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Timers5));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbGiovedi = new Infragistics.Win.Misc.UltraGroupBox();
            this.gioOff2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblgioOff2 = new System.Windows.Forms.Label();
            this.gioOn2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblgioOn2 = new System.Windows.Forms.Label();
            this.gioOff1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.gioOn1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblgioOff1 = new System.Windows.Forms.Label();
            this.lblgioOn1 = new System.Windows.Forms.Label();
            this.gbMercoledi = new Infragistics.Win.Misc.UltraGroupBox();
            this.merOff2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblmerOff2 = new System.Windows.Forms.Label();
            this.merOn2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblmerOn2 = new System.Windows.Forms.Label();
            this.merOff1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.merOn1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblmerOff1 = new System.Windows.Forms.Label();
            this.lblmerOn1 = new System.Windows.Forms.Label();
            this.gbMartedi = new Infragistics.Win.Misc.UltraGroupBox();
            this.marOff2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblmarOff2 = new System.Windows.Forms.Label();
            this.marOn2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblmarOn2 = new System.Windows.Forms.Label();
            this.marOff1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.marOn1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblmarOff1 = new System.Windows.Forms.Label();
            this.lblmarOn1 = new System.Windows.Forms.Label();
            this.gbLunedi = new Infragistics.Win.Misc.UltraGroupBox();
            this.lunOff2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lbllunOff2 = new System.Windows.Forms.Label();
            this.lunOn2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lbllunOn2 = new System.Windows.Forms.Label();
            this.lunOff1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lunOn1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lbllunOff1 = new System.Windows.Forms.Label();
            this.lbllunOn1 = new System.Windows.Forms.Label();
            this.gbVenerdi = new Infragistics.Win.Misc.UltraGroupBox();
            this.venOff2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblvenOff2 = new System.Windows.Forms.Label();
            this.venOn2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblvenOn2 = new System.Windows.Forms.Label();
            this.venOff1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.venOn1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblvenOff1 = new System.Windows.Forms.Label();
            this.lblvenOn1 = new System.Windows.Forms.Label();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.gbSabato = new Infragistics.Win.Misc.UltraGroupBox();
            this.sabOff2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblsabOff2 = new System.Windows.Forms.Label();
            this.sabOn2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblsabOn2 = new System.Windows.Forms.Label();
            this.sabOff1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.sabOn1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblsabOff1 = new System.Windows.Forms.Label();
            this.lblsabOn1 = new System.Windows.Forms.Label();
            this.gbDomenica = new Infragistics.Win.Misc.UltraGroupBox();
            this.domOff2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lbldomOff2 = new System.Windows.Forms.Label();
            this.domOn2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lbldomOn2 = new System.Windows.Forms.Label();
            this.domOff1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.domOn1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lbldomOff1 = new System.Windows.Forms.Label();
            this.lbldomOn1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.gbAree = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceArea15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbGiovedi)).BeginInit();
            this.gbGiovedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMercoledi)).BeginInit();
            this.gbMercoledi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMartedi)).BeginInit();
            this.gbMartedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbLunedi)).BeginInit();
            this.gbLunedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbVenerdi)).BeginInit();
            this.gbVenerdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSabato)).BeginInit();
            this.gbSabato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDomenica)).BeginInit();
            this.gbDomenica.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAree)).BeginInit();
            this.gbAree.SuspendLayout();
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
            this.panel1.Controls.Add(this.gbGiovedi);
            this.panel1.Controls.Add(this.gbMercoledi);
            this.panel1.Controls.Add(this.gbMartedi);
            this.panel1.Controls.Add(this.gbLunedi);
            this.panel1.Controls.Add(this.gbVenerdi);
            this.panel1.Controls.Add(this.tbDescr);
            this.panel1.Controls.Add(this.lbDescr);
            this.panel1.Controls.Add(this.gbSabato);
            this.panel1.Controls.Add(this.gbDomenica);
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 245);
            this.panel1.TabIndex = 1;
            // 
            // gbGiovedi
            // 
            this.gbGiovedi.Controls.Add(this.gioOff2);
            this.gbGiovedi.Controls.Add(this.lblgioOff2);
            this.gbGiovedi.Controls.Add(this.gioOn2);
            this.gbGiovedi.Controls.Add(this.lblgioOn2);
            this.gbGiovedi.Controls.Add(this.gioOff1);
            this.gbGiovedi.Controls.Add(this.gioOn1);
            this.gbGiovedi.Controls.Add(this.lblgioOff1);
            this.gbGiovedi.Controls.Add(this.lblgioOn1);
            this.gbGiovedi.Location = new System.Drawing.Point(486, 36);
            this.gbGiovedi.Name = "gbGiovedi";
            this.gbGiovedi.Size = new System.Drawing.Size(150, 100);
            this.gbGiovedi.SupportThemes = false;
            this.gbGiovedi.TabIndex = 4;
            this.gbGiovedi.Text = "_Giovedì";
            // 
            // gioOff2
            // 
            this.gioOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.gioOff2.InputMask = "hh.mm";
            this.gioOff2.Location = new System.Drawing.Point(104, 70);
            this.gioOff2.Name = "gioOff2";
            this.gioOff2.Size = new System.Drawing.Size(35, 20);
            this.gioOff2.TabIndex = 4;
            this.gioOff2.Text = "ultraMaskedEdit1";
            // 
            // lblgioOff2
            // 
            this.lblgioOff2.AutoSize = true;
            this.lblgioOff2.Location = new System.Drawing.Point(74, 56);
            this.lblgioOff2.Name = "lblgioOff2";
            this.lblgioOff2.Size = new System.Drawing.Size(45, 13);
            this.lblgioOff2.TabIndex = 8;
            this.lblgioOff2.Text = "_Ora off";
            // 
            // gioOn2
            // 
            this.gioOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.gioOn2.InputMask = "hh.mm";
            this.gioOn2.Location = new System.Drawing.Point(31, 70);
            this.gioOn2.Name = "gioOn2";
            this.gioOn2.Size = new System.Drawing.Size(35, 20);
            this.gioOn2.TabIndex = 3;
            this.gioOn2.Text = "ultraMaskedEdit10";
            // 
            // lblgioOn2
            // 
            this.lblgioOn2.AutoSize = true;
            this.lblgioOn2.Location = new System.Drawing.Point(5, 56);
            this.lblgioOn2.Name = "lblgioOn2";
            this.lblgioOn2.Size = new System.Drawing.Size(45, 13);
            this.lblgioOn2.TabIndex = 7;
            this.lblgioOn2.Text = "_Ora on";
            // 
            // gioOff1
            // 
            this.gioOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.gioOff1.InputMask = "hh.mm";
            this.gioOff1.Location = new System.Drawing.Point(104, 33);
            this.gioOff1.Name = "gioOff1";
            this.gioOff1.Size = new System.Drawing.Size(35, 20);
            this.gioOff1.TabIndex = 2;
            this.gioOff1.Text = "ultraMaskedEdit1";
            // 
            // gioOn1
            // 
            this.gioOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.gioOn1.InputMask = "hh.mm";
            this.gioOn1.Location = new System.Drawing.Point(32, 33);
            this.gioOn1.Name = "gioOn1";
            this.gioOn1.Size = new System.Drawing.Size(35, 20);
            this.gioOn1.TabIndex = 1;
            this.gioOn1.Text = "ultraMaskedEdit1";
            // 
            // lblgioOff1
            // 
            this.lblgioOff1.AutoSize = true;
            this.lblgioOff1.Location = new System.Drawing.Point(74, 19);
            this.lblgioOff1.Name = "lblgioOff1";
            this.lblgioOff1.Size = new System.Drawing.Size(45, 13);
            this.lblgioOff1.TabIndex = 6;
            this.lblgioOff1.Text = "_Ora off";
            // 
            // lblgioOn1
            // 
            this.lblgioOn1.AutoSize = true;
            this.lblgioOn1.Location = new System.Drawing.Point(5, 19);
            this.lblgioOn1.Name = "lblgioOn1";
            this.lblgioOn1.Size = new System.Drawing.Size(45, 13);
            this.lblgioOn1.TabIndex = 5;
            this.lblgioOn1.Text = "_Ora on";
            // 
            // gbMercoledi
            // 
            this.gbMercoledi.Controls.Add(this.merOff2);
            this.gbMercoledi.Controls.Add(this.lblmerOff2);
            this.gbMercoledi.Controls.Add(this.merOn2);
            this.gbMercoledi.Controls.Add(this.lblmerOn2);
            this.gbMercoledi.Controls.Add(this.merOff1);
            this.gbMercoledi.Controls.Add(this.merOn1);
            this.gbMercoledi.Controls.Add(this.lblmerOff1);
            this.gbMercoledi.Controls.Add(this.lblmerOn1);
            this.gbMercoledi.Location = new System.Drawing.Point(328, 36);
            this.gbMercoledi.Name = "gbMercoledi";
            this.gbMercoledi.Size = new System.Drawing.Size(150, 100);
            this.gbMercoledi.SupportThemes = false;
            this.gbMercoledi.TabIndex = 3;
            this.gbMercoledi.Text = "_Mercoledì";
            // 
            // merOff2
            // 
            this.merOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.merOff2.InputMask = "hh.mm";
            this.merOff2.Location = new System.Drawing.Point(104, 70);
            this.merOff2.Name = "merOff2";
            this.merOff2.Size = new System.Drawing.Size(35, 20);
            this.merOff2.TabIndex = 4;
            this.merOff2.Text = "ultraMaskedEdit1";
            // 
            // lblmerOff2
            // 
            this.lblmerOff2.AutoSize = true;
            this.lblmerOff2.Location = new System.Drawing.Point(74, 56);
            this.lblmerOff2.Name = "lblmerOff2";
            this.lblmerOff2.Size = new System.Drawing.Size(45, 13);
            this.lblmerOff2.TabIndex = 8;
            this.lblmerOff2.Text = "_Ora off";
            // 
            // merOn2
            // 
            this.merOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.merOn2.InputMask = "hh.mm";
            this.merOn2.Location = new System.Drawing.Point(31, 70);
            this.merOn2.Name = "merOn2";
            this.merOn2.Size = new System.Drawing.Size(35, 20);
            this.merOn2.TabIndex = 3;
            this.merOn2.Text = "ultraMaskedEdit8";
            // 
            // lblmerOn2
            // 
            this.lblmerOn2.AutoSize = true;
            this.lblmerOn2.Location = new System.Drawing.Point(5, 56);
            this.lblmerOn2.Name = "lblmerOn2";
            this.lblmerOn2.Size = new System.Drawing.Size(45, 13);
            this.lblmerOn2.TabIndex = 7;
            this.lblmerOn2.Text = "_Ora on";
            // 
            // merOff1
            // 
            this.merOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.merOff1.InputMask = "hh.mm";
            this.merOff1.Location = new System.Drawing.Point(104, 33);
            this.merOff1.Name = "merOff1";
            this.merOff1.Size = new System.Drawing.Size(35, 20);
            this.merOff1.TabIndex = 2;
            this.merOff1.Text = "ultraMaskedEdit1";
            // 
            // merOn1
            // 
            this.merOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.merOn1.InputMask = "hh.mm";
            this.merOn1.Location = new System.Drawing.Point(32, 33);
            this.merOn1.Name = "merOn1";
            this.merOn1.Size = new System.Drawing.Size(35, 20);
            this.merOn1.TabIndex = 1;
            this.merOn1.Text = "ultraMaskedEdit1";
            // 
            // lblmerOff1
            // 
            this.lblmerOff1.AutoSize = true;
            this.lblmerOff1.Location = new System.Drawing.Point(74, 19);
            this.lblmerOff1.Name = "lblmerOff1";
            this.lblmerOff1.Size = new System.Drawing.Size(45, 13);
            this.lblmerOff1.TabIndex = 6;
            this.lblmerOff1.Text = "_Ora off";
            // 
            // lblmerOn1
            // 
            this.lblmerOn1.AutoSize = true;
            this.lblmerOn1.Location = new System.Drawing.Point(5, 19);
            this.lblmerOn1.Name = "lblmerOn1";
            this.lblmerOn1.Size = new System.Drawing.Size(45, 13);
            this.lblmerOn1.TabIndex = 5;
            this.lblmerOn1.Text = "_Ora on";
            // 
            // gbMartedi
            // 
            this.gbMartedi.Controls.Add(this.marOff2);
            this.gbMartedi.Controls.Add(this.lblmarOff2);
            this.gbMartedi.Controls.Add(this.marOn2);
            this.gbMartedi.Controls.Add(this.lblmarOn2);
            this.gbMartedi.Controls.Add(this.marOff1);
            this.gbMartedi.Controls.Add(this.marOn1);
            this.gbMartedi.Controls.Add(this.lblmarOff1);
            this.gbMartedi.Controls.Add(this.lblmarOn1);
            this.gbMartedi.Location = new System.Drawing.Point(170, 36);
            this.gbMartedi.Name = "gbMartedi";
            this.gbMartedi.Size = new System.Drawing.Size(150, 100);
            this.gbMartedi.SupportThemes = false;
            this.gbMartedi.TabIndex = 2;
            this.gbMartedi.Text = "_Martedì";
            // 
            // marOff2
            // 
            this.marOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.marOff2.InputMask = "hh.mm";
            this.marOff2.Location = new System.Drawing.Point(104, 70);
            this.marOff2.Name = "marOff2";
            this.marOff2.Size = new System.Drawing.Size(35, 20);
            this.marOff2.TabIndex = 4;
            this.marOff2.Text = "ultraMaskedEdit1";
            // 
            // lblmarOff2
            // 
            this.lblmarOff2.AutoSize = true;
            this.lblmarOff2.Location = new System.Drawing.Point(74, 56);
            this.lblmarOff2.Name = "lblmarOff2";
            this.lblmarOff2.Size = new System.Drawing.Size(45, 13);
            this.lblmarOff2.TabIndex = 8;
            this.lblmarOff2.Text = "_Ora off";
            // 
            // marOn2
            // 
            this.marOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.marOn2.InputMask = "hh.mm";
            this.marOn2.Location = new System.Drawing.Point(31, 70);
            this.marOn2.Name = "marOn2";
            this.marOn2.Size = new System.Drawing.Size(35, 20);
            this.marOn2.TabIndex = 3;
            this.marOn2.Text = "ultraMaskedEdit6";
            // 
            // lblmarOn2
            // 
            this.lblmarOn2.AutoSize = true;
            this.lblmarOn2.Location = new System.Drawing.Point(5, 56);
            this.lblmarOn2.Name = "lblmarOn2";
            this.lblmarOn2.Size = new System.Drawing.Size(45, 13);
            this.lblmarOn2.TabIndex = 7;
            this.lblmarOn2.Text = "_Ora on";
            // 
            // marOff1
            // 
            this.marOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.marOff1.InputMask = "hh.mm";
            this.marOff1.Location = new System.Drawing.Point(104, 33);
            this.marOff1.Name = "marOff1";
            this.marOff1.Size = new System.Drawing.Size(35, 20);
            this.marOff1.TabIndex = 2;
            this.marOff1.Text = "ultraMaskedEdit1";
            // 
            // marOn1
            // 
            this.marOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.marOn1.InputMask = "hh.mm";
            this.marOn1.Location = new System.Drawing.Point(32, 33);
            this.marOn1.Name = "marOn1";
            this.marOn1.Size = new System.Drawing.Size(35, 20);
            this.marOn1.TabIndex = 1;
            this.marOn1.Text = "ultraMaskedEdit1";
            // 
            // lblmarOff1
            // 
            this.lblmarOff1.AutoSize = true;
            this.lblmarOff1.Location = new System.Drawing.Point(74, 19);
            this.lblmarOff1.Name = "lblmarOff1";
            this.lblmarOff1.Size = new System.Drawing.Size(45, 13);
            this.lblmarOff1.TabIndex = 6;
            this.lblmarOff1.Text = "_Ora off";
            // 
            // lblmarOn1
            // 
            this.lblmarOn1.AutoSize = true;
            this.lblmarOn1.Location = new System.Drawing.Point(5, 19);
            this.lblmarOn1.Name = "lblmarOn1";
            this.lblmarOn1.Size = new System.Drawing.Size(45, 13);
            this.lblmarOn1.TabIndex = 5;
            this.lblmarOn1.Text = "_Ora on";
            // 
            // gbLunedi
            // 
            this.gbLunedi.Controls.Add(this.lunOff2);
            this.gbLunedi.Controls.Add(this.lbllunOff2);
            this.gbLunedi.Controls.Add(this.lunOn2);
            this.gbLunedi.Controls.Add(this.lbllunOn2);
            this.gbLunedi.Controls.Add(this.lunOff1);
            this.gbLunedi.Controls.Add(this.lunOn1);
            this.gbLunedi.Controls.Add(this.lbllunOff1);
            this.gbLunedi.Controls.Add(this.lbllunOn1);
            this.gbLunedi.Location = new System.Drawing.Point(12, 36);
            this.gbLunedi.Name = "gbLunedi";
            this.gbLunedi.Size = new System.Drawing.Size(150, 100);
            this.gbLunedi.SupportThemes = false;
            this.gbLunedi.TabIndex = 1;
            this.gbLunedi.Text = "_Lunedì";
            // 
            // lunOff2
            // 
            this.lunOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.lunOff2.InputMask = "hh.mm";
            this.lunOff2.Location = new System.Drawing.Point(104, 70);
            this.lunOff2.Name = "lunOff2";
            this.lunOff2.Size = new System.Drawing.Size(35, 20);
            this.lunOff2.TabIndex = 4;
            this.lunOff2.Text = "ultraMaskedEdit1";
            // 
            // lbllunOff2
            // 
            this.lbllunOff2.AutoSize = true;
            this.lbllunOff2.Location = new System.Drawing.Point(74, 56);
            this.lbllunOff2.Name = "lbllunOff2";
            this.lbllunOff2.Size = new System.Drawing.Size(45, 13);
            this.lbllunOff2.TabIndex = 8;
            this.lbllunOff2.Text = "_Ora off";
            // 
            // lunOn2
            // 
            this.lunOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.lunOn2.InputMask = "hh.mm";
            this.lunOn2.Location = new System.Drawing.Point(31, 70);
            this.lunOn2.Name = "lunOn2";
            this.lunOn2.Size = new System.Drawing.Size(35, 20);
            this.lunOn2.TabIndex = 3;
            this.lunOn2.Text = "ultraMaskedEdit4";
            // 
            // lbllunOn2
            // 
            this.lbllunOn2.AutoSize = true;
            this.lbllunOn2.Location = new System.Drawing.Point(5, 56);
            this.lbllunOn2.Name = "lbllunOn2";
            this.lbllunOn2.Size = new System.Drawing.Size(45, 13);
            this.lbllunOn2.TabIndex = 7;
            this.lbllunOn2.Text = "_Ora on";
            // 
            // lunOff1
            // 
            this.lunOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.lunOff1.InputMask = "hh.mm";
            this.lunOff1.Location = new System.Drawing.Point(104, 35);
            this.lunOff1.Name = "lunOff1";
            this.lunOff1.Size = new System.Drawing.Size(35, 20);
            this.lunOff1.TabIndex = 2;
            this.lunOff1.Text = "ultraMaskedEdit1";
            // 
            // lunOn1
            // 
            this.lunOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.lunOn1.InputMask = "hh.mm";
            this.lunOn1.Location = new System.Drawing.Point(32, 33);
            this.lunOn1.Name = "lunOn1";
            this.lunOn1.Size = new System.Drawing.Size(35, 20);
            this.lunOn1.TabIndex = 1;
            this.lunOn1.Text = "ultraMaskedEdit1";
            // 
            // lbllunOff1
            // 
            this.lbllunOff1.AutoSize = true;
            this.lbllunOff1.Location = new System.Drawing.Point(74, 19);
            this.lbllunOff1.Name = "lbllunOff1";
            this.lbllunOff1.Size = new System.Drawing.Size(45, 13);
            this.lbllunOff1.TabIndex = 6;
            this.lbllunOff1.Text = "_Ora off";
            // 
            // lbllunOn1
            // 
            this.lbllunOn1.AutoSize = true;
            this.lbllunOn1.Location = new System.Drawing.Point(5, 19);
            this.lbllunOn1.Name = "lbllunOn1";
            this.lbllunOn1.Size = new System.Drawing.Size(45, 13);
            this.lbllunOn1.TabIndex = 5;
            this.lbllunOn1.Text = "_Ora on";
            // 
            // gbVenerdi
            // 
            this.gbVenerdi.Controls.Add(this.venOff2);
            this.gbVenerdi.Controls.Add(this.lblvenOff2);
            this.gbVenerdi.Controls.Add(this.venOn2);
            this.gbVenerdi.Controls.Add(this.lblvenOn2);
            this.gbVenerdi.Controls.Add(this.venOff1);
            this.gbVenerdi.Controls.Add(this.venOn1);
            this.gbVenerdi.Controls.Add(this.lblvenOff1);
            this.gbVenerdi.Controls.Add(this.lblvenOn1);
            this.gbVenerdi.Location = new System.Drawing.Point(12, 138);
            this.gbVenerdi.Name = "gbVenerdi";
            this.gbVenerdi.Size = new System.Drawing.Size(150, 100);
            this.gbVenerdi.SupportThemes = false;
            this.gbVenerdi.TabIndex = 5;
            this.gbVenerdi.Text = "_Venerdì";
            // 
            // venOff2
            // 
            this.venOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.venOff2.InputMask = "hh.mm";
            this.venOff2.Location = new System.Drawing.Point(104, 70);
            this.venOff2.Name = "venOff2";
            this.venOff2.Size = new System.Drawing.Size(35, 20);
            this.venOff2.TabIndex = 4;
            this.venOff2.Text = "ultraMaskedEdit1";
            // 
            // lblvenOff2
            // 
            this.lblvenOff2.AutoSize = true;
            this.lblvenOff2.Location = new System.Drawing.Point(74, 56);
            this.lblvenOff2.Name = "lblvenOff2";
            this.lblvenOff2.Size = new System.Drawing.Size(45, 13);
            this.lblvenOff2.TabIndex = 8;
            this.lblvenOff2.Text = "_Ora off";
            // 
            // venOn2
            // 
            this.venOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.venOn2.InputMask = "hh.mm";
            this.venOn2.Location = new System.Drawing.Point(31, 70);
            this.venOn2.Name = "venOn2";
            this.venOn2.Size = new System.Drawing.Size(35, 20);
            this.venOn2.TabIndex = 3;
            this.venOn2.Text = "ultraMaskedEdit1";
            // 
            // lblvenOn2
            // 
            this.lblvenOn2.AutoSize = true;
            this.lblvenOn2.Location = new System.Drawing.Point(5, 56);
            this.lblvenOn2.Name = "lblvenOn2";
            this.lblvenOn2.Size = new System.Drawing.Size(45, 13);
            this.lblvenOn2.TabIndex = 7;
            this.lblvenOn2.Text = "_Ora on";
            // 
            // venOff1
            // 
            this.venOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.venOff1.InputMask = "hh.mm";
            this.venOff1.Location = new System.Drawing.Point(104, 33);
            this.venOff1.Name = "venOff1";
            this.venOff1.Size = new System.Drawing.Size(35, 20);
            this.venOff1.TabIndex = 2;
            this.venOff1.Text = "ultraMaskedEdit1";
            // 
            // venOn1
            // 
            this.venOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.venOn1.InputMask = "hh.mm";
            this.venOn1.Location = new System.Drawing.Point(32, 33);
            this.venOn1.Name = "venOn1";
            this.venOn1.Size = new System.Drawing.Size(35, 20);
            this.venOn1.TabIndex = 1;
            this.venOn1.Text = "ultraMaskedEdit1";
            // 
            // lblvenOff1
            // 
            this.lblvenOff1.AutoSize = true;
            this.lblvenOff1.Location = new System.Drawing.Point(74, 19);
            this.lblvenOff1.Name = "lblvenOff1";
            this.lblvenOff1.Size = new System.Drawing.Size(45, 13);
            this.lblvenOff1.TabIndex = 6;
            this.lblvenOff1.Text = "_Ora off";
            // 
            // lblvenOn1
            // 
            this.lblvenOn1.AutoSize = true;
            this.lblvenOn1.Location = new System.Drawing.Point(5, 19);
            this.lblvenOn1.Name = "lblvenOn1";
            this.lblvenOn1.Size = new System.Drawing.Size(45, 13);
            this.lblvenOn1.TabIndex = 5;
            this.lblvenOn1.Text = "_Ora on";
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
            this.lbDescr.Text = "_Descrizione";
            // 
            // gbSabato
            // 
            this.gbSabato.Controls.Add(this.sabOff2);
            this.gbSabato.Controls.Add(this.lblsabOff2);
            this.gbSabato.Controls.Add(this.sabOn2);
            this.gbSabato.Controls.Add(this.lblsabOn2);
            this.gbSabato.Controls.Add(this.sabOff1);
            this.gbSabato.Controls.Add(this.sabOn1);
            this.gbSabato.Controls.Add(this.lblsabOff1);
            this.gbSabato.Controls.Add(this.lblsabOn1);
            this.gbSabato.Location = new System.Drawing.Point(170, 138);
            this.gbSabato.Name = "gbSabato";
            this.gbSabato.Size = new System.Drawing.Size(150, 100);
            this.gbSabato.SupportThemes = false;
            this.gbSabato.TabIndex = 6;
            this.gbSabato.Text = "_Sabato";
            // 
            // sabOff2
            // 
            this.sabOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.sabOff2.InputMask = "hh.mm";
            this.sabOff2.Location = new System.Drawing.Point(104, 70);
            this.sabOff2.Name = "sabOff2";
            this.sabOff2.Size = new System.Drawing.Size(35, 20);
            this.sabOff2.TabIndex = 4;
            this.sabOff2.Text = "ultraMaskedEdit1";
            // 
            // lblsabOff2
            // 
            this.lblsabOff2.AutoSize = true;
            this.lblsabOff2.Location = new System.Drawing.Point(74, 56);
            this.lblsabOff2.Name = "lblsabOff2";
            this.lblsabOff2.Size = new System.Drawing.Size(45, 13);
            this.lblsabOff2.TabIndex = 8;
            this.lblsabOff2.Text = "_Ora off";
            // 
            // sabOn2
            // 
            this.sabOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.sabOn2.InputMask = "hh.mm";
            this.sabOn2.Location = new System.Drawing.Point(31, 70);
            this.sabOn2.Name = "sabOn2";
            this.sabOn2.Size = new System.Drawing.Size(35, 20);
            this.sabOn2.TabIndex = 3;
            this.sabOn2.Text = "ultraMaskedEdit12";
            // 
            // lblsabOn2
            // 
            this.lblsabOn2.AutoSize = true;
            this.lblsabOn2.Location = new System.Drawing.Point(5, 56);
            this.lblsabOn2.Name = "lblsabOn2";
            this.lblsabOn2.Size = new System.Drawing.Size(45, 13);
            this.lblsabOn2.TabIndex = 7;
            this.lblsabOn2.Text = "_Ora on";
            // 
            // sabOff1
            // 
            this.sabOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.sabOff1.InputMask = "hh.mm";
            this.sabOff1.Location = new System.Drawing.Point(104, 33);
            this.sabOff1.Name = "sabOff1";
            this.sabOff1.Size = new System.Drawing.Size(35, 20);
            this.sabOff1.TabIndex = 2;
            this.sabOff1.Text = "ultraMaskedEdit1";
            // 
            // sabOn1
            // 
            this.sabOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.sabOn1.InputMask = "hh.mm";
            this.sabOn1.Location = new System.Drawing.Point(32, 33);
            this.sabOn1.Name = "sabOn1";
            this.sabOn1.Size = new System.Drawing.Size(35, 20);
            this.sabOn1.TabIndex = 1;
            this.sabOn1.Text = "ultraMaskedEdit1";
            // 
            // lblsabOff1
            // 
            this.lblsabOff1.AutoSize = true;
            this.lblsabOff1.Location = new System.Drawing.Point(74, 19);
            this.lblsabOff1.Name = "lblsabOff1";
            this.lblsabOff1.Size = new System.Drawing.Size(45, 13);
            this.lblsabOff1.TabIndex = 6;
            this.lblsabOff1.Text = "_Ora off";
            // 
            // lblsabOn1
            // 
            this.lblsabOn1.AutoSize = true;
            this.lblsabOn1.Location = new System.Drawing.Point(5, 19);
            this.lblsabOn1.Name = "lblsabOn1";
            this.lblsabOn1.Size = new System.Drawing.Size(45, 13);
            this.lblsabOn1.TabIndex = 5;
            this.lblsabOn1.Text = "_Ora on";
            // 
            // gbDomenica
            // 
            this.gbDomenica.Controls.Add(this.domOff2);
            this.gbDomenica.Controls.Add(this.lbldomOff2);
            this.gbDomenica.Controls.Add(this.domOn2);
            this.gbDomenica.Controls.Add(this.lbldomOn2);
            this.gbDomenica.Controls.Add(this.domOff1);
            this.gbDomenica.Controls.Add(this.domOn1);
            this.gbDomenica.Controls.Add(this.lbldomOff1);
            this.gbDomenica.Controls.Add(this.lbldomOn1);
            this.gbDomenica.Location = new System.Drawing.Point(328, 138);
            this.gbDomenica.Name = "gbDomenica";
            this.gbDomenica.Size = new System.Drawing.Size(150, 100);
            this.gbDomenica.SupportThemes = false;
            this.gbDomenica.TabIndex = 7;
            this.gbDomenica.Text = "_Domenica";
            // 
            // domOff2
            // 
            this.domOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.domOff2.InputMask = "hh.mm";
            this.domOff2.Location = new System.Drawing.Point(104, 70);
            this.domOff2.Name = "domOff2";
            this.domOff2.Size = new System.Drawing.Size(35, 20);
            this.domOff2.TabIndex = 4;
            this.domOff2.Text = "ultraMaskedEdit1";
            // 
            // lbldomOff2
            // 
            this.lbldomOff2.AutoSize = true;
            this.lbldomOff2.Location = new System.Drawing.Point(74, 56);
            this.lbldomOff2.Name = "lbldomOff2";
            this.lbldomOff2.Size = new System.Drawing.Size(45, 13);
            this.lbldomOff2.TabIndex = 8;
            this.lbldomOff2.Text = "_Ora off";
            // 
            // domOn2
            // 
            this.domOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.domOn2.InputMask = "hh.mm";
            this.domOn2.Location = new System.Drawing.Point(31, 70);
            this.domOn2.Name = "domOn2";
            this.domOn2.Size = new System.Drawing.Size(35, 20);
            this.domOn2.TabIndex = 3;
            this.domOn2.Text = "ultraMaskedEdit14";
            // 
            // lbldomOn2
            // 
            this.lbldomOn2.AutoSize = true;
            this.lbldomOn2.Location = new System.Drawing.Point(5, 56);
            this.lbldomOn2.Name = "lbldomOn2";
            this.lbldomOn2.Size = new System.Drawing.Size(45, 13);
            this.lbldomOn2.TabIndex = 7;
            this.lbldomOn2.Text = "_Ora on";
            // 
            // domOff1
            // 
            this.domOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.domOff1.InputMask = "hh.mm";
            this.domOff1.Location = new System.Drawing.Point(104, 33);
            this.domOff1.Name = "domOff1";
            this.domOff1.Size = new System.Drawing.Size(35, 20);
            this.domOff1.TabIndex = 2;
            this.domOff1.Text = "ultraMaskedEdit1";
            // 
            // domOn1
            // 
            this.domOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.domOn1.InputMask = "hh.mm";
            this.domOn1.Location = new System.Drawing.Point(32, 33);
            this.domOn1.Name = "domOn1";
            this.domOn1.Size = new System.Drawing.Size(35, 20);
            this.domOn1.TabIndex = 1;
            this.domOn1.Text = "ultraMaskedEdit1";
            // 
            // lbldomOff1
            // 
            this.lbldomOff1.AutoSize = true;
            this.lbldomOff1.Location = new System.Drawing.Point(74, 19);
            this.lbldomOff1.Name = "lbldomOff1";
            this.lbldomOff1.Size = new System.Drawing.Size(45, 13);
            this.lbldomOff1.TabIndex = 6;
            this.lbldomOff1.Text = "_Ora off";
            // 
            // lbldomOn1
            // 
            this.lbldomOn1.AutoSize = true;
            this.lbldomOn1.Location = new System.Drawing.Point(5, 19);
            this.lbldomOn1.Name = "lbldomOn1";
            this.lbldomOn1.Size = new System.Drawing.Size(45, 13);
            this.lbldomOn1.TabIndex = 5;
            this.lbldomOn1.Text = "_Ora on";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 271);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(655, 643);
            this.panel2.TabIndex = 2;
            // 
            // ultraExpandableGroupBox1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.ultraExpandableGroupBox1.Appearance = appearance1;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(655, 643);
            this.ultraExpandableGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(655, 643);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 30;
            this.ultraExpandableGroupBox1.Text = "ultraExpandableGroupBox1";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbAree);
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
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(649, 621);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // gbAree
            // 
            this.gbAree.Controls.Add(this.uceArea15);
            this.gbAree.Controls.Add(this.uceArea14);
            this.gbAree.Controls.Add(this.uceArea11);
            this.gbAree.Controls.Add(this.uceArea12);
            this.gbAree.Controls.Add(this.uceArea13);
            this.gbAree.Controls.Add(this.uceArea10);
            this.gbAree.Controls.Add(this.uceArea9);
            this.gbAree.Controls.Add(this.uceArea8);
            this.gbAree.Controls.Add(this.uceArea7);
            this.gbAree.Controls.Add(this.uceArea6);
            this.gbAree.Controls.Add(this.uceArea5);
            this.gbAree.Controls.Add(this.uceArea4);
            this.gbAree.Controls.Add(this.uceArea3);
            this.gbAree.Controls.Add(this.uceArea2);
            this.gbAree.Controls.Add(this.uceArea1);
            this.gbAree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAree.Location = new System.Drawing.Point(14, 477);
            this.gbAree.Name = "gbAree";
            this.gbAree.Size = new System.Drawing.Size(626, 140);
            this.gbAree.SupportThemes = false;
            this.gbAree.TabIndex = 23;
            this.gbAree.Text = "_Aree";
            this.gbAree.Visible = false;
            // 
            // uceArea15
            // 
            this.uceArea15.Location = new System.Drawing.Point(422, 111);
            this.uceArea15.Name = "uceArea15";
            this.uceArea15.Size = new System.Drawing.Size(191, 20);
            this.uceArea15.TabIndex = 19;
            this.uceArea15.Tag = "14";
            this.uceArea15.Text = "_Area 15";
            // 
            // uceArea14
            // 
            this.uceArea14.Location = new System.Drawing.Point(422, 88);
            this.uceArea14.Name = "uceArea14";
            this.uceArea14.Size = new System.Drawing.Size(191, 20);
            this.uceArea14.TabIndex = 18;
            this.uceArea14.Tag = "13";
            this.uceArea14.Text = "_Area 14";
            // 
            // uceArea11
            // 
            this.uceArea11.Location = new System.Drawing.Point(422, 19);
            this.uceArea11.Name = "uceArea11";
            this.uceArea11.Size = new System.Drawing.Size(191, 20);
            this.uceArea11.TabIndex = 15;
            this.uceArea11.Tag = "10";
            this.uceArea11.Text = "_Area 11";
            // 
            // uceArea12
            // 
            this.uceArea12.Location = new System.Drawing.Point(422, 42);
            this.uceArea12.Name = "uceArea12";
            this.uceArea12.Size = new System.Drawing.Size(191, 20);
            this.uceArea12.TabIndex = 16;
            this.uceArea12.Tag = "11";
            this.uceArea12.Text = "_Area 12";
            // 
            // uceArea13
            // 
            this.uceArea13.Location = new System.Drawing.Point(422, 65);
            this.uceArea13.Name = "uceArea13";
            this.uceArea13.Size = new System.Drawing.Size(191, 20);
            this.uceArea13.TabIndex = 17;
            this.uceArea13.Tag = "12";
            this.uceArea13.Text = "_Area 13";
            // 
            // uceArea10
            // 
            this.uceArea10.Location = new System.Drawing.Point(213, 111);
            this.uceArea10.Name = "uceArea10";
            this.uceArea10.Size = new System.Drawing.Size(191, 20);
            this.uceArea10.TabIndex = 14;
            this.uceArea10.Tag = "9";
            this.uceArea10.Text = "_Area 10";
            // 
            // uceArea9
            // 
            this.uceArea9.Location = new System.Drawing.Point(213, 88);
            this.uceArea9.Name = "uceArea9";
            this.uceArea9.Size = new System.Drawing.Size(191, 20);
            this.uceArea9.TabIndex = 13;
            this.uceArea9.Tag = "8";
            this.uceArea9.Text = "_Area 9";
            // 
            // uceArea8
            // 
            this.uceArea8.Location = new System.Drawing.Point(213, 65);
            this.uceArea8.Name = "uceArea8";
            this.uceArea8.Size = new System.Drawing.Size(191, 20);
            this.uceArea8.TabIndex = 12;
            this.uceArea8.Tag = "7";
            this.uceArea8.Text = "_Area 8";
            // 
            // uceArea7
            // 
            this.uceArea7.Location = new System.Drawing.Point(213, 42);
            this.uceArea7.Name = "uceArea7";
            this.uceArea7.Size = new System.Drawing.Size(191, 20);
            this.uceArea7.TabIndex = 11;
            this.uceArea7.Tag = "6";
            this.uceArea7.Text = "_Area 7";
            // 
            // uceArea6
            // 
            this.uceArea6.Location = new System.Drawing.Point(213, 19);
            this.uceArea6.Name = "uceArea6";
            this.uceArea6.Size = new System.Drawing.Size(191, 20);
            this.uceArea6.TabIndex = 10;
            this.uceArea6.Tag = "5";
            this.uceArea6.Text = "_Area 6";
            // 
            // uceArea5
            // 
            this.uceArea5.Location = new System.Drawing.Point(6, 111);
            this.uceArea5.Name = "uceArea5";
            this.uceArea5.Size = new System.Drawing.Size(191, 20);
            this.uceArea5.TabIndex = 9;
            this.uceArea5.Tag = "4";
            this.uceArea5.Text = "_Area 5";
            // 
            // uceArea4
            // 
            this.uceArea4.Location = new System.Drawing.Point(6, 88);
            this.uceArea4.Name = "uceArea4";
            this.uceArea4.Size = new System.Drawing.Size(191, 20);
            this.uceArea4.TabIndex = 8;
            this.uceArea4.Tag = "3";
            this.uceArea4.Text = "_Area 4";
            // 
            // uceArea3
            // 
            this.uceArea3.Location = new System.Drawing.Point(6, 65);
            this.uceArea3.Name = "uceArea3";
            this.uceArea3.Size = new System.Drawing.Size(191, 20);
            this.uceArea3.TabIndex = 7;
            this.uceArea3.Tag = "2";
            this.uceArea3.Text = "_Area 3";
            // 
            // uceArea2
            // 
            this.uceArea2.Location = new System.Drawing.Point(6, 42);
            this.uceArea2.Name = "uceArea2";
            this.uceArea2.Size = new System.Drawing.Size(191, 20);
            this.uceArea2.TabIndex = 6;
            this.uceArea2.Tag = "1";
            this.uceArea2.Text = "_Area 2";
            // 
            // uceArea1
            // 
            this.uceArea1.Location = new System.Drawing.Point(6, 19);
            this.uceArea1.Name = "uceArea1";
            this.uceArea1.Size = new System.Drawing.Size(191, 20);
            this.uceArea1.TabIndex = 5;
            this.uceArea1.Tag = "0";
            this.uceArea1.Text = "_Area 1";
            // 
            // gbExc15
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc15.Appearance = appearance4;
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
            this.exc15disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc15disDATA.InputMask = "dd/mm";
            this.exc15disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc15disDATA.Name = "exc15disDATA";
            this.exc15disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc15disDATA.TabIndex = 23;
            this.exc15disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc15attDATA
            // 
            this.exc15attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc15attDATA.InputMask = "dd/mm";
            this.exc15attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc15attDATA.Name = "exc15attDATA";
            this.exc15attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc15attDATA.TabIndex = 22;
            this.exc15attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc15disORA
            // 
            this.exc15disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc15disORA.InputMask = "hh.mm";
            this.exc15disORA.Location = new System.Drawing.Point(103, 65);
            this.exc15disORA.Name = "exc15disORA";
            this.exc15disORA.Size = new System.Drawing.Size(40, 20);
            this.exc15disORA.TabIndex = 36;
            this.exc15disORA.Text = "ultraMaskedEdit29";
            // 
            // exc15attORA
            // 
            this.exc15attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff15.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff15.Name = "lblOraOff15";
            this.lblOraOff15.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff15.TabIndex = 34;
            this.lblOraOff15.Text = "label23";
            // 
            // lblOraOn15
            // 
            this.lblOraOn15.AutoSize = true;
            this.lblOraOn15.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn15.Location = new System.Drawing.Point(20, 46);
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
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc14.Appearance = appearance5;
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
            this.exc14disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc14disDATA.InputMask = "dd/mm";
            this.exc14disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc14disDATA.Name = "exc14disDATA";
            this.exc14disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc14disDATA.TabIndex = 23;
            this.exc14disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc14attDATA
            // 
            this.exc14attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc14attDATA.InputMask = "dd/mm";
            this.exc14attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc14attDATA.Name = "exc14attDATA";
            this.exc14attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc14attDATA.TabIndex = 22;
            this.exc14attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc14disORA
            // 
            this.exc14disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc14disORA.InputMask = "hh.mm";
            this.exc14disORA.Location = new System.Drawing.Point(103, 65);
            this.exc14disORA.Name = "exc14disORA";
            this.exc14disORA.Size = new System.Drawing.Size(40, 20);
            this.exc14disORA.TabIndex = 36;
            this.exc14disORA.Text = "ultraMaskedEdit1";
            // 
            // exc14attORA
            // 
            this.exc14attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff14.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff14.Name = "lblOraOff14";
            this.lblOraOff14.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff14.TabIndex = 34;
            this.lblOraOff14.Text = "label23";
            // 
            // lblOraOn14
            // 
            this.lblOraOn14.AutoSize = true;
            this.lblOraOn14.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn14.Location = new System.Drawing.Point(20, 46);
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
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc13.Appearance = appearance6;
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
            this.exc13disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc13disDATA.InputMask = "dd/mm";
            this.exc13disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc13disDATA.Name = "exc13disDATA";
            this.exc13disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc13disDATA.TabIndex = 21;
            this.exc13disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc13attDATA
            // 
            this.exc13attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc13attDATA.InputMask = "dd/mm";
            this.exc13attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc13attDATA.Name = "exc13attDATA";
            this.exc13attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc13attDATA.TabIndex = 20;
            this.exc13attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc13disORA
            // 
            this.exc13disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc13disORA.InputMask = "hh.mm";
            this.exc13disORA.Location = new System.Drawing.Point(101, 65);
            this.exc13disORA.Name = "exc13disORA";
            this.exc13disORA.Size = new System.Drawing.Size(40, 20);
            this.exc13disORA.TabIndex = 32;
            this.exc13disORA.Text = "ultraMaskedEdit1";
            // 
            // exc13attORA
            // 
            this.exc13attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff13.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff13.Name = "lblOraOff13";
            this.lblOraOff13.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff13.TabIndex = 30;
            this.lblOraOff13.Text = "label21";
            // 
            // lblOraOn13
            // 
            this.lblOraOn13.AutoSize = true;
            this.lblOraOn13.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn13.Location = new System.Drawing.Point(20, 46);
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
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc12.Appearance = appearance7;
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
            this.exc12disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc12disDATA.InputMask = "dd/mm";
            this.exc12disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc12disDATA.Name = "exc12disDATA";
            this.exc12disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc12disDATA.TabIndex = 23;
            this.exc12disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc12attDATA
            // 
            this.exc12attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc12attDATA.InputMask = "dd/mm";
            this.exc12attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc12attDATA.Name = "exc12attDATA";
            this.exc12attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc12attDATA.TabIndex = 22;
            this.exc12attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc12disORA
            // 
            this.exc12disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc12disORA.InputMask = "hh.mm";
            this.exc12disORA.Location = new System.Drawing.Point(103, 65);
            this.exc12disORA.Name = "exc12disORA";
            this.exc12disORA.Size = new System.Drawing.Size(40, 20);
            this.exc12disORA.TabIndex = 36;
            this.exc12disORA.Text = "ultraMaskedEdit17";
            // 
            // exc12attORA
            // 
            this.exc12attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff12.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff12.Name = "lblOraOff12";
            this.lblOraOff12.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff12.TabIndex = 34;
            this.lblOraOff12.Text = "label23";
            // 
            // lblOraOn12
            // 
            this.lblOraOn12.AutoSize = true;
            this.lblOraOn12.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn12.Location = new System.Drawing.Point(20, 46);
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
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc11.Appearance = appearance8;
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
            this.exc11disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc11disDATA.InputMask = "dd/mm";
            this.exc11disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc11disDATA.Name = "exc11disDATA";
            this.exc11disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc11disDATA.TabIndex = 23;
            this.exc11disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc11attDATA
            // 
            this.exc11attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc11attDATA.InputMask = "dd/mm";
            this.exc11attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc11attDATA.Name = "exc11attDATA";
            this.exc11attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc11attDATA.TabIndex = 22;
            this.exc11attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc11disORA
            // 
            this.exc11disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc11disORA.InputMask = "hh.mm";
            this.exc11disORA.Location = new System.Drawing.Point(103, 65);
            this.exc11disORA.Name = "exc11disORA";
            this.exc11disORA.Size = new System.Drawing.Size(40, 20);
            this.exc11disORA.TabIndex = 36;
            this.exc11disORA.Text = "ultraMaskedEdit1";
            // 
            // exc11attORA
            // 
            this.exc11attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff11.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff11.Name = "lblOraOff11";
            this.lblOraOff11.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff11.TabIndex = 34;
            this.lblOraOff11.Text = "label23";
            // 
            // lblOraOn11
            // 
            this.lblOraOn11.AutoSize = true;
            this.lblOraOn11.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn11.Location = new System.Drawing.Point(20, 46);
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
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc10.Appearance = appearance9;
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
            this.exc10disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc10disDATA.InputMask = "dd/mm";
            this.exc10disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc10disDATA.Name = "exc10disDATA";
            this.exc10disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc10disDATA.TabIndex = 21;
            this.exc10disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc10attDATA
            // 
            this.exc10attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc10attDATA.InputMask = "dd/mm";
            this.exc10attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc10attDATA.Name = "exc10attDATA";
            this.exc10attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc10attDATA.TabIndex = 20;
            this.exc10attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc10disORA
            // 
            this.exc10disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc10disORA.InputMask = "hh.mm";
            this.exc10disORA.Location = new System.Drawing.Point(101, 65);
            this.exc10disORA.Name = "exc10disORA";
            this.exc10disORA.Size = new System.Drawing.Size(40, 20);
            this.exc10disORA.TabIndex = 32;
            this.exc10disORA.Text = "ultraMaskedEdit1";
            // 
            // exc10attORA
            // 
            this.exc10attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff10.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff10.Name = "lblOraOff10";
            this.lblOraOff10.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff10.TabIndex = 30;
            this.lblOraOff10.Text = "label21";
            // 
            // lblOraOn10
            // 
            this.lblOraOn10.AutoSize = true;
            this.lblOraOn10.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn10.Location = new System.Drawing.Point(20, 46);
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
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc9.Appearance = appearance10;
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
            this.exc9disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc9disDATA.InputMask = "dd/mm";
            this.exc9disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc9disDATA.Name = "exc9disDATA";
            this.exc9disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc9disDATA.TabIndex = 23;
            this.exc9disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc9attDATA
            // 
            this.exc9attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc9attDATA.InputMask = "dd/mm";
            this.exc9attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc9attDATA.Name = "exc9attDATA";
            this.exc9attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc9attDATA.TabIndex = 22;
            this.exc9attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc9disORA
            // 
            this.exc9disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc9disORA.InputMask = "hh.mm";
            this.exc9disORA.Location = new System.Drawing.Point(103, 65);
            this.exc9disORA.Name = "exc9disORA";
            this.exc9disORA.Size = new System.Drawing.Size(40, 20);
            this.exc9disORA.TabIndex = 36;
            this.exc9disORA.Text = "ultraMaskedEdit5";
            // 
            // exc9attORA
            // 
            this.exc9attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff9.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff9.Name = "lblOraOff9";
            this.lblOraOff9.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff9.TabIndex = 34;
            this.lblOraOff9.Text = "label23";
            // 
            // lblOraOn9
            // 
            this.lblOraOn9.AutoSize = true;
            this.lblOraOn9.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn9.Location = new System.Drawing.Point(20, 46);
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
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc8.Appearance = appearance11;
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
            this.exc8disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc8disDATA.InputMask = "dd/mm";
            this.exc8disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc8disDATA.Name = "exc8disDATA";
            this.exc8disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc8disDATA.TabIndex = 23;
            this.exc8disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc8attDATA
            // 
            this.exc8attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc8attDATA.InputMask = "dd/mm";
            this.exc8attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc8attDATA.Name = "exc8attDATA";
            this.exc8attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc8attDATA.TabIndex = 22;
            this.exc8attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc8disORA
            // 
            this.exc8disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc8disORA.InputMask = "hh.mm";
            this.exc8disORA.Location = new System.Drawing.Point(103, 65);
            this.exc8disORA.Name = "exc8disORA";
            this.exc8disORA.Size = new System.Drawing.Size(40, 20);
            this.exc8disORA.TabIndex = 36;
            this.exc8disORA.Text = "ultraMaskedEdit1";
            // 
            // exc8attORA
            // 
            this.exc8attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff8.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff8.Name = "lblOraOff8";
            this.lblOraOff8.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff8.TabIndex = 34;
            this.lblOraOff8.Text = "label23";
            // 
            // lblOraOn8
            // 
            this.lblOraOn8.AutoSize = true;
            this.lblOraOn8.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn8.Location = new System.Drawing.Point(20, 46);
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
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc7.Appearance = appearance12;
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
            this.exc7disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc7disDATA.InputMask = "dd/mm";
            this.exc7disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc7disDATA.Name = "exc7disDATA";
            this.exc7disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc7disDATA.TabIndex = 21;
            this.exc7disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc7attDATA
            // 
            this.exc7attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc7attDATA.InputMask = "dd/mm";
            this.exc7attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc7attDATA.Name = "exc7attDATA";
            this.exc7attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc7attDATA.TabIndex = 20;
            this.exc7attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc7disORA
            // 
            this.exc7disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc7disORA.InputMask = "hh.mm";
            this.exc7disORA.Location = new System.Drawing.Point(101, 65);
            this.exc7disORA.Name = "exc7disORA";
            this.exc7disORA.Size = new System.Drawing.Size(40, 20);
            this.exc7disORA.TabIndex = 32;
            this.exc7disORA.Text = "ultraMaskedEdit1";
            // 
            // exc7attORA
            // 
            this.exc7attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff7.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff7.Name = "lblOraOff7";
            this.lblOraOff7.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff7.TabIndex = 30;
            this.lblOraOff7.Text = "label21";
            // 
            // lblOraOn7
            // 
            this.lblOraOn7.AutoSize = true;
            this.lblOraOn7.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn7.Location = new System.Drawing.Point(20, 46);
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
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc6.Appearance = appearance13;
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
            this.exc6disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc6disDATA.InputMask = "dd/mm";
            this.exc6disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc6disDATA.Name = "exc6disDATA";
            this.exc6disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc6disDATA.TabIndex = 23;
            this.exc6disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc6attDATA
            // 
            this.exc6attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc6attDATA.InputMask = "dd/mm";
            this.exc6attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc6attDATA.Name = "exc6attDATA";
            this.exc6attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc6attDATA.TabIndex = 22;
            this.exc6attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc6disORA
            // 
            this.exc6disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc6disORA.InputMask = "hh.mm";
            this.exc6disORA.Location = new System.Drawing.Point(103, 65);
            this.exc6disORA.Name = "exc6disORA";
            this.exc6disORA.Size = new System.Drawing.Size(40, 20);
            this.exc6disORA.TabIndex = 36;
            this.exc6disORA.Text = "ultraMaskedEdit1";
            // 
            // exc6attORA
            // 
            this.exc6attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff6.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff6.Name = "lblOraOff6";
            this.lblOraOff6.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff6.TabIndex = 34;
            this.lblOraOff6.Text = "label23";
            // 
            // lblOraOn6
            // 
            this.lblOraOn6.AutoSize = true;
            this.lblOraOn6.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn6.Location = new System.Drawing.Point(20, 46);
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
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc5.Appearance = appearance14;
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
            this.exc5disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc5disDATA.InputMask = "dd/mm";
            this.exc5disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc5disDATA.Name = "exc5disDATA";
            this.exc5disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc5disDATA.TabIndex = 23;
            this.exc5disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc5attDATA
            // 
            this.exc5attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc5attDATA.InputMask = "dd/mm";
            this.exc5attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc5attDATA.Name = "exc5attDATA";
            this.exc5attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc5attDATA.TabIndex = 22;
            this.exc5attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc5disORA
            // 
            this.exc5disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc5disORA.InputMask = "hh.mm";
            this.exc5disORA.Location = new System.Drawing.Point(103, 65);
            this.exc5disORA.Name = "exc5disORA";
            this.exc5disORA.Size = new System.Drawing.Size(40, 20);
            this.exc5disORA.TabIndex = 36;
            this.exc5disORA.Text = "ultraMaskedEdit1";
            // 
            // exc5attORA
            // 
            this.exc5attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff5.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff5.Name = "lblOraOff5";
            this.lblOraOff5.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff5.TabIndex = 34;
            this.lblOraOff5.Text = "label23";
            // 
            // lblOraOn5
            // 
            this.lblOraOn5.AutoSize = true;
            this.lblOraOn5.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn5.Location = new System.Drawing.Point(20, 46);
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
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc4.Appearance = appearance15;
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
            this.exc4disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc4disDATA.InputMask = "dd/mm";
            this.exc4disDATA.Location = new System.Drawing.Point(163, 20);
            this.exc4disDATA.Name = "exc4disDATA";
            this.exc4disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc4disDATA.TabIndex = 21;
            this.exc4disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc4attDATA
            // 
            this.exc4attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc4attDATA.InputMask = "dd/mm";
            this.exc4attDATA.Location = new System.Drawing.Point(101, 20);
            this.exc4attDATA.Name = "exc4attDATA";
            this.exc4attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc4attDATA.TabIndex = 20;
            this.exc4attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc4disORA
            // 
            this.exc4disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc4disORA.InputMask = "hh.mm";
            this.exc4disORA.Location = new System.Drawing.Point(101, 65);
            this.exc4disORA.Name = "exc4disORA";
            this.exc4disORA.Size = new System.Drawing.Size(40, 20);
            this.exc4disORA.TabIndex = 32;
            this.exc4disORA.Text = "ultraMaskedEdit1";
            // 
            // exc4attORA
            // 
            this.exc4attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff4.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff4.Name = "lblOraOff4";
            this.lblOraOff4.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff4.TabIndex = 30;
            this.lblOraOff4.Text = "label21";
            // 
            // lblOraOn4
            // 
            this.lblOraOn4.AutoSize = true;
            this.lblOraOn4.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn4.Location = new System.Drawing.Point(20, 46);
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
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc3.Appearance = appearance16;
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
            this.exc3disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc3disDATA.InputMask = "dd/mm";
            this.exc3disDATA.Location = new System.Drawing.Point(162, 18);
            this.exc3disDATA.Name = "exc3disDATA";
            this.exc3disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc3disDATA.TabIndex = 19;
            this.exc3disDATA.Text = "ultraMaskedEdit3";
            // 
            // exc3attDATA
            // 
            this.exc3attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc3attDATA.InputMask = "dd/mm";
            this.exc3attDATA.Location = new System.Drawing.Point(103, 18);
            this.exc3attDATA.Name = "exc3attDATA";
            this.exc3attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc3attDATA.TabIndex = 18;
            this.exc3attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc3disORA
            // 
            this.exc3disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc3disORA.InputMask = "hh.mm";
            this.exc3disORA.Location = new System.Drawing.Point(103, 64);
            this.exc3disORA.Name = "exc3disORA";
            this.exc3disORA.Size = new System.Drawing.Size(40, 20);
            this.exc3disORA.TabIndex = 28;
            this.exc3disORA.Text = "ultraMaskedEdit1";
            // 
            // exc3attORA
            // 
            this.exc3attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff3.Location = new System.Drawing.Point(20, 69);
            this.lblOraOff3.Name = "lblOraOff3";
            this.lblOraOff3.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff3.TabIndex = 26;
            this.lblOraOff3.Text = "label19";
            // 
            // lblOraOn3
            // 
            this.lblOraOn3.AutoSize = true;
            this.lblOraOn3.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn3.Location = new System.Drawing.Point(20, 45);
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
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc2.Appearance = appearance17;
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
            this.exc2disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc2disDATA.InputMask = "dd/mm";
            this.exc2disDATA.Location = new System.Drawing.Point(161, 19);
            this.exc2disDATA.Name = "exc2disDATA";
            this.exc2disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc2disDATA.TabIndex = 17;
            this.exc2disDATA.Text = "ultraMaskedEdit1";
            // 
            // exc2attDATA
            // 
            this.exc2attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc2attDATA.InputMask = "dd/mm";
            this.exc2attDATA.Location = new System.Drawing.Point(103, 19);
            this.exc2attDATA.Name = "exc2attDATA";
            this.exc2attDATA.Size = new System.Drawing.Size(40, 20);
            this.exc2attDATA.TabIndex = 16;
            this.exc2attDATA.Text = "ultraMaskedEdit1";
            // 
            // exc2disORA
            // 
            this.exc2disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc2disORA.InputMask = "hh.mm";
            this.exc2disORA.Location = new System.Drawing.Point(103, 65);
            this.exc2disORA.Name = "exc2disORA";
            this.exc2disORA.Size = new System.Drawing.Size(40, 20);
            this.exc2disORA.TabIndex = 24;
            this.exc2disORA.Text = "ultraMaskedEdit1";
            // 
            // exc2attORA
            // 
            this.exc2attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff2.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff2.Name = "lblOraOff2";
            this.lblOraOff2.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff2.TabIndex = 22;
            this.lblOraOff2.Text = "label17";
            // 
            // lblOraOn2
            // 
            this.lblOraOn2.AutoSize = true;
            this.lblOraOn2.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn2.Location = new System.Drawing.Point(20, 46);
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
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            this.gbExc1.Appearance = appearance18;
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
            this.exc1disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.exc1disDATA.InputMask = "dd/mm";
            this.exc1disDATA.Location = new System.Drawing.Point(162, 19);
            this.exc1disDATA.Name = "exc1disDATA";
            this.exc1disDATA.Size = new System.Drawing.Size(40, 20);
            this.exc1disDATA.TabIndex = 16;
            this.exc1disDATA.Text = "ultraMaskedEdit1";
            // 
            // exc1attDATA
            // 
            this.exc1attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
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
            this.exc1disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.exc1disORA.InputMask = "hh.mm";
            this.exc1disORA.Location = new System.Drawing.Point(101, 65);
            this.exc1disORA.Name = "exc1disORA";
            this.exc1disORA.Size = new System.Drawing.Size(40, 20);
            this.exc1disORA.TabIndex = 18;
            this.exc1disORA.Text = "ultraMaskedEdit1";
            // 
            // exc1attORA
            // 
            this.exc1attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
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
            this.lblOraOff1.Location = new System.Drawing.Point(20, 70);
            this.lblOraOff1.Name = "lblOraOff1";
            this.lblOraOff1.Size = new System.Drawing.Size(41, 13);
            this.lblOraOff1.TabIndex = 16;
            this.lblOraOff1.Text = "label10";
            // 
            // lblOraOn1
            // 
            this.lblOraOn1.AutoSize = true;
            this.lblOraOn1.BackColor = System.Drawing.SystemColors.Control;
            this.lblOraOn1.Location = new System.Drawing.Point(20, 46);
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
            this.pnlMain.Size = new System.Drawing.Size(663, 921);
            this.pnlMain.TabIndex = 31;
            // 
            // Living_Timers5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 921);
            this.Controls.Add(this.pnlMain);
            this.Name = "Living_Timers5";
            this.Load += new System.EventHandler(this.Living_Timers5_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Timers5_FormClosing);
            this.Text = " ";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbGiovedi)).EndInit();
            this.gbGiovedi.ResumeLayout(false);
            this.gbGiovedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMercoledi)).EndInit();
            this.gbMercoledi.ResumeLayout(false);
            this.gbMercoledi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMartedi)).EndInit();
            this.gbMartedi.ResumeLayout(false);
            this.gbMartedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbLunedi)).EndInit();
            this.gbLunedi.ResumeLayout(false);
            this.gbLunedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbVenerdi)).EndInit();
            this.gbVenerdi.ResumeLayout(false);
            this.gbVenerdi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSabato)).EndInit();
            this.gbSabato.ResumeLayout(false);
            this.gbSabato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDomenica)).EndInit();
            this.gbDomenica.ResumeLayout(false);
            this.gbDomenica.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAree)).EndInit();
            this.gbAree.ResumeLayout(false);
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
		/// <summary>
		/// Dati globali.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// RAM della centrale.
		/// </summary>
		public general.Tag_RAM_Globale _ram;

		/// <summary>
		/// Array dei codici di sistema da impostare.
		/// </summary>
		public byte[] _TIMER;

		/// <summary>
		/// Numero dei Living Through Timers da visualizzare.
		/// </summary>
		public byte _nDev;

		/// <summary>
		/// Form principale.
		/// </summary>
		private formMain _myForm;

		/// <summary>
		/// Albero di sistema.
		/// </summary>
		public UltraTree _myTree;

		/// <summary>
		/// Barra di avanzamento del form principale.
		/// </summary>
		private UltraProgressBar _pb;

		/// <summary>
		/// Dati anagrafici.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// Costante per il giorno Domenica.
		/// </summary>
		private const byte DOMENICA = 0;

		/// <summary>
		/// Costante per il giorno Lunedì.
		/// </summary>
		private const byte LUNEDI = 1;

		/// <summary>
		/// Costante per il giorno Martedì.
		/// </summary>
		private const byte MARTEDI = 2;

		/// <summary>
		/// Costante per il giorno Mercoledì.
		/// </summary>
		private const byte MERCOLEDI = 3;

		/// <summary>
		/// Costante per il giorno Giovedì.
		/// </summary>
		private const byte GIOVEDI = 4;

		/// <summary>
		/// Costante per il giorno Venerdì.
		/// </summary>
		private const byte VENERDI = 5;

		/// <summary>
		/// Costante per il giorno Sabato.
		/// </summary>
		private const byte SABATO = 6;

        /// <summary>
        /// panel1 holds the description editor and the seven day boxes. panel2 holds only the
        /// expandable exceptions area.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        /// <summary>
        /// impostaLingua searches only this panel's direct Controls for gbExc6 to gbExc15, so those
        /// boxes must stay its direct children.
        /// </summary>
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// Exception boxes 1 to 5 are always shown. Boxes 6 to 15 are shown or hidden by name
        /// according to the firmware prefix.
        /// </summary>
        private UltraGroupBox gbExc5;
        private UltraGroupBox gbExc4;
        private UltraGroupBox gbExc3;
        private UltraGroupBox gbExc2;
        private UltraGroupBox gbExc1;
        private UltraGroupBox gbSabato;
        private Label lblsabOff1;
        private Label lblsabOn1;
        private UltraGroupBox gbMercoledi;
        private Label lblmerOff1;
        private Label lblmerOn1;
        private UltraGroupBox gbVenerdi;
        private Label lblvenOff1;
        private Label lblvenOn1;
        private UltraGroupBox gbGiovedi;
        private Label lblgioOff1;
        private Label lblgioOn1;
        private UltraGroupBox gbMartedi;
        private Label lblmarOff1;
        private Label lblmarOn1;
        private UltraGroupBox gbLunedi;
        private Label lbllunOff1;
        private Label lbllunOn1;
        private UltraGroupBox gbDomenica;
        private Label lbldomOff1;
        private Label lbldomOn1;
        private Label lblPeriodoDa5;
        private Label lblPeriodoDa4;
        private Label lblPeriodoDa3;
        private Label lblPeriodoDa2;
        private Label lblOraOn1;
        private Label lblPeriodoDa1;
        /// <summary>
        /// The day editors are named by a day prefix, then On or Off, then slot 1 or 2. Every
        /// editor uses the time mask "hh.mm", giving two on/off pairs per day.
        /// </summary>
        private UltraMaskedEdit domOn1;
        private UltraMaskedEdit sabOff1;
        private UltraMaskedEdit sabOn1;
        private UltraMaskedEdit merOff1;
        private UltraMaskedEdit merOn1;
        private UltraMaskedEdit venOff1;
        private UltraMaskedEdit venOn1;
        private UltraMaskedEdit gioOff1;
        private UltraMaskedEdit gioOn1;
        private UltraMaskedEdit marOff1;
        private UltraMaskedEdit marOn1;
        private UltraMaskedEdit lunOff1;
        private UltraMaskedEdit lunOn1;
        private UltraMaskedEdit domOff1;
        /// <summary>
        /// Every exception box has two DATA editors with the date mask "dd/mm" and two ORA editors
        /// with the time mask "hh.mm". The att editor of each pair sits to the left of or above its
        /// dis partner.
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
        /// <summary>
        /// The toolbar holds three image buttons, separated by separators, whose tooltips are set
        /// in impostaLingua, followed by a progress bar.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private UltraMaskedEdit exc1disORA;
        private UltraMaskedEdit exc1attORA;
        private Label lblOraOff1;
        private Label lblPeriodoA4;
        private UltraMaskedEdit exc3disORA;
        private UltraMaskedEdit exc3attORA;
        private Label lblOraOff3;
        private Label lblOraOn3;
        private Label lblPeriodoA3;
        private UltraMaskedEdit exc2disORA;
        private UltraMaskedEdit exc2attORA;
        private Label lblOraOff2;
        private Label lblOraOn2;
        private Label lblPeriodoA2;
        private Label lblPeriodoA1;
        private UltraMaskedEdit exc5disORA;
        private UltraMaskedEdit exc5attORA;
        private Label lblOraOff5;
        private Label lblOraOn5;
        private Label lblPeriodoA5;
        private UltraMaskedEdit exc4disORA;
        private UltraMaskedEdit exc4attORA;
        private Label lblOraOff4;
        private Label lblOraOn4;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// The progress bar starts hidden. The designer sets its Visible to false.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// The description editor accepts at most 16 characters, as set in the designer.
        /// </summary>
        private UltraTextEditor tbDescr;
        private Label lbDescr;
        private UltraGroupBox gbExc15;
        private UltraMaskedEdit exc15disORA;
        private UltraMaskedEdit exc15attORA;
        private Label lblOraOff15;
        private Label lblOraOn15;
        private Label lblPeriodoA15;
        private UltraMaskedEdit exc15disDATA;
        private UltraMaskedEdit exc15attDATA;
        private Label lblPeriodoDa15;
        private UltraGroupBox gbExc14;
        private UltraMaskedEdit exc14disORA;
        private UltraMaskedEdit exc14attORA;
        private Label lblOraOff14;
        private Label lblOraOn14;
        private Label lblPeriodoA14;
        private UltraMaskedEdit exc14disDATA;
        private UltraMaskedEdit exc14attDATA;
        private Label lblPeriodoDa14;
        private UltraGroupBox gbExc13;
        private UltraMaskedEdit exc13disORA;
        private UltraMaskedEdit exc13attORA;
        private Label lblOraOff13;
        private Label lblOraOn13;
        private Label lblPeriodoA13;
        private UltraMaskedEdit exc13disDATA;
        private UltraMaskedEdit exc13attDATA;
        private Label lblPeriodoDa13;
        private UltraGroupBox gbExc12;
        private UltraMaskedEdit exc12disORA;
        private UltraMaskedEdit exc12attORA;
        private Label lblOraOff12;
        private Label lblOraOn12;
        private Label lblPeriodoA12;
        private UltraMaskedEdit exc12disDATA;
        private UltraMaskedEdit exc12attDATA;
        private Label lblPeriodoDa12;
        private UltraGroupBox gbExc11;
        private UltraMaskedEdit exc11disORA;
        private UltraMaskedEdit exc11attORA;
        private Label lblOraOff11;
        private Label lblOraOn11;
        private Label lblPeriodoA11;
        private UltraMaskedEdit exc11disDATA;
        private UltraMaskedEdit exc11attDATA;
        private Label lblPeriodoDa11;
        private UltraGroupBox gbExc10;
        private UltraMaskedEdit exc10disORA;
        private UltraMaskedEdit exc10attORA;
        private Label lblOraOff10;
        private Label lblOraOn10;
        private Label lblPeriodoA10;
        private UltraMaskedEdit exc10disDATA;
        private UltraMaskedEdit exc10attDATA;
        private Label lblPeriodoDa10;
        private UltraGroupBox gbExc9;
        private UltraMaskedEdit exc9disORA;
        private UltraMaskedEdit exc9attORA;
        private Label lblOraOff9;
        private Label lblOraOn9;
        private Label lblPeriodoA9;
        private UltraMaskedEdit exc9disDATA;
        private UltraMaskedEdit exc9attDATA;
        private Label lblPeriodoDa9;
        private UltraGroupBox gbExc8;
        private UltraMaskedEdit exc8disORA;
        private UltraMaskedEdit exc8attORA;
        private Label lblOraOff8;
        private Label lblOraOn8;
        private Label lblPeriodoA8;
        private UltraMaskedEdit exc8disDATA;
        private UltraMaskedEdit exc8attDATA;
        private Label lblPeriodoDa8;
        private UltraGroupBox gbExc7;
        private UltraMaskedEdit exc7disORA;
        private UltraMaskedEdit exc7attORA;
        private Label lblOraOff7;
        private Label lblOraOn7;
        private Label lblPeriodoA7;
        private UltraMaskedEdit exc7disDATA;
        private UltraMaskedEdit exc7attDATA;
        private Label lblPeriodoDa7;
        private UltraGroupBox gbExc6;
        private UltraMaskedEdit exc6disORA;
        private UltraMaskedEdit exc6attORA;
        private Label lblOraOff6;
        private Label lblOraOn6;
        private Label lblPeriodoA6;
        private UltraMaskedEdit exc6disDATA;
        private UltraMaskedEdit exc6attDATA;
        private Label lblPeriodoDa6;
        private UltraMaskedEdit venOff2;
        private UltraMaskedEdit venOn2;
        private Label lblvenOn2;
        private Label lblvenOff2;
        private Label lblgioOff2;
        private UltraMaskedEdit gioOff2;
        private UltraMaskedEdit gioOn2;
        private Label lblgioOn2;
        private Label lblmerOff2;
        private UltraMaskedEdit merOff2;
        private UltraMaskedEdit merOn2;
        private Label lblmerOn2;
        private Label lblmarOff2;
        private UltraMaskedEdit marOff2;
        private UltraMaskedEdit marOn2;
        private Label lblmarOn2;
        private Label lbllunOff2;
        private UltraMaskedEdit lunOff2;
        private UltraMaskedEdit lunOn2;
        private Label lbllunOn2;
        private Label lblsabOff2;
        private UltraMaskedEdit sabOff2;
        private UltraMaskedEdit sabOn2;
        private Label lblsabOn2;
        private Label lbldomOff2;
        private UltraMaskedEdit domOff2;
        private UltraMaskedEdit domOn2;
        private Label lbldomOn2;
        /// <summary>
        /// pnlMain fills the form, which is 663 by 921 pixels, and scrolls automatically when its
        /// children are taller than the window.
        /// </summary>
        private Panel pnlMain;
        /// <summary>
        /// gbAree starts hidden. It is shown only by impostaLingua, and only when the firmware
        /// prefix is none of the seven older ones.
        /// </summary>
        private UltraGroupBox gbAree;
        /// <summary>
        /// The designer gives these check boxes Tags "0" to "14", one below the number in their
        /// name. uceArea15 carries "14".
        /// </summary>
        private UltraCheckEditor uceArea15;
        private UltraCheckEditor uceArea14;
        private UltraCheckEditor uceArea11;
        private UltraCheckEditor uceArea12;
        private UltraCheckEditor uceArea13;
        private UltraCheckEditor uceArea10;
        private UltraCheckEditor uceArea9;
        private UltraCheckEditor uceArea8;
        private UltraCheckEditor uceArea7;
        private UltraCheckEditor uceArea6;
        private UltraCheckEditor uceArea5;
        private UltraCheckEditor uceArea4;
        private UltraCheckEditor uceArea3;
        private UltraCheckEditor uceArea2;
        private UltraCheckEditor uceArea1;

		/// <summary>
		/// Variabile necessaria per la gestione del Designer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Costruttore della classe.
		/// </summary>
		/// <param name="ram">RAM della centrale.</param>
		/// <param name="DatiGlobali">Dati globali.</param>
		/// <param name="TIMER">Array dei codici di sistema.</param>
		/// <param name="myTree">Albero di sistema.</param>
		/// <param name="nDev">Numero dei Living Through Timers.</param>
		/// <param name="pb">Barra di avanzamento utilizzata dal form principale.</param>
		/// <param name="cliente">Dati anagrafici.</param>
		/// <param name="myForm">Form principale.</param>
        public Living_Timers5(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TIMER, UltraTree myTree, byte nDev, 
			UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
		{
			// The controls must exist before the fields are set and before impostaLingua runs,
			// since both work on the form's controls.
			InitializeComponent();

			// The ref arguments are only read here and stored in the fields. This constructor
			// never assigns them back to the caller.
			_DatiGlobali = DatiGlobali;
			// impostaLingua reads aree from this field, so it must be assigned before that call.
			_ram = ram;
			_TIMER = TIMER;
			_nDev = nDev;
			_myTree = myTree;
			_pb = pb;
			// impostaLingua reads Firmware and Modello through _Cliente, so this assignment must
			// come before it.
			_Cliente = cliente;
			_myForm = myForm;

			// This call runs last, after every field it reads has been set. If Firmware is shorter
			// than three characters, the exception it raises escapes the constructor and the form
			// is not created.
			impostaLingua();
		}

    }
}
