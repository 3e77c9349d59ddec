/*
 * Fills the form's shared grid (ultraDataSource1 bound to ultraGrid1) and option controls from the
 * panel memory image held in _ram and the client record in _Cliente. StructToFormChiavi10 loads
 * one row per key, and the number of area columns in each row depends on the model.
 * CreaRiepilogoTelefono reads the first three characters of the firmware string and passes control
 * to the builder for that version. CreaRiepilogoTelefono10_30 is the builder for the oldest
 * versions: it defines the phone columns, adds one row per phone entry, sets captions and limits,
 * and copies the phone options and delays into the controls. getip and getporta split a
 * fixed-width number string into an address text and a port text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using System.IO.Ports;
using Personal;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        #region metodi PUBBLICI
        #endregion metodi PUBBLICI
        #region metodi PRIVATI

        /// <summary>
        /// Every call rebuilds the rows from _ram, so anything edited in the grid and not yet
        /// written back is lost.
        /// </summary>
        private void StructToFormChiavi10()
        { /* Carica le chiavi dalla RAM della Centria alla griglia del form */
            bool ckb_ins = false;

            // Clearing first means repeated loads replace the rows instead of adding to them.
            ultraDataSource1.Rows.Clear();

            // One row per key slot. The displayed key number is k + 1, so slot 0 is shown as key
            // 1.
            for (byte k = 0; k < general.MAX_NUM_CHIAVI; k++)
            {
                // The enable flags are packed eight per byte: key k uses byte k / 8, bit k % 8.
                // For example, k = 10 reads bit 2 of byte 1.
                ckb_ins = myLib.general.IsBitSet(this._ram.User_Key_Enable[k / 8], Convert.ToByte(k % 8));

                // Row values fill the band's columns in order. The models differ only in how many
                // bits of the aree mask they expand into separate boolean columns, so each case
                // must match the column layout prepared for that model. A model not listed here
                // adds no row for that key.
                switch (this._Cliente.Modello)
                {
                    // Models 3 and 0 expand five area bits (0–4). These are followed by the two
                    // low option bits, the timer and the enable flag.
                    case 3:
                        ultraDataSource1.Rows.Add((k + 1).ToString(), _ram.Chiavi[k].abilitato,
                                         _ram.Descrizioni.chiavi[k].descrizione,
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 0),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 1),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 2),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 3),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 4),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 0),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 1),
                                         _ram.Chiavi[k].timer, ckb_ins);
                        break;
                    case 0:
                        ultraDataSource1.Rows.Add((k + 1).ToString(), _ram.Chiavi[k].abilitato,
                                         _ram.Descrizioni.chiavi[k].descrizione,
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 0),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 1),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 2),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 3),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 4),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 0),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 1),
                                         _ram.Chiavi[k].timer, ckb_ins);
                        break;
                    // Model 1 expands ten area bits (0–9). The rest of the row is the same as for
                    // models 0 and 3.
                    case 1:
                        ultraDataSource1.Rows.Add((k + 1).ToString(), _ram.Chiavi[k].abilitato,
                                         _ram.Descrizioni.chiavi[k].descrizione,
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 0),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 1),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 2),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 3),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 4),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 5),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 6),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 7),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 8),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 9),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 0),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 1),
                                         _ram.Chiavi[k].timer, ckb_ins);
                        break;
                    // Model 2 expands fifteen area bits (0–14), the widest layout. The last four
                    // values are the same as in the other cases.
                    case 2:
                        ultraDataSource1.Rows.Add((k + 1).ToString(), _ram.Chiavi[k].abilitato,
                                         _ram.Descrizioni.chiavi[k].descrizione,
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 0),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 1),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 2),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 3),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 4),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 5),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 6),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 7),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 8),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 9),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 10),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 11),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 12),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 13),
                                         myLib.general.IsBitSet16(_ram.Chiavi[k].aree, 14),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 0),
                                         myLib.general.IsBitSet16((UInt16)_ram.Chiavi[k].opzioni.byte_opzioni, 1),
                                         _ram.Chiavi[k].timer, ckb_ins);
                        break;
                }
            }

            // Called once, after every key row has been added, passing the full key count.
            _myMainForm.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
        }

        private string getip(int indice, string numero)
        {
            string s = "";
            // If the firmware string is shorter than three characters, numero is too short for the
            // four groups, or indice is outside sia_ip_url, the exception is caught and an empty
            // string is returned.
            try
            {
                // These are the versions up to 5.1, the same prefixes that the dispatcher sends to
                // the 1.0–3.0, 4.0 and 5.x builders. Only these versions use the digit form
                // unconditionally.
                if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                  _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1")
                {
                    s = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
                }
                else
                {
                    // On later firmware, the first four entries can carry a stored address or URL
                    // text in sia_ip_url. A non-empty text there takes the place of the digit
                    // form.
                    if (indice < 4)
                    {
                        // An empty stored text falls back to the same three-digit grouping used
                        // for the older versions.
                        if (_ram.sia_ip_url[indice] != "")
                            s = _ram.sia_ip_url[indice];
                        else
                            s = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);

                    }
                    else
                        s = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
                }
                return s;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns everything from position 13 to the end, so a 17-character string gives its last
        /// four characters. A string exactly 13 characters long gives an empty result without an
        /// exception. A shorter string, or null, is caught and also returns "".
        /// </summary>
        private string getporta(string numero)
        {
            try
            {
                string s = "";
                s = numero.Substring(13);
                return s;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Firmware must have at least three characters, since Substring(0, 3) is not guarded here.
        /// "6.0" and every prefix not listed go to the same 6.0 builder, so newer versions inherit
        /// the latest layout.
        /// </summary>
        private void CreaRiepilogoTelefono()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0": CreaRiepilogoTelefono10_30(); break;
                case "4.0": CreaRiepilogoTelefono40(); break;
                case "5.0":
                case "5.1": CreaRiepilogoTelefono50(); break;
                case "6.0":
                    {
                        CreaRiepilogoTelefono60();
                        break;
                    }
                default:
                    CreaRiepilogoTelefono60();
                    break;
            }
        }

        /// <summary>
        /// Used only for prefixes 1.0, 2.0, 2.1 and 3.0. The columns must be added before the rows,
        /// because Rows.Add matches its values to the columns that exist.
        /// </summary>
        private void CreaRiepilogoTelefono10_30()
        { /* Telefono 1.0, 2.0, 2.1, 3.0 */
            ultraDataSource1.Rows.Clear();
            // panel4 is hidden for these versions.
            this.panel4.Visible = false;

            // The band key RIGHE names the single band of phone rows.
            ultraDataSource1.Band.Key = "RIGHE";
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_NUMERO");
            ultraDataSource1.Band.Columns.Add("_TIPO");
            ultraDataSource1.Band.Columns.Add("_ASCO_AMB", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            ultraDataSource1.Band.Columns.Add("_VIVAVOCE", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // _IP and _PORTA are created read-only. The rows below supply only eight values, so
            // these two columns get nothing and are hidden further down.
            ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = DefaultableBoolean.True;

            // One row per phone slot, from 0 to MAX_NUM_TELEFONO - 1.
            for (byte contatore = 0; contatore < general.MAX_NUM_TELEFONO; contatore++)
            {
                // The stored number is padded with NUL characters. They are turned into spaces and
                // trimmed, so "0123" followed by NULs is shown as "0123". The last value is the
                // same lookup text for every row and becomes the caption of the button column set
                // below.
                ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[contatore].descrizione,
                                          _ram.NumeriTel[contatore].numero.Replace('\x0', ' ').Trim(),
                                          _ram.NumeriTel[contatore].data.tipo,
                                          _ram.NumeriTel[contatore].data.opzioni.ascolto,
                                          _ram.NumeriTel[contatore].data.listen_time,
                                          _ram.NumeriTel[contatore].data.opzioni.listening,
                                          getCodiceCliente(_ram.NumeriTel[contatore].data.tipo, _ram.NumeriTel[contatore].data.codice_cliente),
                                          StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 100, true));
            }

            // Ten header lines let the translated captions wrap instead of being cut off.
            ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = ColumnStyle.CheckBox;
            // _TIPO becomes a drop-down whose choices come from GetTipo, so the stored tipo value
            // must match an entry in that list to show a text.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipo();
            // The hands-free time is limited to 1–250, although the column is hidden for these
            // versions.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = 1;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = 250;

            // Etichette
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, this._datiglob.StringheGlobali, 0, true);
            // The description is limited to 16 characters, and the number to
            // MAX_NUM_CIFRE_TELEFONO.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9004, this._datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;

            // Of the versions handled here, only 3.0 allows a six-character client code. 1.0, 2.0
            // and 2.1 allow four.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            else
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 4;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9027, this._datiglob.StringheGlobali, 0, true);
            // Button style makes each cell of the events column a clickable button showing the
            // text placed in it per row.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;

            // Option captions share string 9337, with the third argument choosing the entry. The
            // values 100–117 used here go with the checkboxes named in the same statements.
            this.uceD1_1.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 100, true);
            this.uceD1_2.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 101, true);
            this.uceD1_4.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 103, true);
            this.uceD1_5.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 104, true);
            this.lblNSquilliRis.Text = StringheFunct.CercaStringa(9032, this._datiglob.StringheGlobali, 0, true);

            this.ultraGroupBox1.Text = StringheFunct.CercaStringa(9368, this._datiglob.StringheGlobali, 0, true);
            this.label1.Text = StringheFunct.CercaStringa(9392, this._datiglob.StringheGlobali, 0, true);

            this.ultraGroupBox2.Text = StringheFunct.CercaStringa(9369, this._datiglob.StringheGlobali, 0, true);
            this.uceD1_3.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 102, true);
            this.uceD1_15.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 114, true);
            this.uceD1_6.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 105, true);
            this.uceD1_7.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 106, true);
            this.uceD1_11.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 116, true);
            this.uceD1_12.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 117, true);
            this.lblTentativi.Text = StringheFunct.CercaStringa(9033, this._datiglob.StringheGlobali, 0, true);
            this.lblNRipMsg.Text = StringheFunct.CercaStringa(9034, this._datiglob.StringheGlobali, 0, true);
            this.ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, this._datiglob.StringheGlobali, 0, true);
            this.uceD1_9.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 108, true);
            this.uceD1_10.Text = StringheFunct.CercaStringa(9337, this._datiglob.StringheGlobali, 109, true);

            // Setting NumericUpDown.Value outside its Minimum–Maximum range throws
            // ArgumentOutOfRangeException. Each of these four blocks catches that and shows the
            // control's minimum instead of stopping the form load.
            try
            {
                nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch
            {
                nudNSquilliRis.Value = nudNSquilliRis.Minimum;
            }

            try
            {
                nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch
            {
                nudTentativi.Value = nudTentativi.Minimum;
            }

            try
            {
                nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch
            {
                nudNRipMsg.Value = nudNRipMsg.Minimum;
            }

            try
            {
                numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch
            {
                numericUpDown1.Value = numericUpDown1.Minimum;
            }

            // Each checkbox's Tag holds the number of its bit in the 64-bit Opzioni word. The Tag
            // must convert to a byte, or Convert.ToByte throws.
            uceD1_1.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag)); /* Chiama entrambi */
            uceD1_2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag)); /* Salva ultimo tel di nuovo */
            uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag)); /* Ordinario */
            uceD1_4.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag)); /* con personalizz */
            uceD1_5.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag)); /* Annuncio msg tipo */
            uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag)); /* Richiedi conferma */
            uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag)); /* Criptaggio */
            uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag)); /* Effettua test telef */
            uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag)); /* genera segnale att mancante */
            uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag)); /* Reset ritardo 2^ stadio */
            uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag)); /* Ritardo trasmissione se ISDN */
            uceD1_15.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag)); /* Funzione TONO-VOCE only Dust */
            // uceD1_16 is read here, but its caption is only set further down, after the columns
            // are hidden.
            uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag)); /* Abilita missing out-in Analogico */
            uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag)); /* Abilita missing out-in ISDN */

            // ritardo_tel_OFF packs a delay of 0–127 in its low seven bits, with the unit flag in
            // bit 7. For example, 0x85 shows 5 with unit entry 1, and 0x05 shows 5 with unit entry
            // 0.
            nudRitManLineaTel.Value = _ram.Centrale.ritardo_tel_OFF & 0x7F;
            // Entry 0 is the default, and bit 7 switches the unit to entry 1.
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;

            // Elimino colonne non visibili per questo firmware
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = true;
            // The IP and port columns stay hidden because these versions fill neither of them.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = true;
            // The hands-free columns are hidden for these versions even though their limits were
            // set above.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;

            this.uceD1_16.Text = StringheFunct.CercaStringa(9642, this._datiglob.StringheGlobali, 0, true);
            this.uceD1_17.Text = StringheFunct.CercaStringa(9761, this._datiglob.StringheGlobali, 0, true);
            this.uceD1_18.Text = StringheFunct.CercaStringa(9762, this._datiglob.StringheGlobali, 0, true);
            // The comment on this line is the Italian meaning of that caption.
            uce_opt_stop_at_first_call.Text = global::myLib.StringheFunct.CercaStringa((short)9853, this._datiglob.StringheGlobali, (short)101, true);//Non annunciare avvenuta attivazione se c'è già stata una chiamata
            // These two options get empty captions for these versions.
            uce_opt_no_disarm_if_no_all.Text = "";
            uce_opt_no_stringhe_SIAIP.Text = "";
            lblRitManLineaTel.Text = StringheFunct.CercaStringa(9643, this._datiglob.StringheGlobali, 0, true);

            // Column sizing and the custom header drawing are applied last, after every column's
            // visibility and caption are final.
            RidimensionaColonneTelefono();
            // The draw filter receives the same string store and memory image that this method
            // reads.
            ultraGrid1.DrawFilter = new HeaderDrawTelefono(this._datiglob, this._ram);
        }
        #endregion metodi PRIVATI
    }
}
