/*
 * Builds and translates the programmable-event form, then copies values between its controls and
 * the shared _ram image. ImpostaLingua sets the captions through StringheFunct.CercaStringa,
 * creates the timer and counter rows, loads the described events into sixteen identical tables
 * bound to the tagged combos, and chooses the event categories from the first three characters of
 * the firmware string. The operator, event and value click handlers append tokens to txtEquazione
 * once ControllaTesto or ControllaTestoNot accepts the current text, then rebuild txtEquazioneDesc
 * with DecodificaEspressione. structtoform and formtostruct move the description, equation, note,
 * counter and timer values of entry _quale_programmabile between _ram and the grids, and
 * formtostructteporizzatore packs one timer's start and reset choices into 16-bit words. isZona
 * and isDouble classify a terminal by its type in _ram, and the copy methods address grid rows by
 * position, so the rows must already exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Centrale5.general;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
    public partial class frmEventoProgrammabile : Form
    {
        //---------------------------------------------------------------------
        public bool isZona (int term)
        {
            // The value from getFisico decides the first exit: 0xff returns false at once, and any
            // other value goes on to the model and type checks.
            byte disp = general.getFisico(_ram,term);
            if (disp != 0xff)
            {
                // On Modello515 and Modello505, a physical index from 5 to 9 is never a zone,
                // whatever the terminal type. For example, disp 7 on Modello505 returns false
                // here. The single & and | evaluate every operand but give the same boolean result
                // as && and ||.
                if(
                    (
                        _Cliente.Modello == (int)VERS.Modello515 | 
                        _Cliente.Modello == (int)VERS.Modello505
                    )
                    & (disp > 4 & disp < 10)
                )
                    return false;
                // By De Morgan, the first operand is true when tipo_term is TERM_izona or
                // TERM_integra. The method therefore answers true for those two types and for
                // terminale_doppio, and false for every other type.
                if (!(_ram.Terminali[term].tipo_term != (byte)TerminaliAncsPlus.TERM_izona & _ram.Terminali[term].tipo_term !=
                        (byte)TerminaliAncsPlus.TERM_integra) || _ram.Terminali[term].tipo_term ==
                        (byte)TerminaliAncsPlus.terminale_doppio) 
                    return true;
                return false;
            }

            return false;
        }

        //---------------------------------------------------------------------
        public bool isDouble (int term)
        {
            // Unlike isZona, this reads only the terminal type; it does not call getFisico and
            // does not look at the model.
            if (_ram.Terminali[term].tipo_term == (byte) TerminaliAncsPlus.terminale_doppio)
                return true;
            return false;
        }

        //---------------------------------------------------------------------
        public void ImpostaLingua()
        {
            // disp is filled through the ref argument of CompilaDettaglioEventi and becomes the
            // prefix before each event number in ueeventi, as in "prefix-cont".
            string disp = "";
            // Each CercaStringa call looks up display text by numeric id in
            // _DatiGlobali.StringheGlobali. The three-argument form adds a sub-index, as the
            // category, button and radio-button calls below use.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);
            ugevento.Text = StringheFunct.CercaStringa(9741, _DatiGlobali.StringheGlobali);
            Text = StringheFunct.CercaStringa(9892, _DatiGlobali.StringheGlobali);
            //..............................……
            udtemporizzatori.Band.Key = "RIGHE";
            // The order of the columns fixes the cell positions used later: _conta is 0, _nome is
            // 1 and _tempo is 2. That is why formtostruct and structtoform read and write Cells[2]
            // as the time. _conta only numbers the row, so it is read-only.
            udtemporizzatori.Band.Columns.Add("_conta").ReadOnly = DefaultableBoolean.True;
            udtemporizzatori.Band.Columns.Add("_nome");
            udtemporizzatori.Band.Columns.Add("_tempo");
            // The keys used on ugtempo must match the names just added to udtemporizzatori, or the
            // column lookup by key fails.
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].Header.Caption = StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali);
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].Width = 35;
            ugtempo.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali);
            ugtempo.DisplayLayout.Bands[0].Columns["_nome"].Width = 120;
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Header.Caption = StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali);
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Width = 70;
            ugtempo.DisplayLayout.Bands[0].Columns["_tempo"].Style = ColumnStyle.IntegerWithSpin;
            //..............................……
            udcontatori.Band.Key = "RIGHE";
            // Counter cell positions are _conta 0, _nome 1, _conteggi 2 and _autoreset 3.
            // formtostruct and structtoform address Cells[2] and Cells[3] by these positions.
            udcontatori.Band.Columns.Add("_conta").ReadOnly = DefaultableBoolean.True;
            udcontatori.Band.Columns.Add("_nome");
            udcontatori.Band.Columns.Add("_conteggi");
            udcontatori.Band.Columns.Add("_autoreset");
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].Header.Caption = StringheFunct.CercaStringa(9672, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].Width = 35;
            ugcontat.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = StringheFunct.CercaStringa(9730, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_nome"].Width = 80;
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Header.Caption =
                StringheFunct.CercaStringa(9731, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Width = 55;
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Header.Caption =
                StringheFunct.CercaStringa(9732, _DatiGlobali.StringheGlobali);
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Width = 55;
            ugcontat.DisplayLayout.Bands[0].Columns["_conta"].CellAppearance.BackColor = Color.LightSteelBlue;
            ugtempo.DisplayLayout.Bands[0].Columns["_conta"].CellAppearance.BackColor = Color.LightSteelBlue;
            ugcontat.DisplayLayout.Bands[0].Columns["_conteggi"].Style = ColumnStyle.IntegerWithSpin;
            // After the styling, the code adds one row per timer (MAX_NUM_TEMPORIZZATORI) and
            // exactly ten counter rows. Rows are numbered from 1, while the _ram arrays index from
            // 0, so row "3" shows _ram.temporizzatori[2].tempo.
            ugcontat.DisplayLayout.Bands[0].Columns["_autoreset"].Style = ColumnStyle.IntegerWithSpin;
            //..............................……
            for (byte cont = 0; cont < general.MAX_NUM_TEMPORIZZATORI; cont++)
                udtemporizzatori.Rows.Add(new object[]
                {
                    Convert.ToString(cont + 1),
                    StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(cont + 1),
                    _ram.temporizzatori[cont].tempo
                });
            //..............................……
            for (byte cont = 0; cont < 10; cont++)
                udcontatori.Rows.Add(new object[]
                {
                    Convert.ToString(cont + 1),
                    StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(cont + 1),
                    _ram.contatori[cont].num_impulsi,
                    _ram.contatori[cont].tempo_autoreset
                });
            //..............................……
            string descr = "";

            // rowData is reused for every row. DataRowCollection.Add copies the array's values
            // into a new DataRow, so rows already added are not changed when the array is
            // overwritten.
            object[] rowData = new object[2];
            // Reset clears every table first, so adding the sixteen "tabella" names below cannot
            // raise a duplicate-name error when the dataset already holds them.
            dataSet1.Reset();
            // Sixteen separate tables hold identical rows. Each tagged combo in the timer and
            // counter groups binds to the table "tabella" + its Tag, so every combo gets its own currency
            // position and selecting in one does not move the others. The Tag values must stay in
            // 0-15.
            for (byte cont = 0; cont < 16; cont++)
            {
                dataSet1.Tables.Add("tabella" + cont);
                // The event number as the RAM image holds it (UInt16), so that SelectedValue finds it.
                dataSet1.Tables["tabella" + cont].Columns.Add("valore", typeof(ushort));
                dataSet1.Tables["tabella" + cont].Columns.Add("visual");
                // 0x3FFF fills all 14 bits of the event field that formtostructteporizzatore keeps
                // with & 0x3FFF, so choosing this first entry stores it unchanged. The boxed int
                // is converted to the ushort column type when the row is added.
                rowData[0] = 0x3FFF;
                rowData[1] = StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali);
                dataSet1.Tables["tabella" + cont].Rows.Add(rowData);
            }

            //..............................……
            for (int cont = 0; cont < general.MAX_NUM_EVENTI; cont++)
            {
                descr = "";
                // An empty description skips the event: it appears neither in ueeventi nor in any
                // table. The event numbers in the tables can therefore have gaps.
                descr = general.CompilaDettaglioEventi(_ram,_DatiGlobali, Convert.ToByte(_Cliente.Modello), cont, ref disp,
                    _Cliente.Firmware);
                //..............................……
                if (descr != "")
                {
                    //indicee descrizione
                    ueeventi.Rows.Add(new object[] { disp + "-" + cont, descr });
                    //carico dentro le tabelle
                    rowData[0] = cont;
                    // Every table gets the same row, which keeps the sixteen lists identical.
                    // valore is the event index cont, so a bound combo's SelectedValue is the raw
                    // event number.
                    rowData[1] = descr;
                    for (byte cont1 = 0; cont1 < 16; cont1++)
                    {
                        dataSet1.Tables["tabella" + cont1].Rows.Add(rowData);
                    }
                }
            }

            //..............................……
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Substring(0, 3) throws when Firmware has fewer than three characters. Firmware
                // prefixes 1.0 to 5.0 get 32 categories (0 to 31) with sub-ids 100 to 131, and
                // they hide the description field.
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    for (int cont = 0; cont <= 31; cont++)
                        uceCatEventi.Items.Add(cont,
                            StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cont));
                    lblDescr.Visible = false;
                    txtDescrizione.Visible = false;
                    break;
                // Prefix 5.1 gets 34 categories from another string id, with sub-ids 500 to 533,
                // and still hides the description field.
                case "5.1":
                    for (int cont = 0; cont < 34; cont++)
                        uceCatEventi.Items.Add(cont,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cont));
                    lblDescr.Visible = false;
                    txtDescrizione.Visible = false;
                    break;
                // Prefix 6.0 gets 35 categories, one more than 5.1. It also shows the description
                // field, which formtostruct saves into _ram.Descrizioni.
                case "6.0":
                    for (int cont = 0; cont < 35; cont++)
                        uceCatEventi.Items.Add(cont,
                            StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + cont));
                    lblDescr.Visible = true;
                    txtDescrizione.Visible = true;
                    break;
                // Any other prefix, such as "7.2", falls back to the 34-entry 5.1 list but shows
                // the description field.
                default:
                    for (int cont = 0; cont < 34; cont++)
                        uceCatEventi.Items.Add(cont,
                            StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cont));
                    lblDescr.Visible = true;
                    txtDescrizione.Visible = true;
                    break;
            }

            // Item 100 is added after every branch and lies above the highest category value,
            // which is 34 at most. Value 0 then selects the first category.
            uceCatEventi.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali));
            uceCatEventi.Value = 0;
            //..............................……
            for (byte cont = 0; cont < general.MAX_NUM_TEMPORIZZATORI; cont++)
                uceTemporizzatori.Items.Add(Convert.ToString(cont),
                    StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(cont + 1));

            uceTemporizzatori.Value = 0;
            //..............................……
            for (byte cont = 0; cont < 10; cont++)
                uceContatori.Items.Add(Convert.ToString(cont),
                    StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali) + " " + Convert.ToString(cont + 1));

            uceContatori.Value = 0;
            //..............................……
            for (byte cont = 0; cont < grpTimers.Controls.Count; cont++)
                if (grpTimers.Controls[cont] is ComboBox)
                    if (((ComboBox) grpTimers.Controls[cont]).Tag != null)
                    {
                        ((ComboBox) grpTimers.Controls[cont]).DataSource = dataSet1.Tables["tabella" + ((ComboBox) grpTimers.Controls[cont]).Tag];
                        ((ComboBox) grpTimers.Controls[cont]).DisplayMember = "visual";
                        ((ComboBox) grpTimers.Controls[cont]).ValueMember = "valore";
                    }

            //..............................……
            for (byte cont = 0; cont < grpContatori.Controls.Count; cont++)
                if (grpContatori.Controls[cont] is ComboBox)
                    if (((ComboBox) grpContatori.Controls[cont]).Tag != null)
                    {
                        ((ComboBox) grpContatori.Controls[cont]).DataSource = dataSet1.Tables["tabella" + ((ComboBox) grpContatori.Controls[cont]).Tag];
                        ((ComboBox) grpContatori.Controls[cont]).DisplayMember = "visual";
                        ((ComboBox) grpContatori.Controls[cont]).ValueMember = "valore";
                    }

            //..............................……
            for (byte cont = 0; cont < ugoperatori.Controls.Count; cont++)
                if (ugoperatori.Controls[cont] is Button)
                    if (((Button) ugoperatori.Controls[cont]).Tag != null)
                    {
                        // Tag must convert to a byte, or Convert.ToByte throws. A button tagged 3
                        // gets sub-id 103 of string 9714.
                        byte disp2 = Convert.ToByte(((Button) ugoperatori.Controls[cont]).Tag);
                        ((Button) ugoperatori.Controls[cont]).Text = StringheFunct.CercaStringa(9714, _DatiGlobali.StringheGlobali, disp2 + 100);
                    }

            //..............................……
            for (byte cont = 0; cont < grpTimers.Controls.Count; cont++)
            {
                // A label's Tag range chooses its text. Below 10, it gets string 9726 plus the
                // tag. From 10 to 19, it gets string 9727 plus the tag minus 9, so Tag 12 gives "
                // 3". From 20 to 29, it gets 9725 alone. Labels tagged 30 or higher keep their
                // designer text.
                if (grpTimers.Controls[cont] is Label)
                {
                    if (((Label) grpTimers.Controls[cont]).Tag != null)
                    {
                        if (Convert.ToByte(((Label) grpTimers.Controls[cont]).Tag) < 10)
                            ((Label) grpTimers.Controls[cont]).Text =
                                StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali) + " " +
                                Convert.ToString(((Label) grpTimers.Controls[cont]).Tag);
                        if (Convert.ToByte(((Label) grpTimers.Controls[cont]).Tag) >= 10 &
                            Convert.ToByte(((Label) grpTimers.Controls[cont]).Tag) < 20)
                            ((Label) grpTimers.Controls[cont]).Text =
                                StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali) + " " +
                                Convert.ToString(Convert.ToByte(((Label) grpTimers.Controls[cont]).Tag) - 9);
                        if (Convert.ToByte(((Label) grpTimers.Controls[cont]).Tag) >= 20 &
                            Convert.ToByte(((Label) grpTimers.Controls[cont]).Tag) < 30)
                            ((Label) grpTimers.Controls[cont]).Text = StringheFunct.CercaStringa(9725, _DatiGlobali.StringheGlobali);
                    }
                }

                // The label at the same index in grpContatori gets the same tag-to-text mapping.
                if (grpContatori.Controls[cont] is Label)
                {
                    if (((Label) grpContatori.Controls[cont]).Tag != null)
                    {
                        if (Convert.ToByte(((Label) grpContatori.Controls[cont]).Tag) < 10)
                            ((Label) grpContatori.Controls[cont]).Text =
                                StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali) + " " +
                                Convert.ToString(((Label) grpContatori.Controls[cont]).Tag);
                        if (Convert.ToByte(((Label) grpContatori.Controls[cont]).Tag) >= 10 &
                            Convert.ToByte(((Label) grpContatori.Controls[cont]).Tag) < 20)
                            ((Label) grpContatori.Controls[cont]).Text =
                                StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali) + " " +
                                Convert.ToString(Convert.ToByte(((Label) grpContatori.Controls[cont]).Tag) - 9);
                        if (Convert.ToByte(((Label) grpContatori.Controls[cont]).Tag) >= 20 &
                            Convert.ToByte(((Label) grpContatori.Controls[cont]).Tag) < 30)
                            ((Label) grpContatori.Controls[cont]).Text = StringheFunct.CercaStringa(9725, _DatiGlobali.StringheGlobali);
                    }
                }

                // An UltraComboEditor tagged "fronte" gets three items with values 0 to 2. Those
                // indices fit in two bits, like the top bits that formtostructteporizzatore fills
                // from an edge combo's SelectedIndex.
                if (grpTimers.Controls[cont] is UltraComboEditor)
                {
                    if (((UltraComboEditor) grpTimers.Controls[cont]).Tag != null)
                    {
                        if (Convert.ToString(((UltraComboEditor) grpTimers.Controls[cont]).Tag) == "fronte")
                        {
                            for (byte cont1 = 0; cont1 < 3; cont1++)
                            {
                                ((UltraComboEditor) grpTimers.Controls[cont])
                                    .Items.Add(cont1, StringheFunct.CercaStringa(9729, _DatiGlobali.StringheGlobali, cont1 + 100));
                            }
                        }
                    }
                }

                // Counter-group combos tagged "fronte" receive the same three edge items.
                if (grpContatori.Controls[cont] is UltraComboEditor)
                {
                    if (((UltraComboEditor) grpContatori.Controls[cont]).Tag != null)
                    {
                        if (Convert.ToString(((UltraComboEditor) grpContatori.Controls[cont]).Tag) == "fronte")
                        {
                            for (byte cont1 = 0; cont1 < 3; cont1++)
                            {
                                ((UltraComboEditor) grpContatori.Controls[cont])
                                    .Items.Add(cont1, StringheFunct.CercaStringa(9729, _DatiGlobali.StringheGlobali, cont1 + 100));
                            }
                        }
                    }
                }
            }

            //..............................……
            ugoperatori.Text = StringheFunct.CercaStringa(9715, _DatiGlobali.StringheGlobali);
            tabTemporizzatori.Text = StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali);
            tabContatori.Text = StringheFunct.CercaStringa(9717, _DatiGlobali.StringheGlobali);
            ugvalore.Text = StringheFunct.CercaStringa(9718, _DatiGlobali.StringheGlobali);
            cbOnsucont.Text = StringheFunct.CercaStringa(9736, _DatiGlobali.StringheGlobali);
            // The two radio buttons share string 9750 with sub-ids 100 and 101. Only
            // radioButton1.Checked is read back, in formtostructteporizzatore.
            radioButton1.Text = StringheFunct.CercaStringa(9750, _DatiGlobali.StringheGlobali, 100);
            radioButton2.Text = StringheFunct.CercaStringa(9750, _DatiGlobali.StringheGlobali, 101);
            ugTemporizzatori.Text = StringheFunct.CercaStringa(9716, _DatiGlobali.StringheGlobali);
            ugContatori.Text = StringheFunct.CercaStringa(9717, _DatiGlobali.StringheGlobali);
            tabPageEquazione.Text = StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 100);
            tabTempCont.Text = StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 101);
            lblNota.Text = StringheFunct.CercaStringa(9826, _DatiGlobali.StringheGlobali, 102);
            // lblTA and lblTP share string 9724 and differ only in the " (1)" and " (0)" suffixes.
            // The same pattern repeats for the second set.
            lblTA1.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (1)";
            lblTP1.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (0)";
            lblTempo1.Text = StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali);
            lblEventoOn1.Text = StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali);
            lblTA2.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (1)";
            lblTP2.Text = StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali) + " (0)";
            lblTempo2.Text = StringheFunct.CercaStringa(9721, _DatiGlobali.StringheGlobali);
            lblEventoOn2.Text = StringheFunct.CercaStringa(9726, _DatiGlobali.StringheGlobali);
            lblEventoOff2.Text = StringheFunct.CercaStringa(9727, _DatiGlobali.StringheGlobali);
            lblDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);
        }

        //---------------------------------------------------------------------
        private void button1_Click(object sender, EventArgs e)
        {
            //'..........................................….

            if (((Button) sender).Text == ")" || ((Button) sender).Text == "(")
                txtEquazione.Text = txtEquazione.Text + ((Button) sender).Text + " ";
            else
            {
                //xor
                if (((Button) sender).Tag.ToString() == "12")
                {
                    // Tag "12" appends XOR followed by the operand V0001, the same token shape
                    // btnvalore_Click makes for value 1, so the expression is complete after one
                    // click. Every operator branch first needs ControllaTestoNot to accept the
                    // current text.
                    if (ControllaTestoNot(txtEquazione.Text))
                        txtEquazione.Text = txtEquazione.Text + "XOR V0001 ";
                }
                else if (((Button) sender).Tag.ToString() == "2")
                {
                    // Tags 2, 11 and 10 append only XOR, OR or AND. Parentheses are matched by
                    // Text before any Tag is read, so only the other buttons need a non-null Tag.
                    if (ControllaTestoNot(txtEquazione.Text))
                        txtEquazione.Text = txtEquazione.Text + "XOR ";
                }
                else if (((Button) sender).Tag.ToString() == "11")
                {
                    if (ControllaTestoNot(txtEquazione.Text))
                        txtEquazione.Text = txtEquazione.Text + "OR ";
                }
                else if (((Button) sender).Tag.ToString() == "10")
                {
                    if (ControllaTestoNot(txtEquazione.Text))
                        txtEquazione.Text = txtEquazione.Text + "AND ";
                }
                else if (ControllaTesto(txtEquazione.Text))
                    txtEquazione.Text = txtEquazione.Text + ((Button) sender).Text + " ";
            }

            // The description is rebuilt on every click, even when a check refused the token and
            // nothing was appended.
            txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
        }

        //---------------------------------------------------------------------
        private void btnevento_Click(object sender, EventArgs e)
        {
            string val_event = "";
            // With no event chosen, Value is null and the click does nothing.
            if (ucEventi1.Value != null)
            {
                if (ControllaTesto(txtEquazione.Text))
                {
                    val_event = ucEventi1.Value.ToString();
                    // Event tokens are E followed by at least four digits and a space: value 37
                    // gives "E0037 ". PadLeft never truncates, so a five-digit value keeps all
                    // five digits.
                    txtEquazione.Text = txtEquazione.Text + "E" + val_event.PadLeft(4, '0') + " ";
                    txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
                }
            }
        }

        //---------------------------------------------------------------------
        private void btnvalore_Click(object sender, EventArgs e)
        {
            if (ControllaTesto(txtEquazione.Text))
            {
                // numericUpDown1.Value is a decimal, so 12 becomes "V0012 ". Like the other
                // handlers, the decoded text is refreshed only when the token is appended.
                txtEquazione.Text = txtEquazione.Text + "V" + numericUpDown1.Value.ToString().PadLeft(4, '0') + " ";
                txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
            }
        }

        #region funzioni

        /// <summary>
        /// carica i campi del form nella struttura
        /// </summary>
        private void formtostruct()
        {
            tabEventoProgrammabile.Focus();
            //ssssssssssssssss
            _ram.Descrizioni.eventiprogrammabili[_quale_programmabile].descrizione = txtDescrizione.Text;
            // The equation is stored as raw token text, the same string that structtoform later
            // hands to DecodificaEspressione.
            _ram.eventoprogr[_quale_programmabile].evprog = txtEquazione.Text;
            _ram.eventoprogr[_quale_programmabile].Nota = txtNota.Text;
            //ssssssssssssssss
            for (byte i = 0; i < 10; i++)
            {
                // Convert.ToUInt16 accepts only 0 to 65535. A DBNull cell, a non-numeric string or
                // a value such as 70000 throws, and the catch then writes 0xFFFF to both the cell
                // and _ram, so the grid shows what was stored.
                try
                {
                    _ram.contatori[i].num_impulsi =
                        Convert.ToUInt16(ugcontat.Rows[i].Cells[2].Value);
                }
                catch
                {
                    ugcontat.Rows[i].Cells[2].Value = 0xffff;
                    _ram.contatori[i].num_impulsi = 0xffff;
                }

                // The auto-reset time in Cells[3] uses the same 0xFFFF fallback, independently of
                // the pulse count, so one bad cell does not affect the other.
                try
                {
                    _ram.contatori[i].tempo_autoreset =
                        Convert.ToUInt16(ugcontat.Rows[i].Cells[3].Value);
                }
                catch
                {
                    ugcontat.Rows[i].Cells[3].Value = 0xffff;
                    _ram.contatori[i].tempo_autoreset = 0xffff;
                }
            }

            //ssssssssssssssss
            for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
            {
                // Timer row i maps to _ram.temporizzatori[i], and its time in Cells[2] falls back
                // to 0xFFFF in the same way.
                try
                {
                    _ram.temporizzatori[i].tempo =
                        Convert.ToUInt16(ugtempo.Rows[i].Cells[2].Value);
                }
                catch
                {
                    ugtempo.Rows[i].Cells[2].Value = 0xffff;
                    _ram.temporizzatori[i].tempo = 0xffff;
                }
            }
        }

        /// <summary>
        /// // carica la struttura nel campo del form
        /// </summary>
        private void structtoform()
        {
            //ssssssssssssssss
            txtDescrizione.Text = _ram.Descrizioni.eventiprogrammabili[_quale_programmabile].descrizione;
            // The equation is set before its description, because the description is decoded from
            // that text and is not stored in _ram.
            txtEquazione.Text = _ram.eventoprogr[_quale_programmabile].evprog;
            txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
            txtNota.Text = _ram.eventoprogr[_quale_programmabile].Nota;
            //ssssssssssssssss
            for (byte i = 0; i < 10; i++)
            {
                // Rows[i] assumes the ten counter rows are already present, as ImpostaLingua adds
                // them, and throws otherwise.
                ugcontat.Rows[i].Cells[2].Value = _ram.contatori[i].num_impulsi;
                ugcontat.Rows[i].Cells[3].Value = _ram.contatori[i].tempo_autoreset;
            }

            //ssssssssssssssss
            for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
                ugtempo.Rows[i].Cells[2].Value = _ram.temporizzatori[i].tempo;
        }

        /// <summary>
        /// carica i campi del form nella struttura per le equazioni dei temporizzatori
        /// </summary>
        private void formtostructteporizzatore(byte tempo)
        {
            // Each of the eight words below puts the combo's event number in bits 0 to 13 and the
            // edge index in bits 14 and 15. For example, event 37 with index 2 gives 37 | 0x8000 =
            // 0x8025. A SelectedIndex of -1 becomes 0xC000 after the mask, the same as index 3,
            // and a null SelectedValue converts to 0.
            tabEventoProgrammabile.Focus();
            //ssssssssssssssss
            //parte temporizzatori
            _ram.temporizzatori[tempo].evento_di_start[0].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbontemp1.SelectedValue) & 0x3FFF |
                                 ((fronteontem1.SelectedIndex << 14) & 0xC000));
            _ram.temporizzatori[tempo].evento_di_start[1].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbontemp2.SelectedValue) & 0x3FFF |
                                 ((fronteontem2.SelectedIndex << 14) & 0xC000));
            _ram.temporizzatori[tempo].evento_di_start[2].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbontemp3.SelectedValue) & 0x3FFF |
                                 ((fronteontem3.SelectedIndex << 14) & 0xC000));
            _ram.temporizzatori[tempo].evento_di_start[3].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbontemp4.SelectedValue) & 0x3FFF |
                                 ((fronteontem4.SelectedIndex << 14) & 0xC000));
            // Reset slots use the same packing, reading the cbrestemp and fronterestem controls
            // instead of the start ones.
            _ram.temporizzatori[tempo].evento_reset[0].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbrestemp1.SelectedValue) & 0x3FFF |
                                 ((fronterestem1.SelectedIndex << 14) & 0xC000));
            _ram.temporizzatori[tempo].evento_reset[1].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbrestemp2.SelectedValue) & 0x3FFF |
                                 ((fronterestem2.SelectedIndex << 14) & 0xC000));
            _ram.temporizzatori[tempo].evento_reset[2].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbrestemp3.SelectedValue) & 0x3FFF |
                                 ((fronterestem3.SelectedIndex << 14) & 0xC000));
            // After this last reset slot, the method changes only position 0 of
            // opzioni.on_su_conteggio, through myLib.general.SetBit with radioButton1.Checked.
            // radioButton2 is not read.
            _ram.temporizzatori[tempo].evento_reset[3].evento_fronte =
                Convert.ToUInt16(Convert.ToUInt16(cbrestemp4.SelectedValue) & 0x3FFF |
                                 ((fronterestem4.SelectedIndex << 14) & 0xC000));
            // parte comportamenti
            _ram.temporizzatori[tempo].opzioni.on_su_conteggio =
                myLib.general.SetBit(_ram.temporizzatori[tempo].opzioni.on_su_conteggio, 0, radioButton1.Checked);
        }

        #endregion
    }
}
