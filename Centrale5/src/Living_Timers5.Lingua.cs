/*
 * Localises the timer-editing form and moves its timers between the form, the in-memory `_ram`
 * image and the device. `impostaLingua` fills captions through `myLib.StringheFunct.CercaStringa`
 * and shows or hides the exception and area panels from `_Cliente.Firmware` and
 * `_Cliente.Modello`. Loading the form fills the controls from the stored data through
 * `StructToForm`. Closing it, printing, and writing to the device first copy the controls back
 * through `FormToStruct`. The read and write buttons open a `Comm`, check the firmware revision,
 * loop over the `_nDev` timer indices held in `_TIMER`, and lock the toolbar plus the parent
 * form's tree and tabs for the whole exchange.
 */
using DbManager;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using myLib;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Timers5 : Form
    {
        /// <summary>
        /// Sets every caption from the global string table and then adapts the layout to the
        /// firmware and model. `_Cliente.Firmware` must have at least three characters, because
        /// each check reads `Substring(0, 3)`.
        /// </summary>
        private void impostaLingua()
        {
            // The third argument of `CercaStringa` is 0 for most captions; the period and hour
            // labels below pass 100 to 103 with the same id 9345.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            gbDomenica.Text = myLib.StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0, true);
            gbLunedi.Text = myLib.StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0, true);
            gbMartedi.Text = myLib.StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0, true);
            gbMercoledi.Text = myLib.StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0, true);
            gbGiovedi.Text = myLib.StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0, true);
            gbVenerdi.Text = myLib.StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0, true);
            gbSabato.Text = myLib.StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0, true);
            // Each day has two "off" labels and two "on" labels sharing one caption, so the text
            // is looked up once and copied to the other thirteen labels of the same kind.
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
            // The fifteen period rows repeat the same four captions, each copied from the previous
            // row; row 1 must be set first because the chain starts there.
            lblPeriodoDa1.Text = myLib.StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 100, true);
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
            ultraExpandableGroupBox1.Text = myLib.StringheFunct.CercaStringa(9891, _DatiGlobali.StringheGlobali, 0, true);
            // Exception group titles are the looked-up word plus the slot number, so slot 3 reads
            // as that word followed by " 3".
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
            lbDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            // Reused as a scratch reference while each exception box 6 to 15 is found by name.
            UltraGroupBox ultraGroupBox = null;
            // Exception slots 6 to 15 are shown for any firmware whose first three characters are
            // not "1.0", "2.0" or "2.1"; for example "3.0.4" shows all fifteen and "2.1b" only the
            // first five.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (byte b = 6; b <= 15; b = (byte)(b + 1))
                {
                    // `Controls.Find` with `false` searches only the direct children of
                    // `ultraExpandableGroupBoxPanel1`, and `[0]` throws if no control named
                    // `gbExc<n>` sits there, so these boxes must stay direct children of that
                    // panel.
                    ultraGroupBox = (UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + b.ToString(), false)[0];
                    ultraGroupBox.Visible = true;
                    ultraGroupBox = null;
                }
            }
            else
            {
                for (byte b2 = 6; b2 <= 15; b2 = (byte)(b2 + 1))
                {
                    ultraGroupBox = (UltraGroupBox)ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + b2.ToString(), false)[0];
                    ultraGroupBox.Visible = false;
                    ultraGroupBox = null;
                }
            }
            gbAree.Text = myLib.StringheFunct.CercaStringa(9898, _DatiGlobali.StringheGlobali, 0, true);
            // The area panel needs a newer firmware than the exception slots: "3.0", "4.0", "5.0"
            // and "5.1" still hide it. A firmware such as "5.2" shows both the panel and slots 6
            // to 15.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
            {
                // The model decides how many area check boxes get a description from
                // `_ram.Descrizioni.aree`: models 0 and 3 use five, model 1 uses ten and model 2
                // uses fifteen. Any other model leaves the boxes as they are while the panel is
                // still made visible.
                switch (_Cliente.Modello)
                {
                    case 3:
                        // `aree` must hold at least as many entries as the model uses, since index
                        // 4, 9 or 14 is read directly.
                        uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                        // Boxes beyond the model's area count are hidden. Nothing in this method
                        // makes them visible again.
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
                        uceArea11.Visible = false;
                        uceArea12.Visible = false;
                        uceArea13.Visible = false;
                        uceArea14.Visible = false;
                        uceArea15.Visible = false;
                        break;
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
                gbAree.Visible = true;
            }
            else
            {
                gbAree.Visible = false;
            }
        }

        /// <summary>
        /// Saves the controls into the timer at `_TIMER[0]` before the form closes, so edits made
        /// without pressing write still reach the shared data.
        /// </summary>
        private void Living_Timers5_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct(_TIMER[0]);
        }

        /// <summary>
        /// An `Op` of 1 locks the toolbar and the parent form's tree and tab control so the user
        /// cannot switch pages during communication, and 0 unlocks them. Any other value changes
        /// nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the timers from the device into `_ram` and then refreshes the parent tree and this
        /// form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // `bVerificaAreeInserite` is switched off only around the firmware revision check
                // and restored right after it, on both the failure and success paths.
                bool bVerificaAreeInserite = comm.bVerificaAreeInserite;
                comm.bVerificaAreeInserite = false;
                // If the revision check fails, the connection is closed here and the method
                // returns, so the close at the end is not reached twice.
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    comm.bVerificaAreeInserite = bVerificaAreeInserite;
                    comm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                comm.bVerificaAreeInserite = bVerificaAreeInserite;
                // With one device only `_TIMER[0]` is read. Otherwise indices 0 to `_nDev - 1` are
                // read, so `_nDev = 3` reads `_TIMER[0]`, `_TIMER[1]` and `_TIMER[2]`, and `_nDev
                // = 0` gives `num = -1` and reads nothing.
                if (_nDev == 1)
                {
                    // A timer's descriptions are read only when its timer data was read
                    // successfully.
                    if (comm.LeggiTimer(ref _ram, _TIMER[0], ref toolStripProgressBar1))
                    {
                        comm.LeggiDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    int num = (int)_nDev - 1;
                    for (byte b = 0; b <= num; b = (byte)(b + 1))
                    {
                        if (comm.LeggiTimer(ref _ram, _TIMER[(int)b], ref toolStripProgressBar1))
                        {
                            comm.LeggiDescrizioniTimers(ref _ram, _TIMER[(int)b], ref toolStripProgressBar1);
                        }
                    }
                }
                // The parent tree is rebuilt from the refreshed data before `StructToForm` redraws
                // this form.
                _myForm.aggiungiTimers(general.MAX_NUM_TIMERS, true);
                _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                StructToForm();
                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }

            comm.ChiudiConnessione();
        }

        /// <summary>
        /// Writes the form's timer data to the device.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // The same control values are copied into every timer from `_TIMER[0]` to
                // `_TIMER[_nDev - 1]`. This happens before the firmware check and the
                // confirmation, so `_ram` keeps the edits even if nothing is written.
                if (_nDev > 1)
                {
                    int num = (int)_nDev - 1;
                    for (byte b = 0; b <= num; b = (byte)(b + 1))
                    {
                        FormToStruct(_TIMER[(int)b]);
                    }
                }
                else
                {
                    FormToStruct(_TIMER[0]);
                }
                // Unlike the read path, `bVerificaAreeInserite` is left unchanged around this
                // revision check.
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    comm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                if (_nDev > 1)
                {
                    // Writing several timers needs a Yes in a confirmation box titled "0x0655". A
                    // No skips every write but still unlocks the UI and calls `ResetBus`.
                    if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "0x0655", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        int num2 = (int)_nDev - 1;
                        for (byte b2 = 0; b2 <= num2; b2 = (byte)(b2 + 1))
                        {
                            // Descriptions are written only for timers whose data write returned
                            // true, one timer at a time in index order.
                            if (comm.ScriviTimer(ref _ram, _TIMER[(int)b2], ref toolStripProgressBar1))
                            {
                                comm.ScriviDescrizioniTimers(ref _ram, _TIMER[(int)b2], ref toolStripProgressBar1);
                            }
                        }

                    }
                }
                else if (comm.ScriviTimer(ref _ram, _TIMER[0], ref toolStripProgressBar1))
                {
                    comm.ScriviDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // The bus reset runs after the writes and inside the `try`, so an exception skips
                // it while the connection is still closed.
                comm.ResetBus();
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }

            comm.ChiudiConnessione();
        }

        /// <summary>
        /// The controls are filled from the stored timer data each time the form loads.
        /// </summary>
        private void Living_Timers5_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The controls are saved first so the print dialog sees current values, and
            // `Living_Stampe` is shown modally.
            FormToStruct(_TIMER[0]);
            Living_Stampe living_Stampe = new Living_Stampe(_ram, _DatiGlobali, 7, 0, _Cliente);
            living_Stampe.ShowDialog();
        }

        /// <summary>
        /// Each change is mirrored straight away into the text of the first selected node of
        /// `_myTree`. This needs at least one selected node, or indexing `SelectedNodes[0]` throws.
        /// </summary>
        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            _myTree.SelectedNodes[0].Text = tbDescr.Text;
        }

        private void tbDescr_Leave(object sender, EventArgs e)
        {
            // When the box loses focus, the description is stored only for the timer at
            // `_TIMER[0]`, even when several timers are edited. The parent form is then notified
            // so its event and timer views can update.
            _ram.Descrizioni.timers[_TIMER[0]].descrizione = tbDescr.Text;
            _myForm.ModificaEventiTimers(_TIMER[0]);
        }

        /// <summary>
        /// Follows the usual form pattern: managed designer components are released only when
        /// `disposing` is true, and then the base class cleans up.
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
