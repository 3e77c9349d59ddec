/*
 * Copies SmartLink settings between the in-memory record _ram and the form's controls, in both
 * directions. structtoform loads the record into radio buttons, numeric and track bar controls,
 * text boxes and the rows of udNumtel, udmacro and udSms. formTostruct reads the controls and the
 * ugNumtel, ugmacro and ugSms grids back into the record, packing checkboxes and radio choices
 * into bits of option bytes. The macro grid handlers call formTostruct first, so _ram holds the
 * latest edits before the macro value list is rebuilt or the macro dialog opens. After that dialog
 * closes, structtoform runs again to show what it changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale7
{
    public partial class formSmartLink : Form
    {
        /// <summary>
        /// Returns the text shown for a macro parameter, chosen by the macro type. Type 1 reads a
        /// module description. Types 5 and 6 read a terminal or fixed-output description. Any other
        /// type gives "-".
        /// </summary>
        private String GetParametro(byte tipo, byte parametro)
        {
            String[] decod = new String[255];
            // Starts empty, so types 5 and 6 return "" when no terminal matches or the
            // fixed-output lookup fails.
            String trova = "";
            switch (tipo)
            {
                case 1: //modulo
                    trova = _ram.Descrizioni.modins[parametro].descrizione;
                    break;
                case 5://uscite e ingressi
                case 6:
                    // Values below MAX_NUM_ZONE are terminal indices. Higher values index the
                    // fixed outputs after subtracting MAX_NUM_ZONE, so parametro equal to
                    // MAX_NUM_ZONE + 2 reads uscitefisse[2].
                    if (parametro < general.MAX_NUM_ZONE)
                    {
                        for (byte j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                        {
                            //se sono serie 10 deve saltare i morsetti da 5 ad 10	
                            if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (j > 4 && j < 10)) continue;
                            // 255 in VettoreTerminaliFisici marks a physical slot with no terminal
                            // assigned.
                            if (_ram.VettoreTerminaliFisici[j] != 255)
                            {
                                // Only terminals whose tipo_term is 1 or 2 can supply the
                                // description.
                                if (_ram.Terminali[_ram.VettoreTerminaliFisici[j]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[j]].tipo_term == 2)
                                {
                                    if (_ram.VettoreTerminaliFisici[j] == parametro)
                                    {
                                        trova = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[j]].descrizione.Trim();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // An exception from the conversion or from the index is swallowed, so
                            // an out-of-range value leaves trova empty.
                            trova = _ram.Descrizioni.uscitefisse[System.Convert.ToByte(parametro - general.MAX_NUM_ZONE)].descrizione;
                        }
                        catch { }
                    }
                    break;
                default:
                    trova = "-";
                    break;
            }
            return trova;
        }

        /// <summary>
        /// Turns the conferma bitmask into one code, testing the lowest bit first, so bit 0 wins.
        /// For example, 6 (bits 1 and 2) gives 2, and a value with only higher bits set gives 0.
        /// Each code equals the mask of its bit, so formTostruct can store it back directly.
        /// </summary>
        private byte ValoreConferma(byte conferma)
        {
            if (conferma == 0) return 0; // non attivo --> 0
            if (myLib.general.IsBitSet(conferma, 0)) return 1; // chiamata --> 1
            if (myLib.general.IsBitSet(conferma, 1)) return 2; // sms --> 2
            if (myLib.general.IsBitSet(conferma, 2)) return 4; // email --> 4
            return 0;
        }
        
        /// <summary>
        /// Builds a string from up to length bytes and stops at the first 0x00 or 0xFF. For
        /// example, 0x33 0x34 0x00 gives "34". car holds 20 characters, so length must not exceed
        /// 20 unless a terminator appears within the first 20 bytes.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref String stringa)
        {
            char[] car = new char[20];

            // Reset first so that an early return at a terminator leaves only the characters read
            // so far.
            stringa = "";
            for (int i = 0; i < length; i++)
            {
                if (data[i] == 0xFF || data[i] == 0x00) return;
                car[i] = Convert.ToChar(data[i]);
                stringa += car[i];
            }
        }

        /// <summary>
        /// Loads every SmartLink setting from _ram into the controls and rebuilds the phone number,
        /// macro and SMS rows. Macro rows 24 to 29 are then locked and tinted.
        /// </summary>
        private void structtoform()
        {
            // In option_req_credit, bit 1 set means credit control is off. When it is clear, bit 0
            // chooses manual (set) or automatic (clear).
            if (!myLib.general.IsBitSet(_ram.smartlinkopzioni.option_req_credit, 1))
            {
                rbabilita.Checked = true;
                if (myLib.general.IsBitSet(_ram.smartlinkopzioni.option_req_credit, 0))
                {
                    rbAutomatico.Checked = false;
                    rbManuale.Checked = true;
                }
                else
                {
                    rbAutomatico.Checked = true;
                    rbManuale.Checked = false;
                }
            }
            else
            {
                rbabilita.Checked = false;
            }

            // The manual-mode fields load only in manual mode, so otherwise those controls keep
            // whatever they showed before.
            if (rbManuale.Checked)
            {
                // In credit_byte, bit 1 selects an SMS request over a call, bit 0 drives
                // rbComandorete, and bit 2 selects an SMS reply over a call.
                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, 1))
                {
                    rbChiamata.Checked = false;
                    rbrichiestaSms.Checked = true;
                }
                else
                {
                    rbChiamata.Checked = true;
                    rbrichiestaSms.Checked = false;
                }

                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, 0))
                    rbComandorete.Checked = true;
                else
                    rbComandorete.Checked = false;

                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, 2))
                {
                    rbchiamrispo.Checked = false;
                    rbSmsrispo.Checked = true;
                }
                else
                {
                    rbchiamrispo.Checked = true;
                    rbSmsrispo.Checked = false;
                }

                // num_e_mess_richiesta holds the request number in bytes 0 to 19 and the request
                // message from byte 21; byte 20 is never read. Zero bytes are skipped rather than
                // ending the text.
                String stringarich = "";
                for (byte i = 0; i < 20; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]) != 0)
                        stringarich += Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]);
                }
                tbnumrich.Text = stringarich.Trim();

                stringarich = "";
                // Reads bytes 21 to 39, which is 19 characters of request message, the same layout
                // formTostruct writes.
                for (byte i = 21; i < 40; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]) != 0)
                        stringarich += Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]);
                }
                tbsmsrich.Text = stringarich;

                stringarich = "";
                for (byte i = 0; i < 20; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].numero_risposta[i]) != 0)
                        stringarich += Convert.ToChar(_ram.controllocredito[0].numero_risposta[i]);
                }
                tbnumrisp.Text = stringarich;

                stringarich = "";
                // The reply message is read over 30 bytes; the reply number above is read over 20.
                for (byte i = 0; i < 30; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].messaggio_risposta[i]) != 0)
                        stringarich += Convert.ToChar(_ram.controllocredito[0].messaggio_risposta[i]);
                }
                tbsmsrisp.Text = stringarich;
            }

            // Bit 1 of opzioni_generiche drives the tamper checkbox. formTostruct writes the same
            // bit back.
            cbdisabilitatamper.Checked = myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 1);

            // The checkbox Tag holds the index of the bit it controls in the 64-bit
            // Centrale.Opzioni.
            chk_opt_disable_gprs_warning.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_disable_gprs_warning.Tag));

            // 0 and 0xFF both count as unset, giving defaults of 5 for the credit limit and 36 for
            // the request interval.
            if (_ram.altripar.LimiteCredito == 0 || _ram.altripar.LimiteCredito == 0xFF)
                nudLimiteCre.Value = 5;
            else
                nudLimiteCre.Value = _ram.altripar.LimiteCredito;

            if (_ram.altripar.intervallorichcre == 0 || _ram.altripar.intervallorichcre == 0xFF)
                nudintrich.Value = 36;
            else
                nudintrich.Value = _ram.altripar.intervallorichcre;

            // The delay is stored minus 150. A stored 50 shows as 200, and any stored value above
            // 250 shows 400, the largest value the byte can represent. formTostruct subtracts the
            // 150 again.
            if (_ram.altripar.tempritemergency > 250) 
                nudRitardo.Value = 400;
            else 
                nudRitardo.Value = _ram.altripar.tempritemergency + 150;

            udNumtel.Rows.Clear();
            // Bit 0 of opzioni_generiche says whether ricevi_deviati names a row. Only then does
            // the row whose index equals it get the deviated-call checkbox set.
            if (myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 0))
            {
                bool ricezionedeviati = false;
                for (byte i = 0; i < 200; i++)
                {
                    String stringa = "";
                    if (i == _ram.altripar.ricevi_deviati) ricezionedeviati = true;
                    else ricezionedeviati = false;
                    byteToStr(_ram.NumTelSmartlink[i].numero, 20, ref stringa);
                    // Replaces an unset 0xFF code index with 0 in _ram itself, not only in the
                    // grid.
                    if (_ram.NumTelSmartlink[i].code_index == 0xFF) _ram.NumTelSmartlink[i].code_index = 0;

                    // Column order (number, name, phone, code, macro, reject, deviated) matches
                    // Cells[1] to Cells[6] as read in formTostruct. Row numbers are shown starting
                    // from 1.
                    udNumtel.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.NumTelSmartlink[i].nome, stringa, _ram.NumTelSmartlink[i].code_index, _ram.NumTelSmartlink[i].macro_index, _ram.NumTelSmartlink[i].opzioni.rifiuta, ricezionedeviati });
                }
            }
            else
            {
                for (byte i = 0; i < 200; i++)
                {
                    String stringa = "";
                    byteToStr(_ram.NumTelSmartlink[i].numero, 20, ref stringa);
                    if (_ram.NumTelSmartlink[i].code_index == 0xFF) _ram.NumTelSmartlink[i].code_index = 0;

                    udNumtel.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.NumTelSmartlink[i].nome, stringa, _ram.NumTelSmartlink[i].code_index, _ram.NumTelSmartlink[i].macro_index, _ram.NumTelSmartlink[i].opzioni.rifiuta, false });
                }
            }


            udmacro.Rows.Clear();
            // Fills 30 macro rows, each holding the description, the type and parameter text for
            // both actions, the event detail and the confirmation code.
            for (byte i = 0; i < 30; i++)
            {
                udmacro.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.MacroSmartLink[i].descrizione, GetMacro(_ram.MacroSmartLink[i].tipo_macro), GetParametro(_ram.MacroSmartLink[i].tipo_macro, _ram.MacroSmartLink[i].parametro[0]), GetMacro(_ram.MacroSmartLink[i].tipo_macro2), GetParametro(_ram.MacroSmartLink[i].tipo_macro2, _ram.MacroSmartLink[i].paramtro2[0]), CompilaDettaglioEventi(Convert.ToInt32(_ram.MacroSmartLink[i].evento)), ValoreConferma(_ram.MacroSmartLink[i].conferma) });
            }

            // Macro rows 24 to 29 have cells 1 to 7 set to no-edit and shown tinted with black
            // text. The double-click editor also refuses these rows.
            for (byte i = 1; i < 8; i++)
            {
                ugmacro.Rows[24].Cells[i].Activation = Activation.NoEdit;
                ugmacro.Rows[25].Cells[i].Activation = Activation.NoEdit;
                ugmacro.Rows[26].Cells[i].Activation = Activation.NoEdit;
                ugmacro.Rows[27].Cells[i].Activation = Activation.NoEdit;
                ugmacro.Rows[28].Cells[i].Activation = Activation.NoEdit;
                ugmacro.Rows[29].Cells[i].Activation = Activation.NoEdit;
            }
            ugmacro.DisplayLayout.Rows[24].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[25].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[26].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[27].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[28].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[29].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[24].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[25].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[26].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[27].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[28].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[29].CellAppearance.ForeColorDisabled = Color.Black;

            udSms.Rows.Clear();
            // Fills 50 SMS text rows.
            for (byte i = 0; i < 50; i++)
            {
                udSms.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.smsSmartLink[i].sms });
            }
            
            // 255 means unset and gives defaults of 1 for balance, 40 for input and 7 for output.
            // label1 shows the input level in brackets.
            if (_ram.smartlinkvolume.bilanciamento == 255) tbBalance.Value = 1;
            else tbBalance.Value = _ram.smartlinkvolume.bilanciamento;
            if (_ram.smartlinkvolume.ingresso == 255) trIngresso.Value = 40;
            else trIngresso.Value = _ram.smartlinkvolume.ingresso;
            if (_ram.smartlinkvolume.uscita == 255) trUscita.Value = 7;
            else trUscita.Value = _ram.smartlinkvolume.uscita;
            label1.Text = "(" + trIngresso.Value.ToString() + ")";

            // The GPRS strings are copied into the text boxes as they are.
            tbAPN.Text  = _ram.gprs.APN_NAME;
            tbPorta.Text = _ram.gprs.PORT;
            tburl.Text = _ram.gprs.DOMAIN_NAME;
            tbNomeconn.Text = _ram.gprs.USER_NAME;
        }

        /// <summary>
        /// Zero-fills the first 20 bytes of num, then writes one byte per character of numero.
        /// numero must not be longer than num.
        /// </summary>
        private void SetNumero(string numero, ref byte[] num)
        {
            byte i;

            for (i = 0; i < 20; i++)
            {
                num[i] = 0;
            }
            for (i = 0; i < numero.Length; i++)
            {
                num[i] = myLib.general.ConvertiToByte(numero[i]);
            }
        }

        /// <summary>
        /// Fills exactly length bytes: characters first, then zero padding. Longer strings are cut
        /// off, and null or empty gives all zeros. For example, "AB" with length 4 gives A, B, 0,
        /// 0.
        /// </summary>
        public void strToByte(String stringa, int length, ref byte[] data)
        {
            char[] car = new char[1];

            if (stringa != "" && stringa != null)
            {
                for (int i = 0; i < length; i++)
                {
                    if (i < stringa.Length)
                    {
                        stringa.CopyTo(i, car, 0, 1);
                        data[i] = myLib.general.ConvertiToByte(car[0]);
                    }
                    else
                    {
                        data[i] = 0;
                    }
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    data[i] = 0;
                }
            }
        }

        /// <summary>
        /// Writes the grids and controls back into _ram. It is called before each refresh or dialog
        /// so that _ram holds the current edits.
        /// </summary>
        public void formTostruct()
        {
            // Only the uppercased description and the confirmation code come from the macro grid.
            // Macro types, parameters and events are left as they are.
            for (byte i = 0; i < ugmacro.Rows.Count; i++)
            {
                _ram.MacroSmartLink[i].descrizione = ugmacro.Rows[i].Cells[1].Value.ToString().ToUpper();
                _ram.MacroSmartLink[i].conferma = Convert.ToByte(ugmacro.Rows[i].Cells[7].Value);
            }
            for (byte i = 0; i < ugSms.Rows.Count; i++) _ram.smsSmartLink[i].sms = ugSms.Rows[i].Cells[1].Value.ToString();
            // Set to 0xFF as "none" before the scan. If several rows are checked, the last one
            // wins. Bit 0 of opzioni_generiche is then derived from the result.
            _ram.altripar.ricevi_deviati = 0xFF;
            for (byte i = 0; i < ugNumtel.Rows.Count; i++)
            {
                SetNumero(ugNumtel.Rows[i].Cells[2].Value.ToString(), ref _ram.NumTelSmartlink[i].numero );
                _ram.NumTelSmartlink[i].code_index = myLib.general.ConvertiToUInt16(ugNumtel.Rows[i].Cells[3].Value, 0);
                _ram.NumTelSmartlink[i].macro_index = myLib.general.ConvertiToByte(ugNumtel.Rows[i].Cells[4].Value);
                // Stores the reject checkbox as 1 or 0.
                _ram.NumTelSmartlink[i].opzioni.rifiuta = Convert.ToByte(Convert.ToBoolean(ugNumtel.Rows[i].Cells[5].Value));
                _ram.NumTelSmartlink[i].nome = ugNumtel.Rows[i].Cells[1].Value.ToString();
                if (Convert.ToBoolean(ugNumtel.Rows[i].Cells[6].Value))
                    _ram.altripar.ricevi_deviati = i; 
            }
            _ram.smartlinkvolume.bilanciamento = Convert.ToByte(tbBalance.Value);
            _ram.smartlinkvolume.ingresso = Convert.ToByte(trIngresso.Value);
            _ram.smartlinkvolume.uscita = Convert.ToByte(trUscita.Value);

            if (_ram.altripar.ricevi_deviati == 0xFF) _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 0, false);
            else _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 0, true);

            _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 1, cbdisabilitatamper.Checked);
            // Reverses the +150 display offset. nudRitardo must be between 150 and 405 for the
            // byte conversion to succeed.
            _ram.altripar.tempritemergency = Convert.ToByte(nudRitardo.Value - 150);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_disable_gprs_warning.Tag), chk_opt_disable_gprs_warning.Checked);




            // Disabled only sets bit 1. The limit, interval and manual settings stay as they were
            // in _ram.
            if (!rbabilita.Checked)
            {
                _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 1, true);
            }
            else
            {
                _ram.altripar.LimiteCredito = Convert.ToByte(nudLimiteCre.Value);
                _ram.altripar.intervallorichcre = Convert.ToByte(nudintrich.Value);
                _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 1, false);
                // Automatic clears bit 0. Manual sets it and rewrites the three credit_byte bits
                // from the radio pairs.
                if (rbAutomatico.Checked)
                    _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 0, false);
                else
                {
                    if (rbManuale.Checked)
                    {
                        _ram.smartlinkopzioni.option_req_credit = myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, 0, true);
                        if (rbrichiestaSms.Checked)
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 1, true);
                        if (rbChiamata.Checked)
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 1, false);
                        if (rbComandorete.Checked) _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 0, true);
                        else _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 0, false);
                        if (rbSmsrispo.Checked) _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 2, true);
                        if (rbchiamrispo.Checked)
                            _ram.controllocredito[0].credit_byte = myLib.general.SetBit(_ram.controllocredito[0].credit_byte, 2, false);

                        // The buffers are zeroed before copying, so shorter text leaves zeros
                        // behind. The request message starts at byte 21 to match the read layout,
                        // so it must fit in 19 bytes, the request number in 40, the reply number
                        // in 20 and the reply message in 30.
                        for (int i = 0; i < 40; i++)
                            _ram.controllocredito[0].num_e_mess_richiesta[i] = 0;
                        for (int i = 0; i < tbnumrich.Text.Length; i++) _ram.controllocredito[0].num_e_mess_richiesta[i] = Convert.ToByte(tbnumrich.Text[i]);
                        for (int i = 0; i < tbsmsrich.Text.Length; i++) _ram.controllocredito[0].num_e_mess_richiesta[21 + i] = Convert.ToByte(tbsmsrich.Text[i]);
                        for (int i = 0; i < 20; i++)
                            _ram.controllocredito[0].numero_risposta[i] = 0;
                        for (int i = 0; i < tbnumrisp.Text.Length; i++) _ram.controllocredito[0].numero_risposta[i] = Convert.ToByte(tbnumrisp.Text[i]);
                        for (int i = 0; i < 30; i++)
                            _ram.controllocredito[0].messaggio_risposta[i] = 0;
                        for (int i = 0; i < tbsmsrisp.Text.Length; i++) _ram.controllocredito[0].messaggio_risposta[i] = Convert.ToByte(tbsmsrisp.Text[i]);
                    }
                }
            }
            // GPRS fields are stored from the text boxes, with only the user name converted to
            // uppercase.
            _ram.gprs.APN_NAME = tbAPN.Text;

            _ram.gprs.PORT = tbPorta.Text;
            _ram.gprs.DOMAIN_NAME = tburl.Text;
            _ram.gprs.USER_NAME = tbNomeconn.Text.ToUpper();
        }

        /// <summary>
        /// Saves the edited macro into _ram, then rebuilds the _Macro column's value list in
        /// ugNumtel from GetMacroSmartLink so the phone rows show the new macro text.
        /// </summary>
        private void ugmacro_AfterCellUpdate(object sender, CellEventArgs e)
        {
            formTostruct();
            ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].ValueList = GetMacroSmartLink();
        }

        /// <summary>
        /// Saves pending edits first so the dialog, which receives _ram by reference, sees them.
        /// Rows 24 and above are not opened. After the modal dialog closes, it is disposed and
        /// structtoform reloads the controls to show its changes.
        /// </summary>
        private void ugmacro_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            formTostruct();
            if (ugmacro.ActiveCell != null)
            {
                if (ugmacro.ActiveCell.Row.Index < 24)
                {
                    frmMacroSlink fd = new frmMacroSlink(ref _ram,ref _DatiGlobali,ref _Cliente,ugmacro.ActiveCell.Row.Index);
                    fd.ShowDialog();
                    fd.Close();
                    fd.Dispose();
                    fd = null;

                    structtoform();
                }
            }
        }

    }
}
