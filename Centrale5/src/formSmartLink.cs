/*
 * Copies SmartLink settings between the shared _ram structure and the form's controls, in both
 * directions. structtoform fills the controls from _ram: credit-check options, tamper and
 * GPRS-warning flags, limits, volumes, GPRS strings, and the row collections for 200 phone
 * numbers, 30 macros and 50 SMS texts. formTostruct reads the ug grids and controls back into the
 * same fields, packing choices into bits of option bytes and characters into fixed byte arrays.
 * Helpers convert byte arrays to and from strings and turn stored codes into display text.
 * Double-clicking an editable macro row saves the form to _ram first, opens a macro editor on that
 * same _ram, then reloads every control from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using myLib;

using System.Xml.Serialization;
using FirebirdSql.Data.FirebirdClient;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;

namespace Centrale5
{
    public partial class formSmartLink : Form 
    {
        //----------------------------------------------------------------------------------
        private string GetParametro(byte tipo, byte parametro)
        {
            // Stays empty unless a branch assigns it; only type 1 (module) and types 5 and 6
            // (input/output) look up a description, and every other type shows "-".
            string s = "";

            switch (tipo)
            {
                case 1: // Modulo
                    s = _ram.Descrizioni.modins[parametro].descrizione;
                    break;
                case 5: //Ingresso
                case 6: //Uscita
                    // Parameters at or above MAX_NUM_ZONE address the fixed-output table with that
                    // offset removed, so a parameter of MAX_NUM_ZONE + 2 reads uscitefisse[2].
                    if (parametro >= general.MAX_NUM_ZONE)
                    {
                        // Any conversion or index exception is swallowed and the description stays
                        // empty.
                        try
                        {
                            s = _ram.Descrizioni.uscitefisse[Convert.ToByte(parametro - general.MAX_NUM_ZONE)].descrizione;
                        }
                        catch { }
                    }
                    else
                    {
                        // Below MAX_NUM_ZONE the parameter is a logical terminal number; it is
                        // found by scanning physical slots and checking which ones map to it.
                        for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                        {
                            // For Modello 0 or 3, physical slots 5 to 9 are skipped entirely.
                            if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (i > 4 && i < 10)) continue;

                            // 255 in VettoreTerminaliFisici marks a physical slot with no logical
                            // terminal.
                            if (_ram.VettoreTerminaliFisici[i] != 255)
                            {
                                if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2)
                                {
                                    // Only logical terminals of tipo_term 1 or 2 can match; the
                                    // loop keeps running after a match, so a later matching slot
                                    // would overwrite s with the same logical description.
                                    if (_ram.VettoreTerminaliFisici[i] == parametro)
                                        s = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim();
                                }
                            }
                        }
                    }
                    break;
                default:
                    s = "-";
                    break;
            }
            return s;
        }

        // val conferma
        private byte ValoreConferma(byte conferma)
        {
            // Reduces the confirmation bitfield to one value, checking bit 0 first: bit 0 gives 1,
            // bit 1 gives 2, bit 2 gives 4. For example, conferma 6 (bits 1 and 2) returns 2, and
            // conferma 8 (no low bit set) returns 0.
            if (conferma == 0)
                return 0;
            else if (myLib.general.IsBitSet(conferma, (byte)0))
                return 1;
            else if (myLib.general.IsBitSet(conferma, (byte)1))
                return 2;
            else if (myLib.general.IsBitSet(conferma, (byte)2))
                return 4;
            else
                return 0;
        }

        /// <summary>
        /// Builds the string from at most length bytes and stops at the first 0x00 or 0xFF, so
        /// {0x33, 0x34, 0x00} gives "34". ctmp holds 20 chars, so length must not exceed 20 unless
        /// a terminator comes earlier.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            char[] ctmp = new char[20];
            stringa = "";

            for (int i = 0; i < length; i++)
            {
                if (data[i] == 0xFF || data[i] == 0x00) return;
                ctmp[i] = Convert.ToChar(data[i]);
                stringa = stringa + ctmp[i].ToString();
            }
        }

        //----------------------------------------------------------------------------------
        private void structtoform()
        {
            // Bit 1 of option_req_credit set means the credit check is off. When it is clear, bit
            // 0 picks manual (set) or automatic (clear). In the off case, the automatic and manual
            // buttons keep their current state.
            if (!myLib.general.IsBitSet(_ram.smartlinkopzioni.option_req_credit, (byte)1))
            {
                rbabilita.Checked = true;
                if (myLib.general.IsBitSet(_ram.smartlinkopzioni.option_req_credit, (byte)0))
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

            // The request and reply fields are loaded only when manual mode is shown; otherwise
            // the text boxes keep whatever they already held.
            if (rbManuale.Checked)
            {
                // In credit_byte, bit 1 means the request goes by SMS rather than by call, bit 0
                // means network command, and bit 2 means a reply SMS. formTostruct writes these
                // same bits back.
                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, (byte)1))
                {
                    rbChiamata.Checked = false;
                    rbrichiestaSms.Checked = true;
                }
                else
                {
                    rbChiamata.Checked = true;
                    rbrichiestaSms.Checked = false;
                }

                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, (byte)0))
                    rbComandorete.Checked = true;
                else
                    rbComandorete.Checked = false;

                // num_e_mess_richiesta packs the request number into bytes 0 to 19 and the request
                // message from byte 21 onward, with byte 20 left as a gap. Zero bytes are skipped
                // rather than ending the string.
                string stringa = "";
                for (byte i = 0; i < 20; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]) != 0) stringa = stringa + Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]).ToString();
                }
                // Only the request number is trimmed; the other three texts are shown exactly as
                // decoded.
                tbnumrich.Text = stringa.Trim();

                stringa = "";
                for (byte i = 21; i < 40; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]) != 0) stringa = stringa + Convert.ToChar(_ram.controllocredito[0].num_e_mess_richiesta[i]).ToString();
                }
                tbsmsrich.Text = stringa;

                stringa = "";
                for (byte i = 0; i < 20; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].numero_risposta[i]) != 0) stringa = stringa + Convert.ToChar(_ram.controllocredito[0].numero_risposta[i]).ToString();
                }
                tbnumrisp.Text = stringa;

                stringa = "";
                for (byte i = 0; i < 30; i++)
                {
                    if (Convert.ToChar(_ram.controllocredito[0].messaggio_risposta[i]) != 0) stringa = stringa + Convert.ToChar(_ram.controllocredito[0].messaggio_risposta[i]).ToString();
                }
                tbsmsrisp.Text = stringa;

                if (myLib.general.IsBitSet(_ram.controllocredito[0].credit_byte, (byte)2))
                    chkSMSRispo.Checked = true;
                else
                    chkSMSRispo.Checked = false;
            }

            cbdisabilitatamper.Checked = myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, (byte)1);

            chk_opt_disable_gprs_warning.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_disable_gprs_warning.Tag));

            // 0 and 255 both count as unprogrammed, so the limit falls back to 5 and the interval
            // falls back to 36.
            if (_ram.altripar.LimiteCredito == 0 || _ram.altripar.LimiteCredito == 255) nudLimiteCre.Value = 5; else nudLimiteCre.Value = _ram.altripar.LimiteCredito;
            if (_ram.altripar.intervallorichcre == 0 || _ram.altripar.intervallorichcre == 255) nudintrich.Value = 36; else nudintrich.Value = _ram.altripar.intervallorichcre;
            // The delay is stored as an offset from 150. A stored 100 shows as 250, and any value
            // above 250 shows as 400 (150 + 250). formTostruct subtracts the 150 again.
            if (_ram.altripar.tempritemergency > 250) nudRitardo.Value = 400; else nudRitardo.Value = (_ram.altripar.tempritemergency + 150);

            udNumtel.Rows.Clear();

            // Bit 0 of opzioni_generiche says ricevi_deviati holds a valid row index. Only then is
            // the last column ticked, and only on that row.
            if (myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, (byte)0))
            {
                bool rd = false;
                string stringa = "";
                // All 200 entries are listed; the first column shows the 1-based row number.
                for (byte i = 0; i < 200; i++)
                {
                    stringa = "";
                    if (i == _ram.altripar.ricevi_deviati) rd = true; else rd = false;
                    byteToStr(_ram.NumTelSmartlink[i].numero, 20, ref stringa);
                    // An unprogrammed code_index of 255 is reset to 0 in _ram itself, not only on
                    // screen, so the next formTostruct stores 0.
                    if (_ram.NumTelSmartlink[i].code_index == 255) _ram.NumTelSmartlink[i].code_index = 0;
                    // Column order is number, name, phone, code, macro, reject, receive-forwarded.
                    // formTostruct reads cells 1 to 6 in the same order.
                    udNumtel.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.NumTelSmartlink[i].nome, stringa, _ram.NumTelSmartlink[i].code_index, _ram.NumTelSmartlink[i].macro_index, _ram.NumTelSmartlink[i].opzioni.rifiuta, rd });
                }
            }
            else
            {
                string stringa;
                for (byte i = 0; i < 200; i++)
                {
                    stringa = "";
                    byteToStr(_ram.NumTelSmartlink[i].numero, 20, ref stringa);
                    if (_ram.NumTelSmartlink[i].code_index == 255) _ram.NumTelSmartlink[i].code_index = 0;
                    udNumtel.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.NumTelSmartlink[i].nome, stringa, _ram.NumTelSmartlink[i].code_index, _ram.NumTelSmartlink[i].macro_index, _ram.NumTelSmartlink[i].opzioni.rifiuta, false });
                }
            }

            udmacro.Rows.Clear();
            for (byte i = 0; i < 30; i++)
            {
                // Each macro row shows two type/parameter pairs, the event detail and the reduced
                // confirmation value. Of these, only the description (cell 1) and confirmation
                // (cell 7) are read back by formTostruct.
                udmacro.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.MacroSmartLink[i].descrizione, GetMacro(_ram.MacroSmartLink[i].tipo_macro), GetParametro(_ram.MacroSmartLink[i].tipo_macro, _ram.MacroSmartLink[i].parametro[0]), GetMacro(_ram.MacroSmartLink[i].tipo_macro2), GetParametro(_ram.MacroSmartLink[i].tipo_macro2, _ram.MacroSmartLink[i].paramtro2[0]), CompilaDettaglioEventi(Convert.ToInt32(_ram.MacroSmartLink[i].evento)), ValoreConferma(_ram.MacroSmartLink[i].conferma) });
            }

            // Rows 24 to 29, the last six of the 30 macros, are made read-only across cells 1 to
            // 7. The double-click editor also refuses these rows.
            for (byte i = 1; i < 8; i++)
            {
                ugmacro.Rows[24].Cells[i].Activation = Activation.Disabled;
                ugmacro.Rows[25].Cells[i].Activation = Activation.Disabled;
                ugmacro.Rows[26].Cells[i].Activation = Activation.Disabled;
                ugmacro.Rows[27].Cells[i].Activation = Activation.Disabled;
                ugmacro.Rows[28].Cells[i].Activation = Activation.Disabled;
                ugmacro.Rows[29].Cells[i].Activation = Activation.Disabled;
            }
            ugmacro.DisplayLayout.Rows[24].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[25].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[26].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[27].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[28].CellAppearance.BackColor = Color.LightSteelBlue;
            ugmacro.DisplayLayout.Rows[29].CellAppearance.BackColor = Color.LightSteelBlue;

            // Disabled cells get black text so the fixed rows stay readable on the tinted
            // background.
            ugmacro.DisplayLayout.Rows[24].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[25].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[26].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[27].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[28].CellAppearance.ForeColorDisabled = Color.Black;
            ugmacro.DisplayLayout.Rows[29].CellAppearance.ForeColorDisabled = Color.Black;

            udSms.Rows.Clear();
            for (byte i = 0; i < 50; i++)
            {
                udSms.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.smsSmartLink[i].sms });
            }
            // A value of 255 means unprogrammed, and the defaults become balance 1, input 40 and
            // output 7.
            if (_ram.smartlinkvolume.bilanciamento == 255) tbBalance.Value = 1; else tbBalance.Value = _ram.smartlinkvolume.bilanciamento;
            if (_ram.smartlinkvolume.ingresso == 255) trIngresso.Value = 40; else trIngresso.Value = _ram.smartlinkvolume.ingresso;
            if (_ram.smartlinkvolume.uscita == 255) trUscita.Value = 7; else trUscita.Value = _ram.smartlinkvolume.uscita;
            // The label mirrors the input level in brackets, e.g. "(40)" after a default.
            label1.Text = "(" + trIngresso.Value.ToString() + ")";

            // GPRS
            tbAPN.Text = _ram.gprs.APN_NAME;
            // The GPRS strings are shown unchanged. USER_NAME is displayed as stored, although
            // formTostruct saves it upper-cased.
            tbPorta.Text = _ram.gprs.PORT;
            tburl.Text = _ram.gprs.DOMAIN_NAME;
            tbNomeconn.Text = _ram.gprs.USER_NAME;
        }

        //----------------------------------------------------------------------------------
        private void SetNumero(string numero, ref byte[] num)
        {
            //Inizializzazione
            for (byte i = 0; i < 20; i++)
            {
                // Zero-fills all 20 bytes first, so a shorter number leaves trailing zeros, which
                // byteToStr treats as the end. numero must fit in 20 characters.
                num[i] = 0;
            }
            //Convert in bytes
            for (byte i = 0; i < numero.Length; i++)
            {
                num[i] = myLib.general.ConvertiToByte(numero[i]);
            }
        }

        /// <summary>
        /// Writes exactly length bytes: characters that fit are converted, the rest is zero-padded,
        /// and characters beyond length are dropped. A null or empty string gives all zeros.
        /// </summary>
        public void strToByte(string stringa, int length, ref byte[] data)
        {
            if (stringa != "" && stringa != null)
            {
                char[] ctmp = new char[1];
                for (int i = 0; i < length; i++)
                {
                    if (i < stringa.Length)
                    {
                        stringa.CopyTo(i, ctmp, 0, 1);
                        data[i] = myLib.general.ConvertiToByte(ctmp[0]);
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

        //----------------------------------------------------------------------------------
        private bool VerificaDatiInseriti()
        {
            // An empty connection name is accepted. One to three characters is rejected, and the
            // box is cleared and focused. formTostruct applies the same rule.
            bool ret = true;
            if (tbNomeconn.Text.Trim() != "")
            {
                if (tbNomeconn.Text.Trim().Length < 4)
                {
                    ret = false;
                    MessageBox.Show("_Il nome della connessione deve contenere almeno 4 caratteri.");
                    tbNomeconn.Text = "";
                    tbNomeconn.Focus();
                }
            }
            return ret;
        }
        //----------------------------------------------------------------------------------
        public bool formTostruct()
        {
            // Only the connection-name rule can make this false, and by then every other field has
            // already been written to _ram.
            bool ret = true;

            //MACRO
            for (byte i = 0; i < ugmacro.Rows.Count; i++)
            {
                // Macro descriptions are stored upper-cased. Type and parameter columns are
                // display-only and are not written back here.
                _ram.MacroSmartLink[i].descrizione = ugmacro.Rows[i].Cells[1].Value.ToString().ToUpper();
                _ram.MacroSmartLink[i].conferma = Convert.ToByte(ugmacro.Rows[i].Cells[7].Value);
            }

            //SMS
            for (byte i = 0; i < ugSms.Rows.Count; i++)
                _ram.smsSmartLink[i].sms = ugSms.Rows[i].Cells[1].Value.ToString();

            //NUMERO TELEFONICO

            _ram.altripar.ricevi_deviati = 255;

            // ricevi_deviati was just reset to 255. Each ticked row overwrites it, so if several
            // rows are ticked, the last one wins.
            for (byte i = 0; i < ugNumtel.Rows.Count; i++)
            {
                SetNumero(ugNumtel.Rows[i].Cells[2].Value.ToString(), ref _ram.NumTelSmartlink[i].numero);
                _ram.NumTelSmartlink[i].code_index = myLib.general.ConvertiToByte(ugNumtel.Rows[i].Cells[3].Value);

                _ram.NumTelSmartlink[i].macro_index = myLib.general.ConvertiToByte(ugNumtel.Rows[i].Cells[4].Value);

                // The reject checkbox is stored as 0 or 1.
                _ram.NumTelSmartlink[i].opzioni.rifiuta = Convert.ToByte(Convert.ToBoolean(ugNumtel.Rows[i].Cells[5].Value));

                _ram.NumTelSmartlink[i].nome = ugNumtel.Rows[i].Cells[1].Value.ToString();

                if (Convert.ToBoolean(ugNumtel.Rows[i].Cells[6].Value)) _ram.altripar.ricevi_deviati = i;
            }

            _ram.smartlinkvolume.bilanciamento = Convert.ToByte(tbBalance.Value);
            _ram.smartlinkvolume.ingresso = Convert.ToByte(trIngresso.Value);
            _ram.smartlinkvolume.uscita = Convert.ToByte(trUscita.Value);

            // Bit 0 records whether any row was ticked, which is what structtoform tests before
            // trusting ricevi_deviati.
            if (_ram.altripar.ricevi_deviati == 0xFF) _ram.altripar.opzioni_generiche = (byte)myLib.general.SetBit(_ram.altripar.opzioni_generiche, (byte)0, false); else _ram.altripar.opzioni_generiche = (byte)myLib.general.SetBit(_ram.altripar.opzioni_generiche, (byte)0, true);
            _ram.altripar.opzioni_generiche = (byte)myLib.general.SetBit(_ram.altripar.opzioni_generiche, (byte)1, cbdisabilitatamper.Checked);

            // Reverses the display offset, so 400 stores 250. Values under 150 or over 405 would
            // make Convert.ToByte throw, so the control's range must stay within these.
            _ram.altripar.tempritemergency = Convert.ToByte(nudRitardo.Value - 150);

            // The checkbox Tag holds the bit index in the 64-bit options word; structtoform reads
            // the same bit.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(chk_opt_disable_gprs_warning.Tag), chk_opt_disable_gprs_warning.Checked);

            // When the credit check is off, only bit 1 is set. The limit, interval and manual-mode
            // fields in _ram keep their previous values.
            if (!rbabilita.Checked)
            {
                _ram.smartlinkopzioni.option_req_credit = (byte)myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, (byte)1, true);
            }
            else
            {
                _ram.altripar.LimiteCredito = Convert.ToByte(nudLimiteCre.Value);
                _ram.altripar.intervallorichcre = Convert.ToByte(nudintrich.Value);

                // GESTIONE SERVIZI
                _ram.smartlinkopzioni.option_req_credit = (byte)myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, (byte)1, false);

                // MODO CONTROLLO
                if (rbAutomatico.Checked)
                    _ram.smartlinkopzioni.option_req_credit = (byte)myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, (byte)0, false);
                else
                {
                    // If neither mode button is checked, bit 0 and the manual fields stay as they
                    // were.
                    if (rbManuale.Checked)
                    {
                        _ram.smartlinkopzioni.option_req_credit = (byte)myLib.general.SetBit(_ram.smartlinkopzioni.option_req_credit, (byte)0, true);

                        // MODO INVIO
                        if (rbrichiestaSms.Checked)
                            _ram.controllocredito[0].credit_byte = (byte)myLib.general.SetBit(_ram.controllocredito[0].credit_byte, (byte)1, true);
                        // If neither send button is checked, bit 1 of credit_byte is left
                        // unchanged.
                        if (rbChiamata.Checked)
                            _ram.controllocredito[0].credit_byte = (byte)myLib.general.SetBit(_ram.controllocredito[0].credit_byte, (byte)1, false);

                        // Comando rete
                        if (rbComandorete.Checked)
                            _ram.controllocredito[0].credit_byte = (byte)myLib.general.SetBit(_ram.controllocredito[0].credit_byte, (byte)0, true);
                        else
                            _ram.controllocredito[0].credit_byte = (byte)myLib.general.SetBit(_ram.controllocredito[0].credit_byte, (byte)0, false);

                        // The reply-SMS checkbox drives bit 2 directly, matching the bit
                        // structtoform reads into chkSMSRispo.
                        _ram.controllocredito[0].credit_byte = (byte)myLib.general.SetBit(_ram.controllocredito[0].credit_byte, (byte)2, chkSMSRispo.Checked);

                        // Clears all 40 bytes, including the gap at byte 20, so shorter new texts
                        // leave no old characters behind.
                        for (byte i = 0; i < 40; i++)
                            _ram.controllocredito[0].num_e_mess_richiesta[i] = 0;

                        // The number is copied from byte 0, and the message below starts at byte
                        // 21, matching the layout structtoform decodes.
                        for (byte i = 0; i < tbnumrich.Text.Length; i++)
                            _ram.controllocredito[0].num_e_mess_richiesta[i] = Convert.ToByte(tbnumrich.Text[i]);

                        for (byte i = 0; i < tbsmsrich.Text.Length; i++)
                            _ram.controllocredito[0].num_e_mess_richiesta[i + 21] = Convert.ToByte(tbsmsrich.Text[i]);

                        // The reply number (20 bytes) and reply message (30 bytes) are zero-filled
                        // before copying, so the zeros act as terminators when reloaded.
                        for (byte i = 0; i < 20; i++)
                            _ram.controllocredito[0].numero_risposta[i] = 0;

                        for (byte i = 0; i < tbnumrisp.Text.Length; i++)
                            _ram.controllocredito[0].numero_risposta[i] = Convert.ToByte(tbnumrisp.Text[i]);

                        for (byte i = 0; i < 30; i++)
                            _ram.controllocredito[0].messaggio_risposta[i] = 0;

                        for (byte i = 0; i < tbsmsrisp.Text.Length; i++)
                            _ram.controllocredito[0].messaggio_risposta[i] = Convert.ToByte(tbsmsrisp.Text[i]);
                    }
                }
            }
            // APN, port and domain are stored exactly as typed, with no validation.
            _ram.gprs.APN_NAME = tbAPN.Text;
            _ram.gprs.PORT = tbPorta.Text;
            _ram.gprs.DOMAIN_NAME = tburl.Text;

            // A blank connection name skips this block entirely, so USER_NAME keeps its previous
            // value.
            if (tbNomeconn.Text.Trim() != "")
            {
                if (tbNomeconn.Text.Trim().Length < 4)
                {
                    ret = false;
                    MessageBox.Show("_Il nome della connessione deve contenere almeno 4 caratteri.");
                    tbNomeconn.Text = "";
                    // A rejected name clears both the box and USER_NAME. A valid name is stored
                    // upper-cased.
                    _ram.gprs.USER_NAME = "";
                    tbNomeconn.Focus();
                }
                else _ram.gprs.USER_NAME = tbNomeconn.Text.ToUpper();
            }
            return ret;
        }

        //----------------------------------------------------------------------------------

        private void ugmacro_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        private void ugmacro_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Saves the current edits to _ram before the editor opens, so the editor starts from
            // them. Its result is not checked, so the editor still opens after a rejected
            // connection name.
            formTostruct();
            if (ugmacro.ActiveCell != null)
            {
                // Rows 24 and above match the read-only rows set in structtoform, so nothing
                // happens for them.
                if (ugmacro.ActiveCell.Row.Index < 24)
                {
                    // The editor receives the same _ram by reference and the row index. After it
                    // closes, structtoform reloads every control from _ram, so its changes appear.
                    frmMacroSlink frm = new frmMacroSlink(ref _ram, ref _DatiGlobali, ref _Cliente, ugmacro.ActiveCell.Row.Index);
                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                    frm = null;
                    structtoform();
                    // After the reload, the phone grid's _Macro column gets a fresh value list
                    // from GetMacroSmartLink.
                    ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].ValueList = GetMacroSmartLink();
                }
            }
        }

    }
}
