/*
 * Localises this timer form's captions from the global string table and shows or hides exception
 * groups 6 to 15 according to the controller firmware prefix. It also moves timer data between the
 * form and the device through a Comm connection. Reading checks the firmware revision, reads each
 * selected timer and its descriptions into _ram, rebuilds the main form's timer and event lists,
 * and then calls StructToForm. Writing first calls FormToStruct for each selected timer, checks
 * the firmware, asks for confirmation when more than one device is selected, and then writes
 * timers and descriptions. While either transfer runs, AbilitaDisabilitaOperazioni locks this
 * toolbar and the main form's tree and tabs.
 */
using Infragistics.Win;
using myLib;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Timers : Form
    {
        private void impostaLingua()
        {
            // Each caption is found by numeric id in _DatiGlobali.StringheGlobali; the third
            // argument is 0 for most ids, but with id 9345 it picks one of four texts, 100 to 103.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            gbDomenica.Text = StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0, true);
            gbLunedi.Text = StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0, true);
            gbMartedi.Text = StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0, true);
            gbMercoledi.Text = StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0, true);
            gbGiovedi.Text = StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0, true);
            gbVenerdi.Text = StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0, true);
            gbSabato.Text = StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0, true);
            // Only label1 is looked up; label3, 5, 7, 9, 11 and 13 each copy the label before
            // them, so this chain must run in this order.
            label1.Text = StringheFunct.CercaStringa(9022, _DatiGlobali.StringheGlobali, 0, true);
            label3.Text = label1.Text;
            label5.Text = label3.Text;
            label7.Text = label5.Text;
            label9.Text = label7.Text;
            label11.Text = label9.Text;
            label13.Text = label11.Text;
            // The even labels copy label2 in a chain that also passes through bl between label8
            // and label12, so bl gets the same text.
            label2.Text = StringheFunct.CercaStringa(9021, _DatiGlobali.StringheGlobali, 0, true);
            label4.Text = label2.Text;
            label6.Text = label4.Text;
            label8.Text = label6.Text;
            bl.Text = label8.Text;
            label12.Text = bl.Text;
            label14.Text = label12.Text;
            // Sub-index 100 of id 9345 captions the start-of-period label, and the next fifteen
            // rows copy it one after another; sub-indexes 101, 102 and 103 do the same for the
            // end, on and off labels.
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
            // Every exception group gets the same 9025 text plus its number, so gbExc3 shows that
            // text followed by " 3".
            gbExc1.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 1";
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
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            Infragistics.Win.Misc.UltraGroupBox _control = null;
            // Only the first three characters of the firmware string are compared: a value
            // starting "1.0", "2.0" or "2.1" hides groups 6 to 15, and any other prefix, such as
            // "3.0", shows them.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // The byte counter runs from 6 to 15 inclusive; groups 1 to 5 are not touched here
                // in either branch.
                for (byte x = 6; x <= 15; x++)
                {
                    // Find is called with searchAllChildren false, so it searches only the panel's
                    // direct children, and indexing [0] relies on each gbExc group being one of
                    // them.
                    _control = (Infragistics.Win.Misc.UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + x.ToString(), false)[0];
                    _control.Visible = true;
                    _control = null;
                }
            }
            else
            {
                for (byte x = 6; x <= 15; x++)
                {
                    _control = (Infragistics.Win.Misc.UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + x.ToString(), false)[0];
                    _control.Visible = false;
                    _control = null;
                }
            }
        }

        private void Living_Timers_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On closing, FormToStruct is called for _TIMER[0] only, even when several devices are
            // selected.
            FormToStruct(_TIMER[0]);
        }

        /// <summary>
        /// Op 0 enables and Op 1 disables; any other value changes nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    {
                        //Abilita operazioni
                        toolStrip1.Enabled = true;
                        // The main form's tree and tabs are switched together with this toolbar,
                        // which keeps them locked while a transfer runs.
                        _myForm.ultraTree1.Enabled = true;
                        _myForm.tabControl1.Enabled = true;
                        break;
                    }
                case 1:
                    {
                        //Disabilita operazioni
                        toolStrip1.Enabled = false;
                        _myForm.ultraTree1.Enabled = false;
                        _myForm.tabControl1.Enabled = false;
                        break;
                    }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The Comm object is created before the try block, so ChiudiConnessione at the end can
            // run after a caught exception.
            Cursor = Cursors.WaitCursor;
            Comm _com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // bVerificaAreeInserite is saved and cleared only for the firmware check, then
                // restored whether or not the check succeeds.
                bool _temp = _com.bVerificaAreeInserite;
                _com.bVerificaAreeInserite = false;
                // If reading the firmware revision fails, the connection is closed, controls are
                // re-enabled and the method returns early.
                if (!_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    _com.bVerificaAreeInserite = _temp;
                    _com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                _com.bVerificaAreeInserite = _temp;
                // With one device only _TIMER[0] is read; otherwise each of the first _nDev
                // entries is read. Descriptions are read only for a timer whose LeggiTimer call
                // returned true.
                if (_nDev == 1)
                {
                    if (_com.LeggiTimer(ref _ram, _TIMER[0], ref toolStripProgressBar1))
                        _com.LeggiDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                }
                else
                {
                    for (byte j = 0; j < _nDev; j++)
                    {
                        if (_com.LeggiTimer(ref _ram, _TIMER[j], ref toolStripProgressBar1))
                            _com.LeggiDescrizioniTimers(ref _ram, _TIMER[j], ref toolStripProgressBar1);
                    }
                }
                // After reading, the main form's timer and event lists are rebuilt at their
                // maximum sizes, and then StructToForm fills this form from the updated data.
                _myForm.aggiungiTimers(general.MAX_NUM_TIMERS, true);
                _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                StructToForm();
                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (Exception) { AbilitaDisabilitaOperazioni(0); Cursor = Cursors.Default; }
            // Reached after a successful read or a caught exception, but not after the early
            // return above.
            _com.ChiudiConnessione();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Comm _com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                if (_nDev > 1)
                {
                    // Form values are pushed with FormToStruct for every selected timer before the
                    // connection is used.
                    for (byte j = 0; j < _nDev; j++) FormToStruct(_TIMER[j]);
                }
                else FormToStruct(_TIMER[0]);
                if (!_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    _com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                if (_nDev > 1)
                {
                    // With several devices nothing is written unless the user answers Yes;
                    // answering No still falls through to ResetBus.
                    if (MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "0x0655",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (byte j = 0; j < _nDev; j++)
                        {
                            // As with reading, descriptions are written only when ScriviTimer for
                            // that timer returns true.
                            if (_com.ScriviTimer(ref _ram, _TIMER[j], ref toolStripProgressBar1))
                                _com.ScriviDescrizioniTimers(ref _ram, _TIMER[j], ref toolStripProgressBar1);
                        }
                    }
                }
                else
                {
                    if (_com.ScriviTimer(ref _ram, _TIMER[0], ref toolStripProgressBar1))
                        _com.ScriviDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // ResetBus runs only on the path without an exception, after writing or after a No
                // answer.
                _com.ResetBus();
            }
            catch (Exception ex) { AbilitaDisabilitaOperazioni(0); Cursor = Cursors.Default; MessageBox.Show(ex.Message); }
            _com.ChiudiConnessione();
        }

        private void Living_Timers_Load(object sender, EventArgs e)
        {
            // The controls are filled from the timer data when the form loads.
            StructToForm();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // FormToStruct runs before the print dialog opens, and the dialog is given 7 and 0
            // along with the shared data; ShowDialog blocks until it closes.
            FormToStruct(_TIMER[0]);
            Living_Stampe _stampe = new Living_Stampe(_ram, _DatiGlobali, 7, 0, _Cliente);
            _stampe.ShowDialog();
        }

        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            // The selected tree node is renamed on every change; SelectedNodes[0] requires a node
            // to be selected.
            _myTree.SelectedNodes[0].Text = tbDescr.Text;
        }

        private void tbDescr_Leave(object sender, EventArgs e)
        {
            // The description is stored in _ram only when the box loses focus, at index _TIMER[0],
            // and then ModificaEventiTimers is called with that same timer index.
            _ram.Descrizioni.timers[_TIMER[0]].descrizione = tbDescr.Text;
            _myForm.ModificaEventiTimers(_TIMER[0]);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only when disposing is true and it
            // exists, before the base class disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
