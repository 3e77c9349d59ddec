/*
 * Edits the SmartLink/Nexus settings on this form and moves them to and from the control panel.
 * CodificaDescrizioneEventi picks an event-description decoder from the first three characters of
 * the firmware version. The grid and control handlers keep `_ram` in step with the form by calling
 * formTostruct and structtoform. LeggiNexus and ScriviNexus each open a Comm link, check the
 * firmware, and ask a dialog which sections to transfer. They then handle each selected section in
 * a fixed order and close the link, locking the main form while they run. The IMEI buttons read
 * the module IMEI and register it through MyCloud.RegisterImei.
 */
#define  SmartLink
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DbManager;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Personal;
using globaldef;


namespace Centrale5
{
    public partial class formSmartLink : Form
    {
        /// <summary>
        /// Maps an event detail code and an item index to a stored description. It checks the code
        /// against each general.IDX_* constant in turn and returns on the first match. Zone and
        /// terminal names (logici) are trimmed; the other tables are returned as stored. An
        /// unmatched code gives "", and so does any exception, such as an index past the end of a
        /// table.
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                #region Sistema
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                // Builds a generated label from a text in StringheGlobali plus the one-based
                // index, e.g. i = 0 gives that text followed by " 1".
                if (dettaglio == general.IDX_PROGRAMMABILE) return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // Looks up a text in StringheGlobali whose third argument is offset by the index,
                // e.g. i = 2 passes 102.
                if (dettaglio == general.IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                #endregion
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Chooses the decoder from the first three characters of _Cliente.Firmware, so Firmware
        /// must be at least three characters long or Substring throws. For example, "5.1.3" gives
        /// "5.1" and uses the version 4 decoder. Any version not listed, such as "7.0", falls back
        /// to the version 3 decoder.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return (CodificaDescrizioneEventi_1_2(dettaglio, i));

                case "3.0":
                    return (CodificaDescrizioneEventi_3(dettaglio, i));

                case "4.0":
                    return (CodificaDescrizioneEventi_4(dettaglio, i));

                case "5.0":
                case "5.1":
                case "6.0":
                    return (CodificaDescrizioneEventi_4(dettaglio, i));

                default:
                    return (CodificaDescrizioneEventi_3(dettaglio, i));
            }
        }

        /// <summary>
        /// Decides whether a terminal counts as a zone. A physical value of 255 from getFisico
        /// means it is not one. On models 0 and 3, physical positions 5 to 9 are excluded, e.g.
        /// fisico 7 on model 3 returns false. Otherwise terminal types 0, 2 and 3 are zones and
        /// every other type is not.
        /// </summary>
        public bool isZona(int term)
        {
            byte fisico = general.getFisico(_ram, term);

            if (fisico != 255)
            {
                // Both conditions use the non-short-circuit `&`, so each side is evaluated every
                // time; with plain bools the result matches `&&`.
                if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (fisico > 4 & fisico < 10)) return false;
                if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2) return true;
                if (_ram.Terminali[term].tipo_term == 3) return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Type 3 is the only terminal type reported as double, and isZona also counts it as a
        /// zone.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Every committed SMS cell edit is copied straight back into `_ram` through formTostruct.
        /// </summary>
        private void ugSms_AfterCellUpdate(object sender, CellEventArgs e)
        {
            formTostruct();
        }

        private void ugNumtel_AfterCellActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles clicks on column 6 of the phone-number grid. If the clicked row is already set,
        /// only that row is cleared. Otherwise column 6 is cleared in every row, including the
        /// clicked one.
        /// </summary>
        private void ugNumtel_Click(object sender, EventArgs e)
        {
            if (ugNumtel.ActiveCell != null)
            {
                if (ugNumtel.ActiveCell.Column.Index == 6)
                {
                    if (Convert.ToBoolean(udNumtel.Rows[ugNumtel.ActiveCell.Row.Index].GetCellValue(6)))
                        udNumtel.Rows[ugNumtel.ActiveCell.Row.Index].SetCellValue(6, false);
                    else
                    {
                        for (byte x = 0; x < udNumtel.Rows.Count; x++)
                            udNumtel.Rows[x].SetCellValue(6, false);
                    }
                }
            }
        }

        private void ugNumtel_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the form contents into `_ram` on close, so edits made since the last update are
        /// kept.
        /// </summary>
        private void formSmartLink_FormClosed(object sender, FormClosedEventArgs e)
        {
            formTostruct();
        }

        /// <summary>
        /// In the "_Numero" column, only digits, comma, '#' and '*' are passed to ControlloKeyPress
        /// together with the value 20. Its result decides whether the key is swallowed.
        /// </summary>
        private void ugNumtel_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] stringa = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };

            if (ugNumtel.ActiveCell != null)
            {
                if (ugNumtel.ActiveCell.Column.Key == "_Numero")
                {
                    e.Handled = myLib.general.ControlloKeyPress(20, e, stringa);
                }
            }
        }

        /// <summary>
        /// Reads rbManuale rather than the sender, so it gives the same result whichever radio
        /// button raised the event. Leaving manual mode disables the manual group and blanks its
        /// four request and reply fields.
        /// </summary>
        private void rbAutomatico_CheckedChanged(object sender, EventArgs e)
        {
            if (rbManuale.Checked)
            {
                gbManuale.Enabled = true;
            }
            else
            {
                gbManuale.Enabled = false;
                tbnumrich.Text = "";
                tbnumrisp.Text = "";
                tbsmsrich.Text = "";
                tbsmsrisp.Text = "";
            }
        }

        /// <summary>
        /// The automatic/manual choice, the credit limit and the request interval are enabled only
        /// while rbabilita is checked.
        /// </summary>
        private void rbabilita_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbabilita.Checked)
            {
                rbAutomatico.Enabled = false;
                rbManuale.Enabled = false;
                nudLimiteCre.Enabled = false;
                nudintrich.Enabled = false;
            }
            else
            {
                rbAutomatico.Enabled = true;
                rbManuale.Enabled = true;
                nudLimiteCre.Enabled = true;
                nudintrich.Enabled = true;
            }
        }

        /// <summary>
        /// Op 1 locks this form's toolbar plus the main form's tree and tabs during a panel
        /// transfer, and Op 0 unlocks them. Any other value changes nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myMainForm.ultraTree1.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myMainForm.ultraTree1.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the chosen Nexus sections from the panel into `_ram` and then refreshes the form.
        /// Every exit path closes the Comm connection and calls AbilitaDisabilitaOperazioni(0) to
        /// unlock the UI.
        /// </summary>
        private void LeggiNexus()
        {
            Comm myComm;

            myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            this.Cursor = Cursors.WaitCursor;

            AbilitaDisabilitaOperazioni(1);

            //Verifica se Aree inserite
            bool bRicAree = myComm.bVerificaAreeInserite;
            // bVerificaAreeInserite is switched off only for the firmware check. It is restored on
            // both the failure path and the success path.
            myComm.bVerificaAreeInserite = false;

            //Verifica se il Firmware è corretto
            bool result = myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab);
            if (result == false)
            {
                myComm.bVerificaAreeInserite = bRicAree;
                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }

            myComm.bVerificaAreeInserite = bRicAree;

            qualinexus = 0;
            frmLeggiScriviNexus LS;
            // The dialog returns a bitmask in _quali. Bits 0 to 4 select SMS commands, call
            // commands, SMS texts, other parameters and GPRS. For example, 21 (binary 10101) reads
            // sections 0, 2 and 4.
            LS = new frmLeggiScriviNexus(ref _ram, ref _DatiGlobali, ref _Cliente, true, ref qualinexus);
            LS.ShowDialog();
            qualinexus = LS._quali;
            LS.Close();
            LS.Dispose();
            LS = null;

            this.Refresh();
            this.Cursor = Cursors.WaitCursor;

            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Value = 0;
            // The maximum of 5 matches the five section steps, and the bar advances once per step
            // whether or not that section is read.
            toolStripProgressBar1.Maximum = 5;
            toolStripProgressBar1.Value = 0;

            if (myLib.general.IsBitSet(qualinexus, 0))
                myComm.LeggiComandiDaSMS(ref _ram, 0);
            toolStripProgressBar1.Value++;
            toolStripProgressBar1.ProgressBar.Refresh();

            if (myLib.general.IsBitSet(qualinexus, 1))
                myComm.LeggiComandodachiamata(ref _ram, 0);
            toolStripProgressBar1.Value++;
            toolStripProgressBar1.ProgressBar.Refresh();

            if (myLib.general.IsBitSet(qualinexus, 2))
                myComm.LeggiTestoXinvioSMS(ref _ram, 0);
            toolStripProgressBar1.Value++;
            toolStripProgressBar1.ProgressBar.Refresh();

            if (myLib.general.IsBitSet(qualinexus, 3))
                myComm.LeggiAltriParNexus(ref _ram, 0);
            toolStripProgressBar1.Value++;
            toolStripProgressBar1.ProgressBar.Refresh();

            if (myLib.general.IsBitSet(qualinexus, 4))
                myComm.LeggiGprsNexus(ref _ram, 0);
            toolStripProgressBar1.Value++;
            toolStripProgressBar1.ProgressBar.Refresh();

            // The GPRS-warning parameter is read whenever at least one section was selected. With
            // a mask of 0, nothing is read from the panel.
            if (qualinexus != 0)
                myComm.LeggiParametro_Opt_disable_gprs_warning(ref _ram);

            toolStripProgressBar1.Visible = false;
            myComm.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);

            // structtoform fills the controls from the `_ram` just read. The "_Macro" column's
            // value list is then rebuilt from GetMacroSmartLink.
            structtoform();

            ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].ValueList = GetMacroSmartLink();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// When CommSettings[4].TipoComm is 4, the read runs only after the user confirms with OK;
        /// with any other type it runs at once.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.CommSettings[4].TipoComm == 4)
            {
                if (MessageBox.Show(StringheFunct.CercaStringa(9903, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    LeggiNexus();
                }
                return;
            }
            LeggiNexus();
        }

        /// <summary>
        /// Writes the form to the panel. formTostruct must return true first, or nothing is sent.
        /// Each section is written only if every earlier write returned true, so the first failure
        /// skips the rest. The connection is still closed at the end.
        /// </summary>
        private void ScriviNexus()
        {
            bool result = true;

            // Moving focus to the tool strip takes it off any control being edited before
            // formTostruct copies the form into `_ram`.
            toolStrip1.Focus();

            if (formTostruct() == true)
            {
                Comm myComm;
                myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

                this.Cursor = Cursors.WaitCursor;

                AbilitaDisabilitaOperazioni(1);

                bool result1 = myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab);
                if (result1 == false)
                {
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                qualinexus = 0;
                frmLeggiScriviNexus LS;
                LS = new frmLeggiScriviNexus(ref _ram, ref _DatiGlobali, ref _Cliente, false, ref qualinexus);
                LS.ShowDialog();
                qualinexus = LS._quali;
                LS.Close();
                LS.Dispose();
                LS = null;


                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Maximum = 5;
                toolStripProgressBar1.Value = 0;

                if (myLib.general.IsBitSet(qualinexus, 0))
                    result = myComm.ScriviComandiDaSMS(ref _ram, 0);
                toolStripProgressBar1.Value++;
                toolStripProgressBar1.ProgressBar.Refresh();

                if (result == true)
                {
                    if (myLib.general.IsBitSet(qualinexus, 1))
                        result = myComm.ScriviComandodachiamata(ref _ram, 0);
                    toolStripProgressBar1.Value++;
                    toolStripProgressBar1.ProgressBar.Refresh();

                    if (result == true)
                    {
                        if (myLib.general.IsBitSet(qualinexus, 2))
                            result = myComm.ScriviTestoXinvioSMS(ref _ram, 0);
                        toolStripProgressBar1.Value++;
                        toolStripProgressBar1.ProgressBar.Refresh();

                        if (result == true)
                        {
                            if (myLib.general.IsBitSet(qualinexus, 3))
                                result = myComm.ScriviAltriParNexus(ref _ram, 0);
                            toolStripProgressBar1.Value++;
                            toolStripProgressBar1.ProgressBar.Refresh();

                            if (result == true)
                            {
                                if (myLib.general.IsBitSet(qualinexus, 4))
                                {
                                    // A connection name of 1 to 3 characters stops the whole write
                                    // with a message. An empty name, or one of 4 or more
                                    // characters, is accepted.
                                    if (tbNomeconn.Text.Length > 0 && tbNomeconn.Text.Length < 4)
                                    {
                                        MessageBox.Show(StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 105, true));
                                        // This early return hides the progress bar and closes
                                        // the connection.
                                        toolStripProgressBar1.Visible = false;
                                        myComm.ChiudiConnessione();
                                        AbilitaDisabilitaOperazioni(0);
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }

                                    // The return value of ScriviGprsNexus is not checked, so the
                                    // steps after it run regardless.
                                    myComm.ScriviGprsNexus(ref _ram, 0);
                                    toolStripProgressBar1.Value++;
                                    toolStripProgressBar1.ProgressBar.Refresh();
                                }

                                // After at least one section is written, the GPRS-warning
                                // parameter is sent and then ResetBus is called on the link.
                                if (qualinexus != 0)
                                {
                                    myComm.ScriviParametro_Opt_disable_gprs_warning(ref _ram);
                                    toolStripProgressBar1.Visible = false;
                                    myComm.ResetBus();
                                }
                            }
                        }
                    }
                }

                myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same confirmation rule as the read button: with TipoComm 4, the write runs only on OK.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.CommSettings[4].TipoComm == 4)
            {
                if (MessageBox.Show(StringheFunct.CercaStringa(9903, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    ScriviNexus();
                }
                return;
            }

            ScriviNexus();
        }

        /// <summary>
        /// While the "_sms" cell changes, the column header shows a count in brackets. The count is
        /// the editor's TextLength minus the length of its current value, e.g. TextLength 30 with
        /// value "Hello" shows [25].
        /// </summary>
        private void ugSms_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "_sms")
                ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0, true) + " - " + StringheFunct.CercaStringa(9711, _DatiGlobali.StringheGlobali, 0, true) + "[" + Convert.ToString(ugSms.ActiveCell.Editor.TextLength - Convert.ToString(ugSms.ActiveCell.Editor.Value).Length) + "]";
        }

        /// <summary>
        /// Shows the bracketed count only while an "_sms" cell is in edit mode; otherwise the
        /// header goes back to its plain caption.
        /// </summary>
        private void ugSms_MouseClick(object sender, MouseEventArgs e)
        {
            if (ugSms.ActiveCell != null && ugSms.ActiveCell.Column.Key == "_sms" && ugSms.ActiveCell.IsInEditMode)
                ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0, true) + " - " + StringheFunct.CercaStringa(9711, _DatiGlobali.StringheGlobali, 0, true) + "[" + Convert.ToString(ugSms.ActiveCell.Editor.TextLength - Convert.ToString(ugSms.ActiveCell.Editor.Value).Length) + "]";
            else
                ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Resets the header to the plain caption unless the active cell is an "_sms" cell in edit
        /// mode. The null check is evaluated first, so ActiveCell is never dereferenced when it is
        /// null.
        /// </summary>
        private void ugSms_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (!(ugSms.ActiveCell != null && ugSms.ActiveCell.Column.Key == "_sms") || ugSms.ActiveCell.IsInEditMode == false)
                ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Gives cell 1 of every new row its own masked string editor.
        /// </summary>
        private void ugSms_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            {
                EmbeddableEditorBase editor = null;

                Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings settings = null;
                settings = new Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings();

                settings.DataType = typeof(String);
                editor = new EditorWithMask(new Infragistics.Win.UltraWinEditors.DefaultEditorOwner(settings));

                // MaxLength and the mask are set on the same settings object after the editor is
                // built. The mask is 80 'C' characters, one per position up to MaxLength.
                settings.MaxLength = 80;

                string myString = "C";
                myString = myString.PadRight(settings.MaxLength, 'C');
                settings.MaskInput = myString;

                e.Row.Cells[1].Editor = editor;
            }
        }

        /// <summary>
        /// Shows the slider value in parentheses, e.g. 12 shows "(12)".
        /// </summary>
        private void trIngresso_Scroll(object sender, EventArgs e)
        {
            label1.Text = "(" + trIngresso.Value.ToString() + ")";
        }

        /// <summary>
        /// Opens the advanced APN dialog modally on the shared `_ram`, `_DatiGlobali` and
        /// `_Cliente`, then disposes it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmadvapn smof = new frmadvapn(ref _ram, ref _DatiGlobali, ref _Cliente);
            smof.ShowDialog();
            smof.Close();
            smof.Dispose();
            smof = null;
        }


        private void tbNomeconn_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Reads the module IMEI after a firmware check. A failed check or a failed read clears the
        /// IMEI box and disables the whitelist button. A successful read that returns an empty IMEI
        /// leaves both unchanged.
        /// </summary>
        private void btnIMEI_Lettura_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Comm myComm;
            myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            string IMEI = "";

            //Verifica se il Firmware è corretto
            bool result = myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab);
            if (result == false)
            {
                //Imposta il valore del IMEI inizialmente a vuoto prima del collegamento successivo
                txtIMEI.Text = "";
                btnIMEI_WhiteList.Enabled = false;
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }


            //Effetua la lettura del valore del IMEI dalla centrale NEXUS
            if (myComm.Leggi_IMEI_Nexus(ref IMEI))
            {
                if (IMEI != "")
                {
                    txtIMEI.Text = IMEI;
                    btnIMEI_WhiteList.Enabled = true;
                }
            }
            else
            {
                //Imposta il valore del IMEI inizialmente a vuoto prima del collegamento successivo
                txtIMEI.Text = "";
                btnIMEI_WhiteList.Enabled = false;
            }

            myComm.ChiudiConnessione();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Registers the IMEI in the box with the cloud and does nothing if the box is empty. If a
        /// client ID, at least one token and a stored user name and password exist, it registers
        /// directly. Otherwise it shows the cloud login first and registers only if a user name was
        /// set. The token is looked up by the user name in CommSettings[4]. The activation token is
        /// always passed as "".
        /// </summary>
        private void btnIMEI_WhiteList_Click(object sender, EventArgs e)
        {
            int Ritorno_REST = -1;
            String imei = txtIMEI.Text.Trim();
            String token_ativazione = "";


            if (imei != "")
            {
                this.Cursor = Cursors.WaitCursor;

                Personal.personalSettings cliente = new Personal.personalSettings();
                myLib.MyCloud loginCloud = new MyCloud();

                if (_DatiGlobali.ClientIDCloud != null && _DatiGlobali.TokenCloud.Count != 0 && _DatiGlobali.CommSettings[4].UserNameCloud != null && _DatiGlobali.CommSettings[4].PasswordCloud != null)
                {

                    Ritorno_REST = loginCloud.RegisterImei(cliente.centrale5_Url_Api_Cloud, imei, token_ativazione, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud], _DatiGlobali.CommSettings[4].HandleCloud);

                }
                else
                {
                    DbManager.frmLoginCloud fLoginCloud;
                    fLoginCloud = new DbManager.frmLoginCloud(ref _DatiGlobali);

                    fLoginCloud.ShowDialog();

                    if(_DatiGlobali.CommSettings[4].UserNameCloud != null)
                        Ritorno_REST = loginCloud.RegisterImei(cliente.centrale5_Url_Api_Cloud, imei, token_ativazione, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud], _DatiGlobali.CommSettings[4].HandleCloud);
                }

                // -1 means RegisterImei was never called, so no message is shown. Return values 0
                // and 166 each show their own text, and every other value shows a third text.
                switch (Ritorno_REST)
                {
                    case -1:
                        break;

                    case 0:
                        MessageBox.Show(StringheFunct.CercaStringa(25017, _DatiGlobali.StringheGlobali, 104, true));
                        break;

                    case 166:
                        MessageBox.Show(StringheFunct.CercaStringa(25017, _DatiGlobali.StringheGlobali, 105, true));
                        break;
                    default:
                        MessageBox.Show(StringheFunct.CercaStringa(25017, _DatiGlobali.StringheGlobali, 106, true));
                        break;
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer component container when called from Dispose(), then lets the base
        /// Form release its resources.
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
