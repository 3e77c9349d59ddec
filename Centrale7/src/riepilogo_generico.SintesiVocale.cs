/*
 * Handles the text-to-speech and area-summary commands of the riepilogo_generico form. For each
 * checked grid row with text, a toolbar handler disables the UI and renders the row text to
 * tts.wav under path_msg. It uses either the axDirectSS1 SAPI 4 control or a SAPI 5.1 SpVoice,
 * chosen by selected_voice_sapi; on the SAPI 5.1 path it also updates the message's TipoCodifica
 * in _ram and passes the file to esegui_speech. Other handlers invert the selection, clear checked
 * messages from the shared buffmsg and recompute encoding types, write message headers through a
 * Comm connection, and open the TTS settings dialog. CreaRiepilogoAree builds the area grid from
 * _ram, with a column set that depends on the client's firmware prefix.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinProgressBar;
using myLib;
using SpeechLib;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        #region PRIVATE_FuNCTION

        /// <summary>
        /// Switches the main form's tree, its first tab and the local grid together: Op 0 enables
        /// them, Op 1 disables them, and any other value leaves them as they are.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0: // ABILITA
                    // ALBERO
                    _myMainForm.ultraTree1.Enabled = true;
                    // TAB PRINCIPALE
                    _myMainForm.tabControl1.Tabs[0].Enabled = true;
                    // AREE
                    ultraGrid1.Enabled = true;
                    break;
                case 1: // DISABILITA
                    // ALBERO
                    _myMainForm.ultraTree1.Enabled = false;
                    // TAB PRINCIPALE
                    _myMainForm.tabControl1.Tabs[0].Enabled = false;
                    // AREE
                    ultraGrid1.Enabled = false;
                    break;
            }
            // DoEvents runs on every path, so the new enabled state is painted before a
            // long-running caller continues on the UI thread.
            Application.DoEvents();
        }
        // -----------------------------------------------------------------------
        private int getIndexVoice(string sVoice, int sapi)
        {
            // Resolves a voice name to the index the chosen engine expects. For sapi 1 it scans
            // the ActiveX engines by 1-based position and returns the first whose mode name
            // matches, else 1. For sapi 2 it scans the SAPI 5 voice tokens by 0-based position,
            // matching on description, else 0. Any other sapi value yields 0. In both engine cases
            // the fallback is the first engine or voice.
            SpeechLib.ISpeechObjectToken v;
            int res = 0;
            switch (sapi)
            {
                case 1:
                    // Engine positions run from 1 up to CountEngines inclusive; with three engines
                    // and the match in the second, the result is 2.
                    for (int i = 1; i <= this.axDirectSS1.CountEngines; i++)
                    {
                        if (this.axDirectSS1.get_ModeName(i) == sVoice)
                            return i;
                    }
                    res = 1;
                    break;
                case 2:
                    try
                    {
                        SpeechLib.SpVoice voice = new SpeechLib.SpVoiceClass();
                        // The token list is 0-based, so a match on the first voice returns 0, the
                        // same value as no match at all.
                        for (int i = 0; i < voice.GetVoices("", "").Count; i++)
                        {
                            v = voice.GetVoices("", "").Item(i);
                            if (v.GetDescription(0) == sVoice)
                                return i;
                        }
                        voice = null;
                        res =  0;
                    }
                    catch 
                    {
                      // Any COM failure while creating the voice or reading its tokens falls back
                      // to voice 0.
                      res =  0;
                    }
                    break;
            }
            // GC.Collect runs only on the no-match paths; the early returns on a match skip it.
            System.GC.Collect();
            return res;
        }

        /// <summary>
        /// Renders one row's text to tts.wav through the SAPI 4 ActiveX control. It returns true
        /// once Speak has been issued. It returns false after restoring the progress bar, UI and
        /// cursor itself, either when no engine is installed or when a call throws, so the caller
        /// only has to stop. The caller polls Speaking after this returns, before it handles the
        /// next row.
        /// </summary>
        private bool EseguiSpeakSuFileAppoggio4(UltraGridRow MyRow)
        {
            int res = getIndexVoice(_datiglob.selected_voice_tts, 1);
            
            // vocalizzazione con SAPI 4.0
            if (this.axDirectSS1.CountEngines > 0)
            {
                try
                {
                    // The output file name is fixed, so every row writes to the same tts.wav in
                    // path_msg.
                    this.axDirectSS1.FileName = _datiglob.path_msg + "\\tts.wav";
                    // IDMsg, a form field, is set from cell 0 of the row before the engine is
                    // selected.
                    IDMsg = Convert.ToInt32(MyRow.Cells[0].Value);
                    // An index beyond the installed engines falls back to engine 1; for example
                    // res 3 with two engines selects 1.
                    if (this.axDirectSS1.CountEngines < res)
                        this.axDirectSS1.Select(1);
                    else
                        this.axDirectSS1.Select(res);
                    // Cell 8 of the row holds the text to be spoken.
                    this.axDirectSS1.Speak(Convert.ToString(MyRow.Cells[8].Value));
                    return true;
                }
                catch (Exception)
                {
                    // The UI is restored here rather than by the caller, which simply returns when
                    // this method gives false.
                    toolStripProgressBar1.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;

                    return false;
                }

            }
            else
            {
                toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // The message text is looked up by id in the global string table; the caption is a
                // fixed code that tells this failure apart from the SAPI 5.1 one.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali, 0, true), "0x0724");
                return false;
            }
        }
        // -----------------------------------------------------------------------
        private bool EseguiSpeakSuFileAppoggio51(UltraGridRow MyRow)
        {
            // Renders one row's text with SAPI 5.1 into tts.wav. Then, depending on the message's
            // encoding type, it sets TipoCodifica in _ram and hands the buffer, message index and
            // file to esegui_speech. Every failure path resets the progress bar, UI and cursor and
            // returns false. The outer catch covers failures while resolving the index or creating
            // the voice; the inner one covers failures during synthesis and re-encoding.
            try
            {
                int res = getIndexVoice(_datiglob.selected_voice_tts, 2);
                // vocalizzazione con SAPI 5.1
                SpeechLib.SpVoice voice = new SpeechLib.SpVoiceClass();
                if (voice.GetVoices("", "").Count > 0)
                {
                    try
                    {
                        IDMsg = Convert.ToInt32(MyRow.Cells[0].Value);
                        SpeechLib.SpFileStream sfs = new SpeechLib.SpFileStreamClass();
                        // The stream is opened for writing and set as the voice output before
                        // Speak, so the audio goes to the file instead of the speakers.
                        sfs.Open(_datiglob.path_msg + "\\tts.wav", SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite, false);
                        voice.AudioOutputStream = sfs;
                        // getIndexVoice already returns 0 for an unmatched name, so the else
                        // branch only applies when res is larger than the voice count.
                        if (voice.GetVoices("", "").Count >= res)
                            voice.Voice = voice.GetVoices("", "").Item(res);
                        else
                            voice.Voice = voice.GetVoices("", "").Item(0);
                        // Flag 0 makes Speak synchronous, so the stream holds the complete audio
                        // when it is closed on the next line.
                        voice.Speak(Convert.ToString(MyRow.Cells[8].Value), 0);
                        sfs.Close();
                        string fileName;
                        // verifica messaggio ulaw
                        fileName = TrovaTipoCodifica(IDMsg);
                        // IDMsg is 1-based, so message 5 is stored at messaggi[4] and passed to
                        // esegui_speech as index 4.
                        if (fileName != "0")
                        {
                            // 0-->adpcm IMA 2-->ULAW
                            if (fileName == "1")
                                _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = (byte)2;
                            else
                                _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = (byte)1;
                            // ricodifico file
                            esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, IDMsg - 1, _datiglob.path_msg, fileName);
                        }
                        // Pumps pending window messages before control returns to the row loop.
                        Application.DoEvents();
                        return true;
                    }
                    catch (Exception)
                    {
                        toolStripProgressBar1.Visible = false;
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;

                        return false;
                    }
                }
                else
                {
                    toolStripProgressBar1.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali, 0, true), "0x0725");

                    return false;
                }
            }
            catch
            {
                toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;

                return false;
            }
        }
        #endregion

        #region PUBLIC_FUNCTION
        /// <summary>
        /// Synthesizes every checked row that has text. It disables the UI and copies the form into
        /// the data structures with FormToStruct. For each row it calls the SAPI 4 or SAPI 5.1
        /// routine chosen by selected_voice_sapi and advances the progress bar. It stops at the
        /// first failure or at the first row whose encoding type is 0; earlier rows stay done. On a
        /// full run it restores the UI and reloads the current page.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // disabilito componenti dell'interfaccia
            bool res = false;
            AbilitaDisabilitaOperazioni(1);
            this.Cursor = Cursors.WaitCursor;
            // ridimensiono struttura dati globali
            FormToStruct();
            // scorro tutti i messaggi e li trasferisco su PC

            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            // Maximum counts every checked row, including those with empty text that the loop
            // skips, so the bar can end below Maximum; it is hidden at the end either way.
            toolStripProgressBar1.Maximum = DeterminaNumeroSelezionati();
            toolStripProgressBar1.Value = 0;

            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                // Cell 1 is the selection checkbox and cell 8 the text; unchecked rows and rows
                // with empty text are skipped without advancing the bar.
                if (Convert.ToBoolean(row.Cells[1].Value) && Convert.ToString(row.Cells[8].Value)!="")
                {
                    try
                    {
                        // A row whose "_Tipo Codifica" is 0 aborts the whole run, with a message
                        // that includes the row's cell 2 value.
                        if (Convert.ToByte(row.Cells["_Tipo Codifica"].Value) != (byte)0)
                        {
                            // Value 2 selects SAPI 5.1; 1 and any other value use the SAPI 4
                            // control.
                            switch (_datiglob.selected_voice_sapi)
                            {
                                case 1:
                                    res = EseguiSpeakSuFileAppoggio4(row);
                                    break;
                                case 2:
                                    res = EseguiSpeakSuFileAppoggio51(row);
                                    break;
                                default:
                                    res = EseguiSpeakSuFileAppoggio4(row);
                                    break;
                            }
                            // On false the called routine has already reset the progress bar, UI
                            // and cursor, so the handler returns without doing it again.
                            if (!res)
                                return;
                        }
                        else
                        {
                            toolStripProgressBar1.Visible = false;
                            AbilitaDisabilitaOperazioni(0);
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9407, _datiglob.StringheGlobali, 0, true) + "0x0726" +
                                Convert.ToString(row.Cells[2].Value));
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        // Conversion errors on the row's cells, or anything escaping the speak
                        // routines, end the run here with the UI restored.
                        toolStripProgressBar1.Visible = false;
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali, 0, true), "0x0732");
                        return;
                    }
                    // attesa
                    while (this.axDirectSS1.Speaking == 1)
                    {
                        // Keeps the form responsive while the SAPI 4 control reports Speaking ==
                        // 1, so the next row does not start until the control has finished.
                        Application.DoEvents();
                    }
                    toolStripProgressBar1.Value++;
                }
            }
            toolStripProgressBar1.Visible = false;

            AbilitaDisabilitaOperazioni(0);
            this.Cursor = Cursors.Default;

            // Only reached when every selected row succeeded; the early returns above skip this
            // reload.
            CaricaRigheMessaggi(_pagina);
        }
        // -----------------------------------------------------------------------
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Inverts the selection checkbox of every row, checking unchecked rows and unchecking
            // checked ones.
            toolStrip1.Focus();
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (Convert.ToBoolean(row.Cells[1].Value))
                    row.Cells[1].Value = false;
                else
                    row.Cells[1].Value = true;
            }
        }
        // -----------------------------------------------------------------------
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // After confirmation, opens a Comm connection and writes the message headers from
            // _ram, passing toolStripProgressBar1 by reference so the write can report progress.
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9116, _datiglob.StringheGlobali, 0, true), "0x0727", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                bool b = false;
                // The connection is always closed, even if writing the headers throws. The catch
                // resets the cursor and the UI and shows the error.
                Comm comm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    AbilitaDisabilitaOperazioni(1);
                    b = comm.ScriviIntestazioniMessaggi(ref _ram, ref toolStripProgressBar1);
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    MessageBox.Show(ex.Message, "0x0727", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                comm.ChiudiConnessione();
            }
        }
        // --------------------------------------------------------------------------------
        private int DeterminaNumeroSelezionati()
        {
            // Counts rows whose selection cell 1 is true; both batch handlers use it as their
            // progress bar maximum, and it returns 0 for an empty grid.
            int tot = 0;
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (Convert.ToBoolean(row.Cells[1].Value))
                    tot++;
            }
            return tot;
        }
        // -----------------------------------------------------------------------
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // After confirmation, calls clean_selected_messages on the message buffer for each
            // checked row. It then rebuilds every message's TipoCodifica from that buffer and
            // reloads the page. Progress goes to _pb, not toolStripProgressBar1.
            toolStrip1.Focus();
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9114, _datiglob.StringheGlobali, 0, true), "0x0728", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                this.Cursor = Cursors.Arrow;
                _pb.Visible = true;

                _pb.Minimum = 0;
                _pb.Maximum = DeterminaNumeroSelezionati();
                _pb.Value = 0;
                _pb.Refresh();

                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[1].Value))
                    {
                        // The slot index is cell 2 minus 1, so a row whose cell 2 shows 3
                        // addresses slot 2.
                        clean_selected_messages(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(row.Cells[2].Value) - 1);
                        _pb.Value++;
                        _pb.Refresh();
                    }
                }
                this.Cursor = Cursors.Default;

                // verifica se ci sono ancora messaggi codificati come ULAW
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // Each message has a 10-byte header in buffmsg, with its encoding type as a
                    // little-endian 16-bit value at offsets 8 and 9; for message 2 these are bytes
                    // 28 and 29.
                    try
                    {
                        // Convert.ToByte throws OverflowException above 255. Bytes 2 and 0 give
                        // type 2, while bytes 0 and 1 give 256 and fall into the catch, as does an
                        // index past the end of the buffer.
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[i * 10 + 8] + _ram.MessaggiVocali.buffmsg[i * 10 + 9] * 256);
                    }
                    catch
                    {
                        // A type that cannot be read is stored as 0.
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                    }
                }

                _pb.Visible = false;

                CaricaRigheMessaggi(_pagina);
            }
        }
        // -----------------------------------------------------------------------
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Shows the TTS settings dialog modally with the global data and client; nothing is
            // read back from it here.
            TTSSettings r = new TTSSettings(_datiglob, _Cliente);
            r.ShowDialog();
        }
        // -----------------------------------------------------------------------
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
        }
        // -----------------------------------------------------------------------
        private void CreaRiepilogoAree()
        {
            // Builds the area grid from _ram, one row per partition up to MAX_NUM_PARTIZIONI. It
            // then groups the columns, sets value limits, drop-down lists and captions, sizes the
            // columns and installs the header draw filter. The column set depends on the firmware
            // prefix.
            ultraDataSource1.Rows.Clear();
            //Create the band
            ultraDataSource1.Band.Key = "RIGHE";
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_TEMPO_USCITA");
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_USCITA");
            ultraDataSource1.Band.Columns.Add("_TEMPO_INGRESSO");
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_INGRESSO");
            ultraDataSource1.Band.Columns.Add("_TEMPO_RONDA");
            ultraDataSource1.Band.Columns.Add("_AUTORESET");

            byte udmTempoUscita = 0, udmTempoIngresso = 0;

            // _RESET_TEL exists only when the first three characters of Firmware match one of the
            // seven listed values. The same test is repeated below and in RidimensionaColonneAree,
            // and all copies must stay identical because those places look the column up by key.
            // Firmware needs at least three characters, or Substring throws.
            if (
                _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0"
                )
            {
                // The extra column is added before _TEMPO_PREAVVISO, so the row arrays in the two
                // branches differ in length and order.
                ultraDataSource1.Band.Columns.Add("_RESET_TEL");
                ultraDataSource1.Band.Columns.Add("_TEMPO_PREAVVISO");
                ultraDataSource1.Band.Columns.Add("_TIMERS");
                ultraDataSource1.Band.Columns.Add("_AUTOINSERIMENTO");

                udmTempoUscita = 0;
                udmTempoIngresso = 0;
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    udmTempoUscita = 0;
                    // Bit 7 of each time byte is the unit flag shown in the _UDM column, and the
                    // low 7 bits are the value: 0x85 gives 5 with unit 1, 0x1E gives 30 with unit
                    // 0.
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7))
                        udmTempoUscita = 1;
                    udmTempoIngresso = 0;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7))
                        udmTempoIngresso = 1;

                    // Rows.Add takes values by position, so they must follow the order in which
                    // the columns were added; here reset_tel sits between autoreset and
                    // tempo_preavviso.
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.aree[i].descrizione,
                        _ram.Aree[i].tempo_uscita & 0x7F, udmTempoUscita,
                        _ram.Aree[i].tempo_ingresso & 0x7F, udmTempoIngresso,
                        _ram.Aree[i].tempo_ronda,
                        Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                        Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel),
                        _ram.Aree[i].tempo_preavviso,
                        _ram.Aree[i].opzioni.timer,
                        Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm) });
                }
            }
            else
            {
                ultraDataSource1.Band.Columns.Add("_TEMPO_PREAVVISO");
                ultraDataSource1.Band.Columns.Add("_TIMERS");
                ultraDataSource1.Band.Columns.Add("_AUTOINSERIMENTO");

                udmTempoUscita = 0;
                udmTempoIngresso = 0;
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    udmTempoUscita = 0;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7))
                        udmTempoUscita = 1;
                    udmTempoIngresso = 0;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7))
                        udmTempoIngresso = 1;

                    // This array has no reset_tel entry, matching the column set of this branch.
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.aree[i].descrizione,
                        _ram.Aree[i].tempo_uscita & 0x7F, udmTempoUscita,
                        _ram.Aree[i].tempo_ingresso & 0x7F, udmTempoIngresso,
                        _ram.Aree[i].tempo_ronda,
                        Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                        _ram.Aree[i].tempo_preavviso,
                        _ram.Aree[i].opzioni.timer,
                        Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm) });
                }
            }

            UltraGridBand ultraGridBand1;
            ultraGridBand1 = ultraGrid1.DisplayLayout.Bands[0];

            UltraGridGroup group1 = null;
            UltraGridGroup group2 = null;

            // group1 has an empty caption and holds the description, time and reset columns;
            // group2 holds _TEMPO_PREAVVISO, _TIMERS and _AUTOINSERIMENTO under a caption from the
            // string table.
            group1 = ultraGridBand1.Groups.Add("descrizione", "");
            group2 = ultraGridBand1.Groups.Add("autoin", StringheFunct.CercaStringa(9367, _datiglob.StringheGlobali, 0, true));

            group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_USCITA"]);
            group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"]);
            group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_INGRESSO"]);
            group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"]);
            group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_RONDA"]);
            group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTORESET"]);

            if (
                _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0"
                )
            {
                group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_TEL"]);
            }
            group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_PREAVVISO"]);
            group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
            group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOINSERIMENTO"]);
            // Ten header lines let long captions wrap instead of widening the columns.
            ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

            // CARATTERISTICHE COLONNE
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            // Exit and entry times are capped at 125, within the 7 bits left after the unit flag;
            // _TEMPO_PREAVVISO and _TEMPO_RONDA allow up to 250, and _TEMPO_RONDA at least 1.
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_USCITA"].MaxValue = 125;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TEMPO_USCITA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The unit columns use a fixed drop-down from GetUDMMISE, so the 0 or 1 flag stored
            // above is shown through that value list.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"].ValueList = GetUDMMISE();
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_INGRESSO"].MaxValue = 125;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TEMPO_INGRESSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"].ValueList = GetUDMMISE();
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_PREAVVISO"].MaxValue = 250;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_RONDA"].MinValue = 1;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_RONDA"].MaxValue = 250;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].Header.Caption = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].ValueList = GetTimerAree();
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_AUTORESET"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_AUTOINSERIMENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            if (
                _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0"
                )
            {
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_TEL"].Header.Caption = StringheFunct.CercaStringa(9467, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_TEL"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            // Descriptions are limited to 16 characters in the editor.
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            // Widths are applied only after every column and group exists.
            RidimensionaColonneAree();

            ((Infragistics.Win.UltraWinGrid.UltraGridBase)(this.ultraGrid1)).DrawFilter = new HeaderDrawAree(_datiglob, _ram, _Cliente);
        }
        // -----------------------------------------------------------------------
        private void RidimensionaColonneAree()
        {
            // Fixed widths per column. _RESET_TEL is sized only under the same firmware test used
            // when it is created, because looking up a column key that was never added would fail.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_USCITA"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"].Width = 60;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_INGRESSO"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"].Width = 60;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_PREAVVISO"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_RONDA"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTORESET"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOINSERIMENTO"].Width = 20;

            if (
                _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0"
                )
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_TEL"].Width = 20;
            }
        }

        #endregion
    }
}
