/*
 * Handles the user actions of the events form: it reads events from the device and writes them to
 * it through Comm, keeps a grid of message icons in step with two check boxes and three combo
 * editors, and plays the selected voice messages in sequence. AggiornaPannelloSchema rebuilds the
 * icons and marks each playable one with Tag 1. PlayOutMsg turns the marked icons of one column
 * into message numbers in BufferMessaggiPlay, and timerPLAYOUT_Tick drains that buffer one entry
 * per tick, timing the next tick from the length of the message just played. Reading and writing
 * both need a successful firmware revision read before any event transfer, and form values are
 * copied into _EVENTO before writing or printing.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_eventi : Form
    {
        /// <summary>
        /// Rebuilds the icon grid from scratch on each call: the fifteen icons are first hidden,
        /// given the default cursor and Tag 0, then only those that apply are shown. checkBox21
        /// selects the automatic layout (Aut icons) or the manual one (Man icons). A combo value of
        /// 0 shows the greyed pbOKDIS image with no double-click handler and Tag left at 0. A
        /// non-zero value shows pbOK with the hand cursor and Tag 1, which PlayOutMsg reads to
        /// decide what to play.
        /// </summary>
        private void AggiornaPannelloSchema()
        {
            // The table stays hidden while its icons change and is shown again only after every
            // icon has been set.
            tableLayoutPanel1.Visible = false;
            pbAutEvTipo.Visible = false; pbAutEvTipo.Cursor = Cursors.Default;
            pbAutEvMA.Visible = false; pbAutEvMA.Cursor = Cursors.Default;
            pbAutEvMB.Visible = false; pbAutEvMB.Cursor = Cursors.Default;
            pbAutEvIND.Visible = false; pbAutEvIND.Cursor = Cursors.Default;
            pbAutRipRip.Visible = false; pbAutRipRip.Cursor = Cursors.Default;
            pbAutRipTipo.Visible = false; pbAutRipTipo.Cursor = Cursors.Default;
            pbAutRipMA.Visible = false; pbAutRipMA.Cursor = Cursors.Default;
            pbAutRipMB.Visible = false; pbAutRipMB.Cursor = Cursors.Default;
            pbAutRipIND.Visible = false; pbAutRipIND.Cursor = Cursors.Default;
            pbManEvTipo.Visible = false; pbManEvTipo.Cursor = Cursors.Default;
            pbManEvMB.Visible = false; pbManEvMB.Cursor = Cursors.Default;
            pbManEvIND.Visible = false; pbManEvIND.Cursor = Cursors.Default;
            pbManRipMA.Visible = false; pbManRipMA.Cursor = Cursors.Default;
            pbManRipMB.Visible = false; pbManRipMB.Cursor = Cursors.Default;
            pbManRipIND.Visible = false; pbManRipIND.Cursor = Cursors.Default;
            // Tag 0 marks an icon as not playable; an icon left at 0 here is skipped by PlayOutMsg
            // even when it is shown greyed.
            pbAutEvTipo.Tag = 0;
            pbAutEvMA.Tag = 0;
            pbAutEvMB.Tag = 0;
            pbAutEvIND.Tag = 0;
            pbAutRipRip.Tag = 0;
            pbAutRipTipo.Tag = 0;
            pbAutRipMA.Tag = 0;
            pbAutRipMB.Tag = 0;
            pbAutRipIND.Tag = 0;
            pbManEvTipo.Tag = 0;
            pbManEvMB.Tag = 0;
            pbManEvIND.Tag = 0;
            pbManRipMA.Tag = 0;
            pbManRipMB.Tag = 0;
            pbManRipIND.Tag = 0;
            if (checkBox21.Checked)
            {
                pbAutRipRip.Visible = true;
                pbAutRipRip.Cursor = Cursors.Hand;
                // Removing the handler before adding it keeps exactly one CaricaInfoMessaggi
                // subscription however many times this method runs; adding alone would stack
                // another handler on each refresh and fire it several times on one double-click.
                pbAutRipRip.DoubleClick -= CaricaInfoMessaggi;
                pbAutRipRip.DoubleClick += CaricaInfoMessaggi;
                pbAutRipRip.Tag = 1;
                if (Convert.ToInt32(ultraComboEditor3.Value) != 0)
                {
                    pbAutEvTipo.Image = pbOK.Image;
                    pbAutRipTipo.Image = pbOK.Image;
                    pbAutEvTipo.Visible = true;
                    pbAutRipTipo.Visible = true;
                    pbAutEvTipo.Cursor = Cursors.Hand;
                    pbAutRipTipo.Cursor = Cursors.Hand;
                    pbAutEvTipo.DoubleClick -= CaricaInfoMessaggi;
                    pbAutRipTipo.DoubleClick -= CaricaInfoMessaggi;
                    pbAutEvTipo.DoubleClick += CaricaInfoMessaggi;
                    pbAutRipTipo.DoubleClick += CaricaInfoMessaggi;
                    pbAutEvTipo.Tag = 1;
                    pbAutRipTipo.Tag = 1;
                }
                else
                {
                    // A zero selection still shows both type icons, greyed and without the
                    // handler, and their Tag stays 0 from the reset above.
                    pbAutEvTipo.DoubleClick -= CaricaInfoMessaggi;
                    pbAutRipTipo.DoubleClick -= CaricaInfoMessaggi;
                    pbAutEvTipo.Image = pbOKDIS.Image;
                    pbAutRipTipo.Image = pbOKDIS.Image;
                    pbAutEvTipo.Visible = true;
                    pbAutRipTipo.Visible = true;
                    pbAutEvTipo.Cursor = Cursors.Default;
                    pbAutRipTipo.Cursor = Cursors.Default;
                }
                if (Convert.ToInt32(ultraComboEditor2.Value) != 0)
                {
                    pbAutEvMA.Image = pbOK.Image;
                    pbAutRipMA.Image = pbOK.Image;
                    pbAutEvMA.Visible = true;
                    pbAutRipMA.Visible = true;
                    pbAutEvMA.Cursor = Cursors.Hand;
                    pbAutRipMA.Cursor = Cursors.Hand;
                    pbAutEvMA.DoubleClick -= CaricaInfoMessaggi;
                    pbAutRipMA.DoubleClick -= CaricaInfoMessaggi;
                    pbAutEvMA.DoubleClick += CaricaInfoMessaggi;
                    pbAutRipMA.DoubleClick += CaricaInfoMessaggi;
                    pbAutEvMA.Tag = 1;
                    pbAutRipMA.Tag = 1;
                }
                else
                {
                    pbAutEvMA.DoubleClick -= CaricaInfoMessaggi;
                    pbAutRipMA.DoubleClick -= CaricaInfoMessaggi;
                    pbAutEvMA.Image = pbOKDIS.Image;
                    pbAutRipMA.Image = pbOKDIS.Image;
                    pbAutEvMA.Visible = true;
                    pbAutRipMA.Visible = true;
                    pbAutEvMA.Cursor = Cursors.Default;
                    pbAutRipMA.Cursor = Cursors.Default;
                }
                if (Convert.ToInt32(ultraComboEditor4.Value) != 0)
                {
                    pbAutEvMB.Image = pbOK.Image;
                    pbAutRipMB.Image = pbOK.Image;
                    pbAutEvMB.Visible = true;
                    pbAutRipMB.Visible = true;
                    pbAutEvMB.Cursor = Cursors.Hand;
                    pbAutRipMB.Cursor = Cursors.Hand;
                    pbAutEvMB.DoubleClick -= CaricaInfoMessaggi;
                    pbAutRipMB.DoubleClick -= CaricaInfoMessaggi;
                    pbAutEvMB.DoubleClick += CaricaInfoMessaggi;
                    pbAutRipMB.DoubleClick += CaricaInfoMessaggi;
                    pbAutEvMB.Tag = 1;
                    pbAutRipMB.Tag = 1;
                }
                else
                {
                    pbAutEvMB.DoubleClick -= CaricaInfoMessaggi;
                    pbAutRipMB.DoubleClick -= CaricaInfoMessaggi;
                    pbAutEvMB.Image = pbOKDIS.Image;
                    pbAutRipMB.Image = pbOKDIS.Image;
                    pbAutEvMB.Visible = true;
                    pbAutRipMB.Visible = true;
                    pbAutEvMB.Cursor = Cursors.Default;
                    pbAutRipMB.Cursor = Cursors.Default;
                }
                // The IND icons have no greyed state: when checkBox29 is clear they stay hidden,
                // and their image is not set in this method.
                if (checkBox29.Checked)
                {
                    pbAutEvIND.Visible = true;
                    pbAutRipIND.Visible = true;
                    pbAutEvIND.Cursor = Cursors.Hand;
                    pbAutRipIND.Cursor = Cursors.Hand;
                    pbAutEvIND.DoubleClick -= CaricaInfoMessaggi;
                    pbAutRipIND.DoubleClick -= CaricaInfoMessaggi;
                    pbAutEvIND.DoubleClick += CaricaInfoMessaggi;
                    pbAutRipIND.DoubleClick += CaricaInfoMessaggi;
                    pbAutEvIND.Tag = 1;
                    pbAutRipIND.Tag = 1;
                }
            }
            else
            {
                // The manual layout puts the type icon only in the event column and the MA icon
                // only in the restore column, while MB and IND appear in both; PlayOutMsg cases 3
                // and 4 look up these same icon sets.
                if (Convert.ToInt32(ultraComboEditor3.Value) != 0)
                {
                    pbManEvTipo.Image = pbOK.Image;
                    pbManEvTipo.Visible = true;
                    pbManEvTipo.Cursor = Cursors.Hand;
                    pbManEvTipo.DoubleClick -= CaricaInfoMessaggi;
                    pbManEvTipo.DoubleClick += CaricaInfoMessaggi;
                    pbManEvTipo.Tag = 1;
                }
                else
                {
                    pbManEvTipo.DoubleClick -= CaricaInfoMessaggi;
                    pbManEvTipo.Image = pbOKDIS.Image;
                    pbManEvTipo.Cursor = Cursors.Default;
                    pbManEvTipo.Visible = true;
                }
                if (Convert.ToInt32(ultraComboEditor2.Value) != 0)
                {
                    pbManRipMA.Image = pbOK.Image;
                    pbManRipMA.Visible = true;
                    pbManRipMA.Cursor = Cursors.Hand;
                    pbManRipMA.DoubleClick -= CaricaInfoMessaggi;
                    pbManRipMA.DoubleClick += CaricaInfoMessaggi;
                    pbManRipMA.Tag = 1;
                }
                else
                {
                    pbManRipMA.DoubleClick -= CaricaInfoMessaggi;
                    pbManRipMA.Image = pbOKDIS.Image;
                    pbManRipMA.Cursor = Cursors.Default;
                    pbManRipMA.Visible = true;
                }
                if (Convert.ToInt32(ultraComboEditor4.Value) != 0)
                {
                    pbManEvMB.Image = pbOK.Image;
                    pbManRipMB.Image = pbOK.Image;
                    pbManEvMB.Visible = true;
                    pbManRipMB.Visible = true;
                    pbManEvMB.Cursor = Cursors.Hand;
                    pbManRipMB.Cursor = Cursors.Hand;
                    pbManEvMB.DoubleClick -= CaricaInfoMessaggi;
                    pbManRipMB.DoubleClick -= CaricaInfoMessaggi;
                    pbManEvMB.DoubleClick += CaricaInfoMessaggi;
                    pbManRipMB.DoubleClick += CaricaInfoMessaggi;
                    pbManEvMB.Tag = 1;
                    pbManRipMB.Tag = 1;
                }
                else
                {
                    pbManEvMB.DoubleClick -= CaricaInfoMessaggi;
                    pbManRipMB.DoubleClick -= CaricaInfoMessaggi;
                    pbManEvMB.Image = pbOKDIS.Image;
                    pbManRipMB.Image = pbOKDIS.Image;
                    pbManEvMB.Visible = true;
                    pbManRipMB.Visible = true;
                    pbManEvMB.Cursor = Cursors.Default;
                    pbManRipMB.Cursor = Cursors.Default;
                }
                if (checkBox29.Checked)
                {
                    pbManEvIND.Visible = true;
                    pbManRipIND.Visible = true;
                    pbManEvIND.Cursor = Cursors.Hand;
                    pbManRipIND.Cursor = Cursors.Hand;
                    pbManEvIND.DoubleClick -= CaricaInfoMessaggi;
                    pbManRipIND.DoubleClick -= CaricaInfoMessaggi;
                    pbManEvIND.DoubleClick += CaricaInfoMessaggi;
                    pbManRipIND.DoubleClick += CaricaInfoMessaggi;
                    pbManEvIND.Tag = 1;
                    pbManRipIND.Tag = 1;
                }
            }
            tableLayoutPanel1.Visible = true;
        }

        /// <summary>
        /// GestisciMessaggiTipo runs on every change, whether the box was checked or cleared; only
        /// checking it recalculates the value proposed for ultraComboEditor4.
        /// </summary>
        void checkBox21_CheckedChanged(object sender, System.EventArgs e)
        {
            byte minutidef = 0;
            byte minPuro = 0;
            int Minuti = 0;
            short lb = 0;
            short ub = 0;
            GestisciMessaggiTipo();

            if (checkBox21.Checked)
            {
                try
                {
                    DeterminaLUBound(_Dettaglio[0], ref lb, ref ub);
                    // Adds 5 only for models 0 and 3, and only when _EVENTO[0] minus lb is
                    // above 4. For example, lb = 1 and _EVENTO[0] = 8 give 7, so minutidef is 5.
                    if ((_Cliente.Modello == 0 | _Cliente.Modello == 3) & (_EVENTO[0] - lb) > 4) minutidef = 5; else minutidef = 0;
                    // The MessaggioPartenza result for the selected type is lowered by 1; for
                    // example, a result of 20 gives partenza 19, and with the figures above Minuti
                    // becomes 19 + 7 + 5 + 1 = 32.
                    int partenza = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref minPuro, _Cliente.Firmware) - 1);
                    // For the failed-call and timer details Minuti stays 0. Otherwise it is partenza +
                    // (_EVENTO[0] - lb) + minutidef + 1.
                    if (_Dettaglio[0] != general.IDX_TELEFONATA_FALLITA & !(_Dettaglio[0] == general.IDX_TIMER)) Minuti = Convert.ToInt32(partenza + (_EVENTO[0] - lb) + minutidef + 1);
                }
                catch
                {
                    // Any failure in the calculation, including a combo value that Convert.ToInt32
                    // cannot parse, falls back to 0.
                    Minuti = 0;
                }
                // This assignment runs in every checked case, so for the failed-call and timer
                // details it sets ultraComboEditor4 to 0.
                ultraComboEditor4.Value = Minuti;
                if (ultraComboEditor4.Value == null)
                    ultraComboEditor4.SelectedIndex = 0;
            }
        }
        private void ultraComboEditor3_ValueChanged(object sender, EventArgs e)
        {
            GestisciMessaggiB();
        }

        /// <summary>
        /// Accepts only hexadecimal digits in either case, plus backspace (character 8). Any other
        /// key is not rejected but replaced by '0', so the editor receives a zero instead.
        /// </summary>
        private void ultraTextEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' & e.KeyChar <= '9' | (e.KeyChar >= 'A' & e.KeyChar <= 'F') | (e.KeyChar >= 'a' & e.KeyChar <= 'f') | e.KeyChar == 8)
                return;
            e.KeyChar = '0';
        }

        /// <summary>
        /// Same hexadecimal filter as ultraTextEditor1_KeyPress.
        /// </summary>
        private void ultraTextEditor2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' & e.KeyChar <= '9' | (e.KeyChar >= 'A' & e.KeyChar <= 'F') | (e.KeyChar >= 'a' & e.KeyChar <= 'f') | e.KeyChar == 8)
                return;
            e.KeyChar = '0';
        }

        /// <summary>
        /// Same hexadecimal filter as ultraTextEditor1_KeyPress.
        /// </summary>
        private void ultraTextEditor3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' & e.KeyChar <= '9' | (e.KeyChar >= 'A' & e.KeyChar <= 'F') | (e.KeyChar >= 'a' & e.KeyChar <= 'f') | e.KeyChar == 8)
                return;
            e.KeyChar = '0';
        }

        /// <summary>
        /// Writes the events shown in the form to the device, one _EVENTO entry per device.
        /// </summary>
        void toolStripButton2_Click(object sender, EventArgs e)
        {

            // The connection object is created before the try, so a failure in its constructor is
            // not handled by the catch below.
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            Cursor = Cursors.WaitCursor;

            try
            {
                // Passing 1 here and 0 later brackets the transfer; each exit path (the failed
                // firmware read, success and the catch) passes 0 again and restores the cursor.
                AbilitaDisabilitaOperazioni(1);

                // The form's values are copied into the _EVENTO entries before any communication,
                // so the write reflects the screen at click time; an _nDev of 0 or 1 fills only
                // _EVENTO[0].
                if (_nDev > 1)
                {
                    for (byte n_dev = 0; n_dev < _nDev; n_dev++)
                        formTostruct(_EVENTO[n_dev]);
                }
                else
                    formTostruct(_EVENTO[0]);

                // Writing starts only after the firmware revision read succeeds, and that read
                // also updates _Cliente by reference; on failure the connection is closed and the
                // handler returns before any write.
                if (!(myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab)))
                {
                    Cursor = Cursors.Default;
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }

                if (_nDev > 1)
                {
                    // With several devices the user must answer Yes to string 9198 from the global
                    // string table; No skips every write but still reaches ResetBus below.
                    var dialogResult = MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo);

                    if (dialogResult == DialogResult.Yes)
                    {
                        for (byte n_dev = 0; n_dev < _nDev; n_dev++)
                        {
                            myComm.ScriviEventi(ref _ram, _EVENTO[n_dev], ref toolStripProgressBar1);
                        }
                    }
                }
                else
                {
                    myComm.ScriviEventi(ref _ram, _EVENTO[0], ref toolStripProgressBar1);
                }

                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // ResetBus runs only when no exception occurred, before the connection is closed
                // after the try.
                myComm.ResetBus();
            }
            catch (Exception x)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // Any exception is shown to the user, and the connection is then closed after the
                // catch.
                MessageBox.Show(x.Message);
            }
            myComm.ChiudiConnessione();
        }

        /// <summary>
        /// Reads the events of each device into _EVENTO and then refreshes the form from them.
        /// </summary>
        void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            Cursor = Cursors.WaitCursor;

            try
            {
                AbilitaDisabilitaOperazioni(1);
                // bVerificaAreeInserite is switched off only for the firmware revision read, then
                // restored on both the failure path and the success path.
                bool SavebVerificaAreeInserite = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;

                if (!(myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab)))
                {
                    myComm.bVerificaAreeInserite = SavebVerificaAreeInserite;
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                myComm.bVerificaAreeInserite = SavebVerificaAreeInserite;

                if (_nDev > 1)
                {
                    for (byte n_dev = 0; n_dev < _nDev; n_dev++)
                        myComm.LeggiEventi(ref _ram, _EVENTO[n_dev], ref toolStripProgressBar1);
                }
                else
                {
                    myComm.LeggiEventi(ref _ram, _EVENTO[0], ref toolStripProgressBar1);
                }

                // structToForm runs once, after every device has been read.
                structToForm();

                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch
            {
                // Unlike the write handler, an exception here shows no message; only the controls
                // and the cursor are restored.
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            myComm.ChiudiConnessione();
        }

        /// <summary>
        /// Plays voice message NMsg from the message buffer in _ram, skipping it when
        /// message_is_void reports it as empty; DoEvents then lets the form process pending window
        /// messages after play_message returns.
        /// </summary>
        private void AscoltaMessaggio(int NMsg)
        {
            try
            {
                if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, NMsg))
                {
                    play_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, NMsg, _DatiGlobali.path_msg);
                    Application.DoEvents();
                }
            }
            catch
            {
                // nei casi in cui le tabelle voci non contengono tutti gli indici [es. in una 321/se la 43 non ha il dettaglio X5, XT]...genera un errore
            }
        }

        /// <summary>
        /// Test button 1 plays the automatic event column.
        /// </summary>
        private void btnTest1_Click(object sender, EventArgs e)
        {
            PlayOutMsg(1);
        }

        /// <summary>
        /// Plays the queued messages one per tick. The timer is stopped first and restarted only
        /// when an entry was found, so an empty queue ends the sequence.
        /// </summary>
        private void timerPLAYOUT_Tick(object sender, EventArgs e)
        {
            // 32767 means no entry was found. In the buffer, -1 marks an empty or already used
            // slot, and each entry is set to -1 once taken, so the next tick takes the following
            // one.
            short NextMsg = 32767;
            int nCountSample = 0;
            double Secondi = 0;
            timerPLAYOUT.Stop();

            for (int i = 0; i < BufferMessaggiPlay.Length; i++)
            {
                if (BufferMessaggiPlay[i] != -1)
                {
                    NextMsg = BufferMessaggiPlay[i];
                    BufferMessaggiPlay[i] = -1;
                    break;
                }
            }

            if (NextMsg != 32767)
            {
                nCountSample = load_message_features(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(NextMsg));
                // The next tick waits for the message length plus half a second: a sample count of
                // 25 gives 2.5 seconds and an interval of 2500 + 500 = 3000 ms.
                Secondi = Convert.ToDouble(nCountSample) / 10;
                AscoltaMessaggio(NextMsg);
                timerPLAYOUT.Interval = Convert.ToInt32(Secondi * 1000) + 500;
                timerPLAYOUT.Start();
            }
        }

        /// <summary>
        /// This handler and the four after it rebuild the icon grid whenever a combo closes or
        /// either check box is clicked.
        /// </summary>
        private void ultraComboEditor3_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }
        private void ultraComboEditor2_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }
        private void ultraComboEditor4_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }
        private void checkBox21_Click(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }
        private void checkBox29_Click(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        /// <summary>
        /// Builds the play queue for one column of the icon grid and starts the timer. Messages are
        /// queued in the fixed order restore, type, MA, MB, IND, and only icons with Tag 1 add an
        /// entry, so greyed or hidden icons contribute nothing.
        /// </summary>
        private void PlayOutMsg(int Index)
        {
            int MsgPlayIDX = 0;
            PictureBox Rip = null, EvT = null, EvMA = null, EvMB = null, EvIND = null;

            switch (Index)
            {
                case 1: // banco automatico, chiamata per evento
                    // Find(...)[0] needs the named PictureBox to be a direct child of
                    // tableLayoutPanel1; if the name is not found, the empty result makes the
                    // index throw.
                    EvT = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvTipo", false)[0];
                    EvMA = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvMA", false)[0];
                    EvMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvMB", false)[0];
                    EvIND = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvIND", false)[0];
                    break;

                case 2: // banco automatico, chiamata per ripristino
                    Rip = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipRip", false)[0];
                    EvT = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipTipo", false)[0];
                    EvMA = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipMA", false)[0];
                    EvMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipMB", false)[0];
                    EvIND = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipIND", false)[0];
                    break;

                case 3: // chiamate manuali, chiamata per evento
                    EvT = (PictureBox)tableLayoutPanel1.Controls.Find("pbManEvTipo", false)[0];
                    EvMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbManEvMB", false)[0];
                    EvIND = (PictureBox)tableLayoutPanel1.Controls.Find("pbManEvIND", false)[0];
                    break;

                case 4: // chiamate manuali, chiamata per ripristino
                    EvMA = (PictureBox)tableLayoutPanel1.Controls.Find("pbManRipMA", false)[0];
                    EvMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbManRipMB", false)[0];
                    EvIND = (PictureBox)tableLayoutPanel1.Controls.Find("pbManRipIND", false)[0];
                    break;
            }

            // The whole buffer is reset to -1 first, so entries left from an earlier run are
            // dropped and the timer sees only this column.
            for (int i = 0; i < BufferMessaggiPlay.Length; i++) BufferMessaggiPlay[i] = -1;

            if (Rip != null && Convert.ToInt32(Rip.Tag) == 1) // lo metto a prescindere, tanto un messaggio fantasma viene catturato dal timer play
            {
                // Firmware "1.0" uses one fixed restore message and every other version uses
                // another; only the first three characters of the firmware string are compared.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        BufferMessaggiPlay[MsgPlayIDX] = 0x60;
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        BufferMessaggiPlay[MsgPlayIDX] = 0xF0;
                        break;
                    default:
                        BufferMessaggiPlay[MsgPlayIDX] = 0xF0;
                        break;
                }
                MsgPlayIDX++;
            }

            if (EvT != null && Convert.ToInt32(EvT.Tag) == 1)
            {
                // In automatic mode with firmware "1.0", the combo value is offset by
                // MessaggioPartenza('E', ...) minus 2, so a value of 5 with a start of 10 queues
                // 13. The other listed versions and manual mode subtract 1, so 5 queues 4. With an
                // unlisted firmware in automatic mode nothing is written, the slot keeps -1 and
                // the tick skips it.
                if (checkBox21.Checked)
                {
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            BufferMessaggiPlay[MsgPlayIDX] = Convert.ToInt16(Convert.ToInt16(ultraComboEditor3.Value) + general.MessaggioPartenza('E', _Cliente.Firmware) - 1 - 1);
                            break;
                        case "2.0":
                        case "2.1":
                        case "3.0":
                            BufferMessaggiPlay[MsgPlayIDX] = Convert.ToInt16(Convert.ToInt16(ultraComboEditor3.Value) - 1);
                            break;
                    }
                }
                else
                    BufferMessaggiPlay[MsgPlayIDX] = Convert.ToInt16(Convert.ToInt16(ultraComboEditor3.Value) - 1);
                MsgPlayIDX++;
            }

            if (EvMA != null && Convert.ToInt32(EvMA.Tag) == 1)
            {
                // Each combo value becomes a message number by subtracting 1, so a value of 3
                // queues message 2.
                BufferMessaggiPlay[MsgPlayIDX] = Convert.ToInt16(Convert.ToInt16(ultraComboEditor2.Value) - 1);
                MsgPlayIDX++;
            }
            if (EvMB != null && Convert.ToInt32(EvMB.Tag) == 1)
            {
                BufferMessaggiPlay[MsgPlayIDX] = Convert.ToInt16(Convert.ToInt16(ultraComboEditor4.Value) - 1);
                MsgPlayIDX++;
            }

            if (EvIND != null && Convert.ToInt32(EvIND.Tag) == 1)
            {
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        BufferMessaggiPlay[MsgPlayIDX] = 0x63;
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        BufferMessaggiPlay[MsgPlayIDX] = 0xF3;
                        break;
                    default:
                        BufferMessaggiPlay[MsgPlayIDX] = 0xF3;
                        break;
                }
                MsgPlayIDX++;
            }

            // The first tick comes after 500 ms; after that each interval follows the length of
            // the message just played.
            timerPLAYOUT.Interval = 500;
            timerPLAYOUT.Start();
        }

        /// <summary>
        /// Test buttons 2, 3 and 4 play the column with the matching PlayOutMsg index.
        /// </summary>
        private void btnTest2_Click(object sender, EventArgs e)
        {
            PlayOutMsg(2);
        }

        private void btnTest3_Click(object sender, EventArgs e)
        {
            PlayOutMsg(3);
        }

        private void btnTest4_Click(object sender, EventArgs e)
        {
            PlayOutMsg(4);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The form is copied into _EVENTO[0] before the print form opens, so the printout
            // matches the screen; only the first device's data and detail are passed, and the
            // print form is shown modally.
            formTostruct(_EVENTO[0]);
            Living_Stampe F = new Living_Stampe(_ram, _DatiGlobali, 0x08, _Dettaglio[0], _Cliente);
            F.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's components container, when there is one, before the base form
        /// releases its own resources.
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
