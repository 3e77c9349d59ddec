/*
 * Builds the programmable-event form's captions, grids and lookup lists from the global string
 * table and the _ram image. It also moves one programmable event's expression, description and
 * note, plus the shared counter and timer values, between _ram and the controls. ImpostaLingua
 * creates the grid columns and rows, sixteen identical event tables bound to the timer and counter
 * combos, and a category list chosen by firmware prefix. structtoform and formtostruct depend on
 * those grid rows and address their cells by fixed position. The equation handlers append tokens
 * to txtEquazione after a ControllaTesto or ControllaTestoNot check and refresh the decoded text.
 * formtostructteporizzatore packs each timer start and reset choice into a 16-bit word.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using myLib;
using Talmenex.Display;
using System.ServiceModel;
using System.ServiceModel.Discovery;

namespace Centrale7
{
    public partial class frmEventoProgrammabile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when all three hold: getFisico does not return 255, the terminal is
        /// not in physical range 5..9 on models 0 or 3, and tipo_term is 0, 2 or 3. Example: model
        /// 3 with fisico 6 gives false whatever the type, while model 1 with fisico 6 and tipo_term
        /// 2 gives true.
        /// </summary>
        public bool isZona(int term)
        {
            byte fisico = general.getFisico(_ram, term);
            // A 255 from getFisico returns false before the model or the terminal type is looked
            // at.
            if (fisico != 255)
            {
                if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (fisico > 4 && fisico < 10))
                    return false;
                else
                {
                    // Type 3 is also the one isDouble accepts, so every terminal isDouble reports
                    // true for passes this type test; the model and physical checks above can
                    // still reject it.
                    if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                        return true;
                    else
                        return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// True exactly when tipo_term is 3. Unlike isZona, it ignores the physical value and the
        /// model.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Sets tooltips and captions, adds grid columns and rows, and builds the combo data. Only
        /// dataSet1 is cleared before it is refilled. Columns, rows and items are added to whatever
        /// the controls already hold, so the method expects freshly built controls.
        /// </summary>
        public void ImpostaLingua()
        {
            // CompilaDettaglioEventi fills this by reference for each event, and it becomes the
            // prefix of that event's row label in ueeventi.
            string Nometerm = "";

            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);

            ugevento.Text = StringheFunct.CercaStringa(9741, _DatiGlobali.StringheGlobali);
            this.Text = StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali);
            //temporizzatori
            udtemporizzatori.Band.Key = "RIGHE";
            // These column keys are the ones the ugtempo layout lines below look up by name, so
            // the two sets must match. _conta holds the 1-based row number as text and cannot be
            // edited.
            udtemporizzatori.Band.Columns.Add("_conta").ReadOnly = DefaultableBoolean.True;
            udtemporizzatori.Band.Columns.Add("_nome");
            udtemporizzatori.Band.Columns.Add("_tempo");
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].Header.Caption = StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali);
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].Width = 35;
            ugtempo.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali);
            ugtempo.DisplayLayout.Bands[0].Columns["_nome"].Width = 120;
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Header.Caption = StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali);
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Width = 70;
            // The _tempo cell is read back positionally as Cells[2] in formtostruct and
            // structtoform and parsed with Convert.ToUInt16, so this column must stay third.
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.MaskedEdit;
            //contatori
            udcontatori.Band.Key = "RIGHE";
            // Column order matters beyond this method: formtostruct and structtoform read Cells[2]
            // as _conteggi and Cells[3] as _autoreset.
            udcontatori.Band.Columns.Add("_conta").ReadOnly = DefaultableBoolean.True;
            udcontatori.Band.Columns.Add("_nome");
            udcontatori.Band.Columns.Add("_conteggi");
            udcontatori.Band.Columns.Add("_autoreset");
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].Header.Caption = StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].Width = 35;
            ugcontat.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = StringheFunct.CercaStringa(9730, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_nome"].Width = 80;
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Header.Caption = StringheFunct.CercaStringa(9731, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Width = 55;
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Header.Caption = StringheFunct.CercaStringa(9732, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Width = 55;
            // Only the read-only number column of each grid is tinted.
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].CellAppearance.BackColor = Color.LightSteelBlue;
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].CellAppearance.BackColor = Color.LightSteelBlue;
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.MaskedEdit;
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.MaskedEdit;
            byte contat;
            string desc;
            object[] riga;
            int k;
            byte numero;
            byte indiceControllo;

            // One row per timer, numbered from 1 in both the number and the name. For example,
            // contat 0 gives number "1" and name string 9724 followed by " 1". contat is a byte,
            // so the loop ends only if MAX_NUM_TEMPORIZZATORI is at most 255.
            for (contat = 0; contat < general.MAX_NUM_TEMPORIZZATORI; contat++)
                udtemporizzatori.Rows.Add(new object[] { Convert.ToString(contat + 1), StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(contat + 1), _ram.temporizzatori[contat].tempo });
            // Exactly ten counters are assumed here, and structtoform and formtostruct also index
            // rows 0 to 9 directly.
            for (contat = 0; contat < 10; contat++)
                udcontatori.Rows.Add(new object[] { Convert.ToString(contat + 1), StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(contat + 1), _ram.contatori[contat].num_impulsi, _ram.contatori[contat].tempo_autoreset });

            // riga is one reused two-slot buffer. DataRowCollection.Add copies its values into a
            // new row, so overwriting riga afterwards leaves earlier rows unchanged.
            riga = new object[2];
            // Reset drops every table from a previous fill, so the sixteen tables can be added
            // again under the same names.
            dataSet1.Reset();
            // Sixteen tables, tabella0 to tabella15, get identical contents, one per combo Tag, so
            // each combo has its own table and selection. The first row of each table has valore
            // 16383, the largest number that fits the 14-bit mask in formtostructteporizzatore.
            for (contat = 0; contat < 16; contat++)
            {
                dataSet1.Tables.Add("tabella" + contat.ToString());
                dataSet1.Tables["tabella" + contat.ToString()].Columns.Add("valore");
                dataSet1.Tables["tabella" + contat.ToString()].Columns.Add("visual");
                riga[0] = 16383;
                riga[1] = StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali);
                dataSet1.Tables["tabella" + contat.ToString()].Rows.Add(riga);
            }

            // Only events with a non-empty description from CompilaDettaglioEventi are listed.
            // Each one appears once in ueeventi and once in every one of the sixteen tables.
            // Example: event 7 gets the label Nometerm plus "-7", and the row (7, desc) is added
            // to all sixteen tables.
            for (k = 0; k < general.MAX_NUM_EVENTI; k++)
            {
                desc = "";
                desc = general.CompilaDettaglioEventi(_ram, _DatiGlobali, Convert.ToByte(_Cliente.Modello), k, ref Nometerm, _Cliente.Firmware);
                if (desc != "")
                {
                    ueeventi.Rows.Add(new object[] { Nometerm + "-" + k.ToString(), desc });
                    riga[0] = k;
                    riga[1] = desc;
                    for (numero = 0; numero < 16; numero++)
                        dataSet1.Tables["tabella" + numero.ToString()].Rows.Add(riga);
                }
            }

            // Only the first three characters of the firmware string choose the list, so the
            // string must have at least three. Prefixes 1.0 to 5.0 get 32 entries from string 9709
            // (sub-indices 100..131) and hide the description. 5.1 gets 34 entries from 9830 and
            // hides it. 6.0 gets 35 entries from 9864 and shows it. Any other prefix gets the 34
            // entries of 9830 and shows it.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    for (k = 0; k < 32; k++)
                        uceCatEventi.Items.Add(k, StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + k));
                    lblDescr.Visible = false;
                    txtDescrizione.Visible = false;
                    break;

                case "5.1":
                    for (k = 0; k < 34; k++)
                        uceCatEventi.Items.Add(k, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + k));
                    lblDescr.Visible = false;
                    txtDescrizione.Visible = false;
                    break;

                case "6.0":
                    for (k = 0; k < 35; k++)
                        uceCatEventi.Items.Add(k, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + k));
                    lblDescr.Visible = true;
                    txtDescrizione.Visible = true;
                    break;

                default:
                    for (k = 0; k < 34; k++)
                        uceCatEventi.Items.Add(k, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + k));
                    lblDescr.Visible = true;
                    txtDescrizione.Visible = true;
                    break;
            }
            // Value 100 is appended after the numbered categories, outside the 0..34 range any
            // firmware uses, and the list then starts on category 0.
            uceCatEventi.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali));
            uceCatEventi.Value = 0;
            // Unlike the grid rows, these items use 0-based value strings ("0", "1", ...) while
            // their names count from 1.
            for (contat = 0; contat < general.MAX_NUM_TEMPORIZZATORI; contat++)
                uceTemporizzatori.Items.Add(Convert.ToString(contat), StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(contat + 1));
            uceTemporizzatori.Value = 0;
            for (contat = 0; contat < 10; contat++)
                uceContatori.Items.Add(Convert.ToString(contat), StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(contat + 1));
            uceContatori.Value = 0;
            for (indiceControllo = 0; indiceControllo < grpTimers.Controls.Count; indiceControllo++)
            {
                if (grpTimers.Controls[indiceControllo] is ComboBox)
                {
                    // The combo's Tag picks its table, tabella0 to tabella15 (bound as the table itself: Mono finds
                    // no value member under a "table.column" path), so each Tag must be
                    // an integer from 0 to 15. A Tag outside that range would name a table that
                    // does not exist, and the binding would find no data.
                    if (((System.Windows.Forms.ComboBox)grpTimers.Controls[indiceControllo]).Tag != null)
                    {
                        ((System.Windows.Forms.ComboBox)grpTimers.Controls[indiceControllo]).DataSource = dataSet1.Tables["tabella" + ((System.Windows.Forms.ComboBox)grpTimers.Controls[indiceControllo]).Tag.ToString()];
                        ((System.Windows.Forms.ComboBox)grpTimers.Controls[indiceControllo]).DisplayMember = "visual";
                        ((System.Windows.Forms.ComboBox)grpTimers.Controls[indiceControllo]).ValueMember = "valore";
                    }
                }
            }
            // Same binding as for grpTimers, with the same 0..15 Tag rule for the counter group's
            // combos.
            for (indiceControllo = 0; indiceControllo < grpContatori.Controls.Count; indiceControllo++)
            {
                if (grpContatori.Controls[indiceControllo] is ComboBox)
                {
                    if (((System.Windows.Forms.ComboBox)grpContatori.Controls[indiceControllo]).Tag != null)
                    {
                        ((System.Windows.Forms.ComboBox)grpContatori.Controls[indiceControllo]).DataSource = dataSet1.Tables["tabella" + ((System.Windows.Forms.ComboBox)grpContatori.Controls[indiceControllo]).Tag.ToString()];
                        ((System.Windows.Forms.ComboBox)grpContatori.Controls[indiceControllo]).DisplayMember = "visual";
                        ((System.Windows.Forms.ComboBox)grpContatori.Controls[indiceControllo]).ValueMember = "valore";
                    }
                }
            }

            //aggiorna i bootoni delle OPzini
            for (indiceControllo = 0; indiceControllo < ugoperatori.Controls.Count; indiceControllo++)
            {
                // Each tagged button takes its caption from string 9714 with sub-index Tag + 100,
                // so Tag must convert to a byte; for example, Tag "12" gives sub-index 112.
                if (ugoperatori.Controls[indiceControllo] is Button)
                {
                    if (((System.Windows.Forms.Button)ugoperatori.Controls[indiceControllo]).Tag != null)
                    {
                        numero = Convert.ToByte(((System.Windows.Forms.Button)ugoperatori.Controls[indiceControllo]).Tag);
                        ((System.Windows.Forms.Button)ugoperatori.Controls[indiceControllo]).Text = StringheFunct.CercaStringa(9714, _DatiGlobali.StringheGlobali, numero + 100);
                    }
                }
            }
            for (indiceControllo = 0; indiceControllo < grpTimers.Controls.Count; indiceControllo++)
            {
                if (grpTimers.Controls[indiceControllo] is Label)
                {
                    if (((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag != null)
                    {
                        // The label's Tag range picks the caption. Below 10: string 9726 plus the
                        // Tag. From 10 to 19: string 9727 plus Tag minus 9. From 20 to 29: string
                        // 9725 alone. Example: Tag 13 shows 9727 followed by " 4". A Tag of 30 or
                        // more leaves the designer text unchanged.
                        if (Convert.ToByte(((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag) < 10)
                            ((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Text = StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag);
                        if (Convert.ToByte(((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag) >= 10 && Convert.ToByte(((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag) < 20)
                            ((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Text = StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(Convert.ToByte(((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag) - 9);
                        if (Convert.ToByte(((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag) >= 20 && Convert.ToByte(((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Tag) < 30)
                            ((System.Windows.Forms.Label)grpTimers.Controls[indiceControllo]).Text = StringheFunct.CercaStringa(9725, _DatiGlobali.StringheGlobali);
                    }
                }
                // This loop counts up to grpTimers.Controls.Count but also indexes grpContatori
                // with the same indiceControllo. That index is only in range while grpContatori has at least
                // as many controls as grpTimers.
                if (grpContatori.Controls[indiceControllo] is Label)
                {
                    if (((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag != null)
                    {
                        if (Convert.ToByte(((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag) < 10)
                            ((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Text = StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag);
                        if (Convert.ToByte(((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag) >= 10 && Convert.ToByte(((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag) < 20)
                            ((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Text = StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(Convert.ToByte(((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag) - 9);
                        if (Convert.ToByte(((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag) >= 20 && Convert.ToByte(((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Tag) < 30)
                            ((System.Windows.Forms.Label)grpContatori.Controls[indiceControllo]).Text = StringheFunct.CercaStringa(9725, _DatiGlobali.StringheGlobali);
                    }
                }
                // UltraComboEditors tagged "fronte" get three items, values 0 to 2, from string
                // 9729 sub-indices 100..102. Their SelectedIndex therefore fits the two-bit edge
                // field that formtostructteporizzatore shifts into bits 14 and 15.
                if (grpTimers.Controls[indiceControllo] is UltraComboEditor)
                {
                    if (((System.Windows.Forms.Control)grpTimers.Controls[indiceControllo]).Tag != null)
                    {
                        if (Convert.ToString(((System.Windows.Forms.Control)grpTimers.Controls[indiceControllo]).Tag) == "fronte")
                        {
                            for (numero = 0; numero < 3; numero++)
                            {
                                ((UltraComboEditor)grpTimers.Controls[indiceControllo]).Items.Add(numero, StringheFunct.CercaStringa(9729, _DatiGlobali.StringheGlobali, numero + 100));
                            }
                        }
                    }
                }
                if (grpContatori.Controls[indiceControllo] is UltraComboEditor)
                {
                    if (((System.Windows.Forms.Control)grpContatori.Controls[indiceControllo]).Tag != null)
                    {
                        if (Convert.ToString(((System.Windows.Forms.Control)grpContatori.Controls[indiceControllo]).Tag) == "fronte")
                        {
                            for (numero = 0; numero < 3; numero++)
                            {
                                ((UltraComboEditor)grpContatori.Controls[indiceControllo]).Items.Add(numero, StringheFunct.CercaStringa(9729, _DatiGlobali.StringheGlobali, numero + 100));
                            }
                        }
                    }
                }
            }
            // Several captions reuse one string id. 9716 and 9717 name both the tabs and the group
            // boxes, and 9724 with the suffixes (1) and (0) labels each pair of timer fields.
            ugoperatori.Text = StringheFunct.CercaStringa(9715, _DatiGlobali.StringheGlobali);
            tabTemporizzatori.Text = StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali);
            tabContatori.Text = StringheFunct.CercaStringa(9717, _DatiGlobali.StringheGlobali);
            ugvalore.Text = StringheFunct.CercaStringa(9718, _DatiGlobali.StringheGlobali);
            cbOnsucont.Text = StringheFunct.CercaStringa(9736, _DatiGlobali.StringheGlobali);
            radioButton1.Text = StringheFunct.CercaStringa(9750, _DatiGlobali.StringheGlobali, 100);
            radioButton2.Text = StringheFunct.CercaStringa(9750, _DatiGlobali.StringheGlobali, 101);
            ugTemporizzatori.Text = StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali);
            ugContatori.Text = StringheFunct.CercaStringa(9717, _DatiGlobali.StringheGlobali);
            tabPageEquazione.Text = StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 100);
            tabTempCont.Text = StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 101);
            lblNota.Text = StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 102);
            lblTA1.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (1)";
            lblTP1.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (0)";
            lblTempo1.Text = StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali);
            lblEventoOn1.Text = StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali);
            lblTA2.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (1)";
            lblTP2.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (0)";
            lblTempo2.Text = StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali);
            lblEventoOn2.Text = StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali);
            lblEventoOff2.Text = StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali);
        }

        #region "Equazioni"
        /// <summary>
        /// Appends the clicked button's token, always followed by a space, to txtEquazione and then
        /// decodes the whole text again. Parentheses are added without any check. Tags 12, 2, 11
        /// and 10 add "XOR V0001", "XOR", "OR" and "AND", but only if ControllaTestoNot accepts the
        /// current text. Any other button adds its own caption, but only if ControllaTesto accepts
        /// it. Every button other than a parenthesis needs a non-null Tag.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (((Button)sender).Text == ")" || ((Button)sender).Text == "(")
            {
                txtEquazione.Text = txtEquazione.Text + ((Button)sender).Text + " ";
            }
            else
            {
                if (((Button)sender).Tag.ToString() == "12")
                {
                    // Example: text "E0003 " with Tag 12 becomes "E0003 XOR V0001 " if
                    // ControllaTestoNot returns true; otherwise the text is unchanged.
                    if (ControllaTestoNot(txtEquazione.Text)) txtEquazione.Text = txtEquazione.Text + "XOR V0001 ";
                }
                else if (((Button)sender).Tag.ToString() == "2")
                {
                    if (ControllaTestoNot(txtEquazione.Text)) txtEquazione.Text = txtEquazione.Text + "XOR ";
                }
                else if (((Button)sender).Tag.ToString() == "11")
                {
                    if (ControllaTestoNot(txtEquazione.Text)) txtEquazione.Text = txtEquazione.Text + "OR ";
                }
                else if (((Button)sender).Tag.ToString() == "10")
                {
                    if (ControllaTestoNot(txtEquazione.Text)) txtEquazione.Text = txtEquazione.Text + "AND ";
                }
                else
                {
                    if (ControllaTesto(txtEquazione.Text)) txtEquazione.Text = txtEquazione.Text + ((Button)sender).Text + " ";
                }
            }
            // Decoding also runs when nothing was appended, so the description always matches the
            // text as it now stands.
            txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
        }
        /// <summary>
        /// Appends the selected event as E plus its value padded to four digits; value 37 becomes
        /// "E0037 ". Nothing happens if no event is selected or ControllaTesto rejects the current
        /// text. PadLeft only adds zeros, so a value with more than four digits is kept whole.
        /// </summary>
        private void btnevento_Click(object sender, System.EventArgs e)
        {
            string sss = "";
            if (ucEventi1.Value != null)
            {
                if (ControllaTesto(txtEquazione.Text))
                {
                    sss = ucEventi1.Value.ToString();
                    txtEquazione.Text = txtEquazione.Text + "E" + sss.PadLeft(4, '0') + " ";
                    txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
                }
            }
        }

        /// <summary>
        /// Appends the numeric value as V plus four zero-padded digits, so 5 becomes "V0005 ", but
        /// only when ControllaTesto accepts the current text.
        /// </summary>
        private void btnvalore_Click(object sender, System.EventArgs e)
        {
            if (ControllaTesto(txtEquazione.Text))
            {
                txtEquazione.Text = txtEquazione.Text + "V" + numericUpDown1.Value.ToString().PadLeft(4, '0') + " ";
                txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
            }
        }
        #endregion

        #region "formtostruct e strucctoform"
        /// <summary>
        /// Writes the current event's description, expression and note into _ram at
        /// _quale_programmabile, then all ten counters and every timer from the grids. Focus is
        /// moved to the tab control first, away from the grids and text boxes being read.
        /// </summary>
        private void formtostruct()
        {
            tabEventoProgrammabile.Focus();
            _ram.Descrizioni.eventiprogrammabili[_quale_programmabile].descrizione = txtDescrizione.Text;
            _ram.eventoprogr[_quale_programmabile].evprog = txtEquazione.Text;
            _ram.eventoprogr[_quale_programmabile].Nota = txtNota.Text;
            // A byte is enough here because the loops run only to 10 and to
            // MAX_NUM_TEMPORIZZATORI.
            byte contatore = 0;
            while (contatore < 10)
            {
                try
                {
                    // A value that is not numeric or lies outside 0..65535 makes Convert throw.
                    // The catch then puts 65535 into both the cell and _ram, so the grid and
                    // memory still agree; for example, typing 70000 leaves 65535 in both.
                    _ram.contatori[contatore].num_impulsi = Convert.ToUInt16(ugcontat.Rows[contatore].Cells[2].Value);
                }
                catch
                {
                    ugcontat.Rows[contatore].Cells[2].Value = 65535;
                    _ram.contatori[contatore].num_impulsi = 65535;
                }
                try
                {
                    // Cells[3] is the _autoreset column and follows the same fallback to 65535.
                    _ram.contatori[contatore].tempo_autoreset = Convert.ToUInt16(ugcontat.Rows[contatore].Cells[3].Value);
                }
                catch
                {
                    ugcontat.Rows[contatore].Cells[3].Value = 65535;
                    _ram.contatori[contatore].tempo_autoreset = 65535;
                }
                contatore++;
            }
            contatore = 0;
            while (contatore < general.MAX_NUM_TEMPORIZZATORI)
            {
                try
                {
                    // Timers follow the same rule on Cells[2], the _tempo column.
                    _ram.temporizzatori[contatore].tempo = Convert.ToUInt16(ugtempo.Rows[contatore].Cells[2].Value);
                }
                catch
                {
                    ugtempo.Rows[contatore].Cells[2].Value = 65535;
                    _ram.temporizzatori[contatore].tempo = 65535;
                }
                contatore++;
            }
        }
        /// <summary>
        /// Does the reverse of formtostruct. It loads the selected event's description, expression
        /// and note, decodes the expression for display, and writes the counter and timer values
        /// into the grids by the same fixed cell indices. The grid rows added by ImpostaLingua must
        /// already exist, or the row indexing fails.
        /// </summary>
        private void structtoform()
        {
            txtDescrizione.Text = _ram.Descrizioni.eventiprogrammabili[_quale_programmabile].descrizione;
            txtEquazione.Text = _ram.eventoprogr[_quale_programmabile].evprog;
            // The decoded text is rebuilt from the loaded expression, so it matches the equation
            // exactly as the equation buttons leave it.
            txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
            txtNota.Text = _ram.eventoprogr[_quale_programmabile].Nota;
            byte contatore = 0;
            for (contatore = 0; contatore < 10; contatore++)
            {
                ugcontat.Rows[contatore].Cells[2].Value = _ram.contatori[contatore].num_impulsi;
                ugcontat.Rows[contatore].Cells[3].Value = _ram.contatori[contatore].tempo_autoreset;
            }
            contatore = 0;
            for (contatore = 0; contatore < general.MAX_NUM_TEMPORIZZATORI; contatore++)
                ugtempo.Rows[contatore].Cells[2].Value = _ram.temporizzatori[contatore].tempo;
        }
        /// <summary>
        /// Packs each of the four start and four reset choices for timer index tempo into one
        /// 16-bit word. The bound combo's valore is masked to its low 14 bits (16383), and the edge
        /// editor's SelectedIndex, shifted left by 14, is masked to the top two bits (49152). &amp;
        /// binds tighter than |, so the two parts are masked before being joined. Example: event 37
        /// with edge 2 gives 37 | 32768 = 32805.
        /// </summary>
        private void formtostructteporizzatore(byte tempo)
        {
            tabEventoProgrammabile.Focus();
            // An edge editor with nothing selected has SelectedIndex -1. After the shift and the
            // 49152 mask this becomes 49152, the same bits as index 3. The SelectedValue of the
            // bound combo must convert to UInt16.
            _ram.temporizzatori[tempo].evento_di_start[0].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbontemp1.SelectedValue) & 16383 | ((fronteontem1.SelectedIndex << 14) & 49152));
            _ram.temporizzatori[tempo].evento_di_start[1].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbontemp2.SelectedValue) & 16383 | ((fronteontem2.SelectedIndex << 14) & 49152));
            _ram.temporizzatori[tempo].evento_di_start[2].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbontemp3.SelectedValue) & 16383 | ((fronteontem3.SelectedIndex << 14) & 49152));
            _ram.temporizzatori[tempo].evento_di_start[3].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbontemp4.SelectedValue) & 16383 | ((fronteontem4.SelectedIndex << 14) & 49152));
            _ram.temporizzatori[tempo].evento_reset[0].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbrestemp1.SelectedValue) & 16383 | ((fronterestem1.SelectedIndex << 14) & 49152));
            _ram.temporizzatori[tempo].evento_reset[1].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbrestemp2.SelectedValue) & 16383 | ((fronterestem2.SelectedIndex << 14) & 49152));
            _ram.temporizzatori[tempo].evento_reset[2].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbrestemp3.SelectedValue) & 16383 | ((fronterestem3.SelectedIndex << 14) & 49152));
            _ram.temporizzatori[tempo].evento_reset[3].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(cbrestemp4.SelectedValue) & 16383 | ((fronterestem4.SelectedIndex << 14) & 49152));
            // radioButton1.Checked is written through SetBit at bit 0 of on_su_conteggio;
            // radioButton2 is not read here.
            _ram.temporizzatori[tempo].opzioni.on_su_conteggio = myLib.general.SetBit(_ram.temporizzatori[tempo].opzioni.on_su_conteggio, 0, radioButton1.Checked);
        }
        #endregion
    }
}
