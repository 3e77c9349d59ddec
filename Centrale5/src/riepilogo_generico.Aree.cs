/*
 * Edits the per-entry settings held in _ram.Aree and _ram.Descrizioni.aree through an Infragistics
 * grid, and adds toolbar handlers for voice messages. CreaRiepilogoAree builds the grid's columns,
 * groups and editors and loads one row per entry. StructToFormPartizioni later reloads those rows,
 * and formToStructAree writes edited rows back into _ram. All three rely on the same positional
 * column order, which depends on the first three characters of _Cliente.Firmware. Exit and entry
 * times share a byte with a flag in bit 7, which is split into two cells on load and joined again
 * on save.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// After an OK/Cancel confirmation, opens a Comm on _ram and _Cliente and calls
        /// ScriviIntestazioniMessaggi, passing toolStripProgressBar1 for progress. Cancel does
        /// nothing.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show(myLib.StringheFunct.CercaStringa(9116, _datiglob.StringheGlobali, 0, true), "0x0727", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool res;
                
                // The Comm is created outside the try, so an exception from its constructor is not
                // caught here and propagates to the caller, and ChiudiConnessione is then never
                // reached.
                Comm com = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Operations are disabled while headers are written to the panel. If the
                    // write throws, the catch below resets the cursor and operation state and
                    // shows the error.
                    AbilitaDisabilitaOperazioni(1);
                    res = com.ScriviIntestazioniMessaggi(ref _ram, ref toolStripProgressBar1);
                    // The normal path restores the cursor and re-enables operations exactly as the
                    // catch does, so both exits leave the form in the same state.
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    MessageBox.Show(ex.Message, "0x0727", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // ChiudiConnessione sits after the try/catch, so the connection is closed whether
                // the write succeeded or threw, provided that showing the error message does not
                // itself throw.
                com.ChiudiConnessione();
            }
        }
        /// <summary>
        /// Counts grid rows whose cell 1 converts to true. Convert.ToBoolean returns false for a
        /// null cell, so empty rows are not counted. toolStripButton6_Click uses the result as the
        /// progress-bar maximum, so it must use the same test as that loop: with three checked rows
        /// the bar runs from 0 to 3.
        /// </summary>
        private Int32 DeterminaNumeroSelezionati()
        {
            Int32 num = 0;
            foreach (UltraGridRow r in ultraGrid1.Rows)
            {
                if (System.Convert.ToBoolean(r.Cells[1].Value)) num += 1;
            }
            return num;
        }
        /// <summary>
        /// After confirmation, clears every checked message from buffmsg, recomputes TipoCodifica
        /// for all messages from the buffer, and reloads the current page of rows.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9114, _datiglob.StringheGlobali, 0, true), "0x0728", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                this.Cursor = Cursors.Arrow;
                _pb.Visible = true;
                _pb.Minimum = 0;
                // Maximum equals the number of checked rows, and Value rises by one for each row
                // cleared below. Value therefore reaches Maximum exactly, provided the check state
                // does not change in between.
                _pb.Maximum = DeterminaNumeroSelezionati();
                _pb.Value = 0;
                _pb.Refresh();
                
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    if (System.Convert.ToBoolean(r.Cells[1].Value))
                    {
                        // Cell 2 holds a 1-based message number, and subtracting 1 gives the
                        // 0-based index passed on. For example, a row numbered 4 clears index 3.
                        // The whole buffer is passed along with general.SIZE_DATA_FLASH.
                        clean_selected_messages(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, System.Convert.ToInt32(r.Cells[2].Value) - 1);
                        _pb.Value += 1;
                        _pb.Refresh();
                    }
                }
                this.Cursor = Cursors.Default;
                // Clearing may have changed buffmsg, so each of the general.MAX_NUM_MESSAGGI
                // entries re-reads its coding type. Each message occupies 10 bytes, and bytes 8
                // and 9 form a little-endian 16-bit value.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    try
                    {
                        // Example: bytes 0x03 and 0x00 at offsets i*10+8 and i*10+9 give 3. Bytes
                        // 0x00 and 0x01 give 256, which Convert.ToByte rejects with an
                        // OverflowException.
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = System.Convert.ToByte(_ram.MessaggiVocali.buffmsg[i * 10 + 8] + _ram.MessaggiVocali.buffmsg[i * 10 + 9] * 256);
                    }
                    catch
                    {
                        // Any failure here, whether an out-of-range value or a buffer too short
                        // for index i*10+9, falls back to 0 instead of stopping the loop.
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                    }
                }                
                _pb.Visible = false;
                // Rebuilds the visible rows for _pagina from the updated buffer, so the grid shows
                // the cleared entries.
                CaricaRigheMessaggi(_pagina);
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Opens TTSSettings modally with the shared global data and client. The handler
            // returns only when the dialog closes.
            TTSSettings frm_tts_settings = new TTSSettings(_datiglob, _Cliente);
            frm_tts_settings.ShowDialog();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the data-source schema, adds one row per entry up to general.MAX_NUM_PARTIZIONI,
        /// then sets up grid groups, editors, limits and widths. The column order here fixes the
        /// cell indices that formToStructAree reads and the row layout that StructToFormPartizioni
        /// must supply.
        /// </summary>
        private void CreaRiepilogoAree()
        {
            ultraDataSource1.Rows.Clear();
            // Later lookups through Bands["RIGHE"] depend on this key.
            ultraDataSource1.Band.Key = "RIGHE";
            
            // The first seven columns exist for every firmware. Cell indices 0 to 6 in
            // formToStructAree map to them in this order.
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_TEMPO_USCITA");
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_USCITA");
            ultraDataSource1.Band.Columns.Add("_TEMPO_INGRESSO");
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_INGRESSO");
            ultraDataSource1.Band.Columns.Add("_TEMPO_RONDA");
            ultraDataSource1.Band.Columns.Add("_AUTORESET");
            UltraGridBand grd_band = null;
            UltraGridGroup grpdati = null;
            UltraGridGroup grpOnOff = null;
            UltraGridGroup grplstazone = null;

            
            // Only these seven three-character firmware prefixes get _RESET_TEL inserted at index
            // 7; any other prefix, including "1.0", takes the else branch. Substring(0, 3) throws
            // ArgumentOutOfRangeException if Firmware has fewer than three characters.
            if(_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                ultraDataSource1.Band.Columns.Add("_RESET_TEL");
                ultraDataSource1.Band.Columns.Add("_TEMPO_PREAVVISO");
                ultraDataSource1.Band.Columns.Add("_TIMERS");
                ultraDataSource1.Band.Columns.Add("_AUTOINSERIMENTO");
                ultraDataSource1.Band.Columns.Add("_LISTA_ZONE");

                byte b_alram_sysreset = 0x00;
                byte b_alram = 0x00; ;

                
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    b_alram_sysreset = 0x00;
                    // Bit 7 of tempo_uscita goes into the _UDM_TEMPO_USCITA cell as 0 or 1, and
                    // the time cell gets only the low seven bits. Example: 0x8A gives time 10 with
                    // flag 1, while 0x0A gives time 10 with flag 0. Entry time is split the same
                    // way.
                    if(myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7)) b_alram_sysreset = 0x01;
                    b_alram = 0x00;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7)) b_alram = 0x01;
                    // Values are positional and must follow the column order above. Here reset_tel
                    // comes right after autoreset, and the last cell is a localized caption for
                    // the zone-list button.
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.aree[i].descrizione,
                                                            _ram.Aree[i].tempo_uscita & 0x7F, b_alram_sysreset,
                                                            _ram.Aree[i].tempo_ingresso & 0x7F, b_alram,
                                                            _ram.Aree[i].tempo_ronda,
                                                            System.Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                                                            System.Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel),
                                                            _ram.Aree[i].tempo_preavviso,
                                                            _ram.Aree[i].opzioni.timer,
                                                            System.Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm),
                                                            myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true)
                                                        });
                }
            }
            else
            {
                // Same layout without _RESET_TEL, so preavviso, timers, self-arm and zone list sit
                // at indices 7 to 10 instead of 8 to 11.
                ultraDataSource1.Band.Columns.Add("_TEMPO_PREAVVISO");
                ultraDataSource1.Band.Columns.Add("_TIMERS");
                ultraDataSource1.Band.Columns.Add("_AUTOINSERIMENTO");
                ultraDataSource1.Band.Columns.Add("_LISTA_ZONE");

                byte b_alram_sysreset = 0x00;
                byte b_alram = 0x00; ;
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    b_alram_sysreset = 0x00;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7)) b_alram_sysreset = 0x01;
                    b_alram = 0x00;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7)) b_alram = 0x01;
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.aree[i].descrizione,
                                                            _ram.Aree[i].tempo_uscita & 0x7F, b_alram_sysreset,
                                                            _ram.Aree[i].tempo_ingresso & 0x7F, b_alram,
                                                            _ram.Aree[i].tempo_ronda,
                                                            System.Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                                                            _ram.Aree[i].tempo_preavviso,
                                                            _ram.Aree[i].opzioni.timer,
                                                            System.Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm),
                                                            myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true)
                                                        });
                }
            }

            // Band 0 is the band keyed "RIGHE". Its columns are split into three groups: the
            // general data, a captioned group for preavviso, timers and self-arm, and a group
            // holding only the zone list.
            grd_band = ultraGrid1.DisplayLayout.Bands[0];
            grpdati = grd_band.Groups.Add("descrizione", "");
            grpOnOff = grd_band.Groups.Add("autoin", myLib.StringheFunct.CercaStringa(9367, _datiglob.StringheGlobali, 0, true));
            grplstazone = grd_band.Groups.Add("listazone", "");

            grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_USCITA"]);
            grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"]);
            grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_INGRESSO"]);
            grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"]);
            grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_RONDA"]);
            grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTORESET"]);
            
            // This repeats the firmware test used when the columns were created. For other
            // firmware, a lookup of "_RESET_TEL" would fail because that column does not exist.
            if(_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                grpdati.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_TEL"]);

            grpOnOff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_PREAVVISO"]);
            grpOnOff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
            grpOnOff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOINSERIMENTO"]);
            grplstazone.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_ZONE"]);
            

            // Ten header lines let long localized captions wrap instead of being cut off.
            ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            
            // Time cells hold only the low seven bits. The limit of 125 keeps an edited time out
            // of bit 7, which formToStructAree fills from the separate flag cell.
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_USCITA"].MaxValue = 125;

            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TEMPO_USCITA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // Both unit columns take their choices from GetUDMMISE. The cell value they edit is
            // the 0 or 1 taken from bit 7.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"].ValueList = GetUDMMISE();

            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_INGRESSO"].MaxValue = 125;

            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TEMPO_INGRESSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"].ValueList = GetUDMMISE();

            // formToStructAree stores preavviso and ronda with Convert.ToByte, so limits of 250
            // keep edits inside a byte. Ronda also has a minimum of 1, so it cannot be set to 0
            // from the grid.
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_PREAVVISO"].MaxValue = 250;

            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_RONDA"].MinValue = 0x01;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_RONDA"].MaxValue = 250;

            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].Header.Caption = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The timer value is picked from GetTimerAree, and formToStructAree stores it as a
            // byte in opzioni.timer.
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].ValueList = GetTimerAree();


            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_AUTORESET"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_AUTOINSERIMENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            
            if(_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_TEL"].Header.Caption = myLib.StringheFunct.CercaStringa(9467, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_TEL"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            // Descriptions are limited to 16 characters while editing.
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;

            // The zone-list cell is shown as a button whose text is the localized caption loaded
            // into each row.
            ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LISTA_ZONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

            // Widths are set only after every column exists, because RidimensionaColonneAree looks
            // each column up by key.
            RidimensionaColonneAree();

            // The draw filter is attached last, once the layout is complete, and receives the same
            // _datiglob, _ram and _Cliente the grid was filled from.
            ultraGrid1.DrawFilter = new HeaderDrawAree(_datiglob, _ram, _Cliente);
        }

        /// <summary>
        /// Sets fixed widths by column key. _RESET_TEL is sized only under the same firmware test
        /// that created it.
        /// </summary>
        private void RidimensionaColonneAree()
        {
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
            if (_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_TEL"].Width = 20;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_ZONE"].Width = 60;
        }
        /// <summary>
        /// Copies each grid row back into _ram by cell position, row i to entry i. The grid must
        /// still have general.MAX_NUM_PARTIZIONI rows in data-source order, or indexing fails or
        /// writes the wrong entry.
        /// </summary>
        private void formToStructAree()
        {
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                _ram.Descrizioni.aree[i].descrizione = System.Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                // Cell 1 holds the seven-bit time, and SetBit then sets bit 7 from the flag in
                // cell 2. Example: time 10 with flag 1 stores 0x8A, and with flag 0 stores 0x0A. A
                // time above 255 would make Convert.ToByte throw.
                _ram.Aree[i].tempo_uscita = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value);
                if (System.Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value) == 0x00) _ram.Aree[i].tempo_uscita = myLib.general.SetBit(_ram.Aree[i].tempo_uscita, 7, false);
                else _ram.Aree[i].tempo_uscita = myLib.general.SetBit(_ram.Aree[i].tempo_uscita, 7, true);
                _ram.Aree[i].tempo_ingresso = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value);
                if (System.Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value) == 0x00) _ram.Aree[i].tempo_ingresso = myLib.general.SetBit(_ram.Aree[i].tempo_ingresso, 7, false);
                else _ram.Aree[i].tempo_ingresso = myLib.general.SetBit(_ram.Aree[i].tempo_ingresso, 7, true);
                _ram.Aree[i].tempo_ronda = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value);
                // Boolean options are read from ultraDataSource1 rather than from grid cells. True
                // becomes 0x01 and false becomes 0x00.
                if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(6)))
                    _ram.Aree[i].opzioni.autoreset = 0x01;
                else _ram.Aree[i].opzioni.autoreset = 0x00;
                // Indices after cell 6 depend on the firmware. "1.0" has no reset_tel, so
                // preavviso, timer and self-arm sit at 7 to 9; the other listed versions shift
                // them up by one. A prefix that matches no case leaves reset_tel, tempo_preavviso,
                // timer and self_arm in _ram unchanged.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        _ram.Aree[i].tempo_preavviso = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
                        _ram.Aree[i].opzioni.timer = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
                        if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(9)))
                            _ram.Aree[i].opzioni.self_arm = 0x01;
                        else _ram.Aree[i].opzioni.self_arm = 0x00;
                        break;
                    // The "2.0"/"2.1" case and the "3.0" to "6.0" case run identical code with
                    // identical indices.
                    case "2.0":
                    case "2.1":
                        if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(7)))
                            _ram.Aree[i].opzioni.reset_tel = 0x01;
                        else _ram.Aree[i].opzioni.reset_tel = 0x00;
                        _ram.Aree[i].tempo_preavviso = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
                        _ram.Aree[i].opzioni.timer = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value);
                        if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(10)))
                            _ram.Aree[i].opzioni.self_arm = 0x01;
                        else _ram.Aree[i].opzioni.self_arm = 0x00;
                        break;
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(7)))
                            _ram.Aree[i].opzioni.reset_tel = 0x01;
                        else _ram.Aree[i].opzioni.reset_tel = 0x00;
                        _ram.Aree[i].tempo_preavviso = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
                        _ram.Aree[i].opzioni.timer = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value);
                        if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(10)))
                            _ram.Aree[i].opzioni.self_arm = 0x01;
                        else _ram.Aree[i].opzioni.self_arm = 0x00;
                        break;

                }
            }
        }
        /// <summary>
        /// Refills the rows from _ram without rebuilding the columns, so CreaRiepilogoAree must
        /// have built them first. Here only "1.0" takes the layout without reset_tel, and every
        /// other prefix gets the reset_tel layout.
        /// </summary>
        private void StructToFormPartizioni()
        {
            ultraDataSource1.Rows.Clear();
            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                byte b_alram = 0x00;
                byte b_alram_sysreset = 0x00;
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    b_alram_sysreset = 0x00;
                    // Same bit-7 split as in CreaRiepilogoAree: low seven bits go to the time
                    // cell, and bit 7 goes to the unit cell as 0 or 1.
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7)) b_alram_sysreset = 0x01;
                    b_alram = 0x00;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7)) b_alram = 0x01;
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.aree[i].descrizione,
                                                                    _ram.Aree[i].tempo_uscita & 0x7F, b_alram_sysreset,
                                                                    _ram.Aree[i].tempo_ingresso & 0x7F, b_alram,
                                                                    _ram.Aree[i].tempo_ronda,
                                                                    System.Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                                                                    _ram.Aree[i].tempo_preavviso,
                                                                    _ram.Aree[i].opzioni.timer,
                                                                    System.Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm),
                                                                    myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true)
                                                                });
                }
            }
            else
            {
                byte b_alram = 0x00;
                byte b_alram_sysreset = 0x00;
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    b_alram_sysreset = 0x00;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7)) b_alram_sysreset = 0x01;
                    b_alram = 0x00;
                    if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7)) b_alram = 0x01;
                    // Row values follow the column order that includes _RESET_TEL, with reset_tel
                    // placed right after autoreset.
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.aree[i].descrizione,
                                                                _ram.Aree[i].tempo_uscita & 0x7F, b_alram_sysreset,
                                                                _ram.Aree[i].tempo_ingresso & 0x7F, b_alram,
                                                                _ram.Aree[i].tempo_ronda,
                                                                System.Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                                                                System.Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel),
                                                                _ram.Aree[i].tempo_preavviso,
                                                                _ram.Aree[i].opzioni.timer,
                                                                System.Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm),
                                                                myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true)
                                                                });
                }
            }
            // Once the rows are reloaded, the main form is told about general.MAX_NUM_PARTIZIONI
            // entries through aggiungiPartizioni with true.
            _myMainForm.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
        }
    }
}
