/*
 * Lets the user edit the settings of one fixed output, numbered 1 to 3, inside a RAM configuration
 * structure. The settings are its description, an options byte whose bits map to check boxes, bit
 * 0 of a second options byte, an icon index, and a pulse time whose bit 7 holds the unit. The
 * constructor turns the output number into a zero-based index for the per-output arrays. On load,
 * captions and firmware-based visibility are set, the combos and the cell-origin tables are
 * filled, and StructToForm copies the stored values into the controls. OK writes the controls back
 * through FormToStruct and closes, while Close or Escape close without writing; picking an icon
 * updates _ICONA and repaints a panel that draws the icon cell by cell through verificaCella.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale7
{
    /// <summary>
    /// Dialog for one output; its state is the constructor arguments, the control values, the two
    /// cell-origin tables and the icon shown in the preview.
    /// </summary>
    public class frmConfiguraUscite : Form
    {
        /// <summary>
        /// Side of one icon pixel in panel pixels, used both for the spacing in initMatrix and for
        /// the filled square in pnlIcona_Paint.
        /// </summary>
        private const byte LATO_CELLA = 2;
        /// <summary>
        /// Horizontal panel origin of each icon cell, indexed [row, column]; all zero until
        /// initMatrix runs during Load.
        /// </summary>
        public byte[,] x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        /// <summary>
        /// Vertical panel origin of each icon cell, indexed [row, column], filled together with x.
        /// </summary>
        public byte[,] y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];

        /// <summary>
        /// Read by StructToForm, CaricaCombo and verificaCella, and written only by FormToStruct.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Only its StringheGlobali table is used, as the source of every caption looked up with
        /// CercaStringa.
        /// </summary>
        private readonly globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Only Firmware is read, to choose which option boxes and the icon group are visible.
        /// </summary>
        private readonly globaldef.globaldatatype.DatiAnagrafici _cliente;
        private readonly byte _Uscita;
        private byte _IndiceUscita;
        /// <summary>
        /// Icon drawn in the preview; starting at 255 means nothing is drawn until the icon combo
        /// reports a value.
        /// </summary>
        private byte _ICONA = 255;

        //costruttore
        public frmConfiguraUscite(ref general.Tag_RAM_Globale ram, byte Uscita, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            // The controls must exist before the fields below are set and before Load reads or
            // writes them.
            InitializeComponent();
            // Tag_RAM_Globale is stored in this field, so edits go into the field. They reach the
            // caller's configuration only if its arrays are shared references.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _Uscita = Uscita;

            // Outputs are numbered 1-3 and the arrays start at 0. Any other value leaves the index
            // at 0.
            switch (_Uscita)
            {
                case 1:
                    _IndiceUscita = 0;
                    break;
                case 2:
                    _IndiceUscita = 1;
                    break;
                case 3:
                    _IndiceUscita = 2;
                    break;
            }
        }

        /// <summary>
        /// Raised once before the form is first shown, so the controls hold the stored values when
        /// the user first sees them.
        /// </summary>
        private void frmConfiguraUscite_Load(object sender, EventArgs e)
        {
            // Order matters here: the captions and visibility must be set before StructToForm,
            // because the option loops depend on Visible, and the combos must be filled before
            // values are assigned to them.
            ImpostaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// Copies the stored settings of output _IndiceUscita into the controls. Setting
        /// ultraCheckEditor2.Checked raises its CheckedChanged handler when the value changes, so
        /// the enabled state of the pulse controls follows the loaded bit 1.
        /// </summary>
        public void StructToForm()
        {
            // The description is trimmed on load and again on save, so trailing padding in the
            // stored text is not shown and is not written back.
            txtDescrizioneOut.Text = _ram.Descrizioni.uscitefisse[_IndiceUscita].descrizione.Trim();

            // Each option check box carries its bit number in Tag, and only visible boxes with a
            // non-empty Tag are mapped. ultraCheckEditor4 has an empty Tag and is handled
            // separately through VettoreAltreOpzioniUscite.
            for (byte i = 0; i < GrpOpzioniOut.Controls.Count; i++)
                if (GrpOpzioniOut.Controls[i] is UltraCheckEditor && GrpOpzioniOut.Controls[i].Visible && GrpOpzioniOut.Controls[i].Tag.ToString() != "")
                    ((UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked = myLib.general.IsBitSet(_ram.Uscite[_IndiceUscita].opt_out.opzioni, Convert.ToByte(GrpOpzioniOut.Controls[i].Tag));

            // Loaded even when the box is hidden, and FormToStruct writes it back from Checked
            // whatever its visibility, so bit 0 keeps its value on older firmware.
            ultraCheckEditor4.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceUscita], 0);
            // The value selects the combo item with the same key: 255 for no icon, or 0 to
            // MAX_NUM_ICONE-1.
            cmbIcona.Value = _ram.VettoreIconeUscite[_IndiceUscita];

            // The unit index comes from bit 7 alone. A stored 130 has bit 7 set, which gives index
            // 1 and a count of 2.
            cmbUdmTempoMono.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Uscite[_IndiceUscita].tempo_mono, 7)) cmbUdmTempoMono.SelectedIndex = 1;

            try
            {
                // The mask drops the unit bit. A stored count above the up-down's Maximum of 125
                // (126 or 127) makes the assignment throw, and the catch clamps it to 125.
                nudMonostabileOut.Value = (_ram.Uscite[_IndiceUscita].tempo_mono & 127);
            }
            catch
            {
                nudMonostabileOut.Value = nudMonostabileOut.Maximum;
            }
        }

        /// <summary>
        /// Clears the combo, refills it for the given mode and selects item sel. A mode not listed
        /// leaves the combo unchanged.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "SEMI":
                    cmb.Items.Clear();
                    // The two units are added in order, and the position matters: FormToStruct
                    // turns SelectedIndex 0 into a clear bit 7 and index 1 into a set bit 7.
                    for (int i = 0; i < 2; i++)
                        cmb.Items.Add(myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i));

                    cmb.SelectedIndex = sel;
                    break;

                case "SEMI1":
                    cmb.Items.Clear();
                    for (int i = 0; i < 2; i++)
                        cmb.Items.Add(myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100 + i));

                    cmb.SelectedIndex = sel;
                    break;

                //icona
                case "ICON":
                    cmb.Items.Clear();
                    // The first item, with key 255, stands for "no icon". The real icons follow
                    // with keys 0 to MAX_NUM_ICONE-1, which match their index in Icona.
                    cmb.Items.Add(255, myLib.StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 101));

                    // Icona must hold at least MAX_NUM_ICONE entries, because each one supplies a
                    // description here.
                    for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
                        cmb.Items.Add(i, _ram.Icona[i].descrizione);

                    // With sel 0 the no-icon item is selected, until StructToForm assigns the
                    // stored icon.
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Gives both combos a default selection, which StructToForm then replaces, and builds the
        /// origin tables that verificaCella reads while painting.
        /// </summary>
        private void Inizializza()
        {
            CaricaCombo("SEMI", ref cmbUdmTempoMono, 0);
            CaricaCombo("ICON", ref cmbIcona, 0);

            initMatrix(ref x, ref y);
        }

        /// <summary>
        /// Sets every caption from the string table and shows or hides the controls according to
        /// the customer's firmware version.
        /// </summary>
        public void ImpostaLingua()
        {
            btnOk.Text = myLib.StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0);
            btnChiudi.Text = myLib.StringheFunct.CercaStringa(9305, _DatiGlobali.StringheGlobali, 0);

            lblDescrizioneOut.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
            GrpOpzioniOut.Text = myLib.StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali, 0);

            // Caption sub-indexes follow the bit number in each box's Tag: 100 plus the bit for
            // bits 0 to 5, then 108 and 109 for bits 6 and 7, and 110 for the box with no bit.
            ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100);
            ultraCheckEditor2.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101);
            ultraCheckEditor3.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102);
            ultraCheckEditor17.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104);
            ultraCheckEditor16.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103);
            // This caption joins two looked-up strings with a space.
            ultraCheckEditor18.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105) + " " + myLib.StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0);

            ultraCheckEditor14.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108);
            ultraCheckEditor15.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109);
            ultraCheckEditor4.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110);

            lblMonostabileOut.Text = myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0);

            // Firmware is compared on its first three characters, so Firmware must be at least 3
            // characters long or Substring throws. The bit-5 option is shown only for versions not
            // in this list.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1" && _cliente.Firmware.Substring(0, 3) != "3.0")
                ultraCheckEditor18.Visible = true;
            else
                ultraCheckEditor18.Visible = false;
            
            grpIcona.Text = myLib.StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100);

            // The dimmer, relay and other-option boxes and the icon group appear only on firmware
            // newer than the versions listed here. Because they are hidden on these versions, the
            // option loops skip their bits.
            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1")
            {
                ultraCheckEditor14.Visible = false;
                ultraCheckEditor15.Visible = false;
                ultraCheckEditor4.Visible = false;
                grpIcona.Visible = false;
            }
            else
            {
                ultraCheckEditor14.Visible = true;
                ultraCheckEditor15.Visible = true;
                ultraCheckEditor4.Visible = true;
                grpIcona.Visible = true;
            }
        }

        private void frmConfiguraUscite_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any control without saving.
            if (e.KeyChar == (int)Keys.Escape) Close();
        }

        /// <summary>
        /// Closes without calling FormToStruct, so _ram is not changed.
        /// </summary>
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the control values back into output _IndiceUscita of _ram. The description
        /// field's MaxLength of 16 limits the text it can hold.
        /// </summary>
        public void FormToStruct()
        {
            _ram.Descrizioni.uscitefisse[_IndiceUscita].descrizione = txtDescrizioneOut.Text.Trim();

            // The options byte is cleared before it is rebuilt, so bits for hidden check boxes, or
            // for boxes with an empty Tag, are saved as 0 and do not keep their old value.
            _ram.Uscite[_IndiceUscita].opt_out.opzioni = 0;
            // Each visible box with a Tag sets or clears the bit named by its Tag. Bits without
            // such a box stay 0 from the reset above.
            for (byte i = 0; i < GrpOpzioniOut.Controls.Count; i++)
                if (GrpOpzioniOut.Controls[i] is UltraCheckEditor && GrpOpzioniOut.Controls[i].Visible && GrpOpzioniOut.Controls[i].Tag.ToString() != "")
                    _ram.Uscite[_IndiceUscita].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].opt_out.opzioni, Convert.ToByte(GrpOpzioniOut.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked);

            // Only bit 0 of this byte is edited here, and every other bit is reset to 0 on save.
            _ram.VettoreAltreOpzioniUscite[_IndiceUscita] = 0;
            // Bit 0 is taken from ultraCheckEditor4.Checked, and the other bits stay 0 from the
            // line before.
            _ram.VettoreAltreOpzioniUscite[_IndiceUscita] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceUscita], 0, ultraCheckEditor4.Checked);
            // When the "no icon" item is chosen, 255 is stored.
            _ram.VettoreIconeUscite[_IndiceUscita] = Convert.ToByte(cmbIcona.Value);

            // Bit 7 of tempo_mono is the time unit and bits 0-6 are the count. The value is
            // written first, and then bit 7 is forced from the unit combo. With a count of 5 and
            // unit index 1, the stored byte is 133.
            _ram.Uscite[_IndiceUscita].tempo_mono = Convert.ToByte(nudMonostabileOut.Value);
            // The up-down's Maximum of 125 keeps the count inside bits 0 to 6, so forcing bit 7
            // never changes the count.
            if (cmbUdmTempoMono.SelectedIndex == 0) _ram.Uscite[_IndiceUscita].tempo_mono = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].tempo_mono, 7, false);
            else _ram.Uscite[_IndiceUscita].tempo_mono = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].tempo_mono, 7, true);
        }

        /// <summary>
        /// Saves and closes in one step, with no extra check on the values.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            FormToStruct();
            Close();
        }

        /// <summary>
        /// The pulse time and unit can be edited only while bit 1 is checked, and the bit-4 option
        /// is disabled at those times.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            // The event fires only when Checked changes. On a load with bit 1 clear, the designer
            // defaults (up-down and unit combo disabled, ultraCheckEditor17 enabled) already match
            // the unchecked branch.
            if (ultraCheckEditor2.Checked)
            {
                nudMonostabileOut.Enabled = true;
                cmbUdmTempoMono.Enabled = true;
                ultraCheckEditor17.Enabled = false;
            }
            else
            {
                nudMonostabileOut.Enabled = false;
                cmbUdmTempoMono.Enabled = false;
                ultraCheckEditor17.Enabled = true;
            }
        }

        private void cmbIcona_ValueChanged(object sender, EventArgs e)
        {
            // Repainting the panel shows a live preview of the selected icon.
            _ICONA = Convert.ToByte(cmbIcona.Value);
            // Refresh invalidates the panel and repaints it at once through pnlIcona_Paint, with
            // the new _ICONA.
            pnlIcona.Refresh();
        }

        /// <summary>
        /// Fills the lookup tables of pixel origins for each icon cell, which verificaCella reads
        /// when the preview is painted.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;

            for (byte r = 0; r < general.MAX_NUM_RIGHE; r++)
                for (byte c = 0; c < general.MAX_NUM_COLONNE; c++)
                {
                    // Each cell is LATO_CELLA pixels wide plus a 1-pixel gap, so its origin is c *
                    // 3. For example, column 4 starts at x = 12. Convert.ToByte throws once the
                    // product passes 255.
                    x[r, c] = Convert.ToByte(c * LATO_CELLA + c);
                    // The same spacing holds vertically. For example, row 2 starts at y = 6.
                    y[r, c] = Convert.ToByte(r * LATO_CELLA + r);
                }
        }

        /// <summary>
        /// Returns whether the icon pixel at (riga, colonna) is set and puts that cell's top-left
        /// panel coordinates in px/py. It must not run while _ICONA is 255, because that value is
        /// the "no icon" entry and not an index into Icona.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
        {
            // The origins come from the tables that initMatrix built.
            px = x[riga, colonna];
            py = y[riga, colonna];

            // Rows 0-7 take their bits from the first MAX_NUM_COLONNE data bytes (after the two
            // skipped at the start), and rows 8 and up from the next block. For example, row 10,
            // column 3 reads bit 2 of dati[3 + 2 + MAX_NUM_COLONNE].
            if (riga < 8)
            {
                // Each data byte is a vertical strip of 8 pixels for one column, with the row
                // number as the bit number.
                return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2], riga);
            }
            else
            {
                // The subtraction yields an int, which is converted back to the byte that IsBitSet
                // takes.
                return myLib.general.IsBitSet(_ram.Icona[_ICONA].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
            }
        }

        /// <summary>
        /// Draws the selected icon as a grid of cells, column by column and row by row within each
        /// column, placing each cell with the origins from verificaCella.
        /// </summary>
        private void pnlIcona_Paint(object sender, PaintEventArgs e)
        {
            // These locals hide the x and y tables. They only receive the cell origin that
            // verificaCella writes through ref.
            byte x = 0;
            byte y = 0;
            Rectangle r = new Rectangle();

            // The Graphics object belongs to this paint event and is used only inside this
            // handler.
            Graphics g = e.Graphics;
            // 255 is the "no icon" item added first in CaricaCombo, so nothing is drawn and the
            // panel stays white.
            if (_ICONA != 255)
            {
                for (byte i = 0; i < general.MAX_NUM_COLONNE; i++)
                {
                    for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
                    {
                        if (verificaCella(j, i, ref x, ref y))
                        {
                            // The +1 offset keeps the first row and column off the panel edge. A
                            // set pixel fills the whole cell, and a clear one leaves only a 1x1
                            // dot.
                            r = new Rectangle(x + 1, y + 1, LATO_CELLA, LATO_CELLA);
                            g.FillRectangle(System.Drawing.Brushes.Black, r);
                        }
                        else
                        {
                            r = new Rectangle(x + 1, y + 1, 1, 1);
                            g.FillRectangle(System.Drawing.Brushes.White, r);
                        }
                    }
                }
            }
        }

        #region INIZIALIZZAZIONE

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GrpOpzioniOut = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor4 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new  Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescrizioneOut = new System.Windows.Forms.TextBox();
            this.lblDescrizioneOut = new System.Windows.Forms.Label();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMonostabileOut = new System.Windows.Forms.Label();
            this.nudMonostabileOut = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTempoMono = new  Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpIcona = new  Infragistics.Win.Misc.UltraGroupBox();
            this.pnlIcona = new System.Windows.Forms.Panel();
            this.cmbIcona = new  Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).BeginInit();
            this.GrpOpzioniOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoMono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).BeginInit();
            this.grpIcona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcona)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpOpzioniOut
            // 
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor4);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor15);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor14);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor1);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor2);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor3);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor16);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor17);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor18);
            this.GrpOpzioniOut.Location = new System.Drawing.Point(10, 34);
            this.GrpOpzioniOut.Name = "GrpOpzioniOut";
            this.GrpOpzioniOut.Size = new System.Drawing.Size(561, 139);
            this.GrpOpzioniOut.SupportThemes = false;
            this.GrpOpzioniOut.TabIndex = 1;
            this.GrpOpzioniOut.Text = "_opzioni";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(285, 89);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor4.TabIndex = 11;
            this.ultraCheckEditor4.Tag = "";
            this.ultraCheckEditor4.Text = "_Domotica";
            this.ultraCheckEditor4.Visible = false;
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(285, 65);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor15.TabIndex = 10;
            this.ultraCheckEditor15.Tag = "7";
            this.ultraCheckEditor15.Text = "_Uso Relè";
            this.ultraCheckEditor15.Visible = false;
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(285, 41);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor14.TabIndex = 9;
            this.ultraCheckEditor14.Tag = "6";
            this.ultraCheckEditor14.Text = "_Dimmer";
            this.ultraCheckEditor14.Visible = false;
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(6, 17);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor1.TabIndex = 1;
            this.ultraCheckEditor1.Tag = "0";
            this.ultraCheckEditor1.Text = "ultraCheckEditor1";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(6, 41);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor2.TabIndex = 2;
            this.ultraCheckEditor2.Tag = "1";
            this.ultraCheckEditor2.Text = "ultraCheckEditor2";
            this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(6, 65);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor3.TabIndex = 3;
            this.ultraCheckEditor3.Tag = "2";
            this.ultraCheckEditor3.Text = "ultraCheckEditor3";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(6, 113);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor16.TabIndex = 5;
            this.ultraCheckEditor16.Tag = "3";
            this.ultraCheckEditor16.Text = "ultraCheckEditor16";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(6, 89);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor17.TabIndex = 4;
            this.ultraCheckEditor17.Tag = "4";
            this.ultraCheckEditor17.Text = "ultraCheckEditor17";
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(285, 17);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(270, 21);
            this.ultraCheckEditor18.TabIndex = 6;
            this.ultraCheckEditor18.Tag = "5";
            this.ultraCheckEditor18.Text = "ultraCheckEditor18";
            this.ultraCheckEditor18.Visible = false;
            // 
            // txtDescrizioneOut
            // 
            this.txtDescrizioneOut.Location = new System.Drawing.Point(114, 7);
            this.txtDescrizioneOut.MaxLength = 16;
            this.txtDescrizioneOut.Name = "txtDescrizioneOut";
            this.txtDescrizioneOut.Size = new System.Drawing.Size(170, 20);
            this.txtDescrizioneOut.TabIndex = 0;
            // 
            // lblDescrizioneOut
            // 
            this.lblDescrizioneOut.Location = new System.Drawing.Point(12, 9);
            this.lblDescrizioneOut.Name = "lblDescrizioneOut";
            this.lblDescrizioneOut.Size = new System.Drawing.Size(100, 18);
            this.lblDescrizioneOut.TabIndex = 46;
            this.lblDescrizioneOut.Text = "_descrizione";
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new System.Drawing.Point(586, 47);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 103;
            this.btnChiudi.Text = "_Chiudi";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(586, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 102;
            this.btnOk.Text = "_OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblMonostabileOut
            // 
            this.lblMonostabileOut.Location = new System.Drawing.Point(22, 182);
            this.lblMonostabileOut.Name = "lblMonostabileOut";
            this.lblMonostabileOut.Size = new System.Drawing.Size(127, 18);
            this.lblMonostabileOut.TabIndex = 49;
            this.lblMonostabileOut.Text = "_tempo monostabile";
            // 
            // nudMonostabileOut
            // 
            this.nudMonostabileOut.BackColor = System.Drawing.Color.White;
            this.nudMonostabileOut.Enabled = false;
            this.nudMonostabileOut.Location = new System.Drawing.Point(139, 180);
            this.nudMonostabileOut.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.nudMonostabileOut.Name = "nudMonostabileOut";
            this.nudMonostabileOut.ReadOnly = true;
            this.nudMonostabileOut.Size = new System.Drawing.Size(52, 20);
            this.nudMonostabileOut.TabIndex = 6;
            this.nudMonostabileOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbUdmTempoMono
            // 
            this.cmbUdmTempoMono.AutoSize = true;
            this.cmbUdmTempoMono.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTempoMono.Enabled = false;
            this.cmbUdmTempoMono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoMono.Location = new System.Drawing.Point(197, 179);
            this.cmbUdmTempoMono.Name = "cmbUdmTempoMono";
            this.cmbUdmTempoMono.Size = new System.Drawing.Size(87, 21);
            this.cmbUdmTempoMono.TabIndex = 7;
            // 
            // grpIcona
            // 
            this.grpIcona.Controls.Add(this.pnlIcona);
            this.grpIcona.Controls.Add(this.cmbIcona);
            this.grpIcona.Location = new System.Drawing.Point(15, 215);
            this.grpIcona.Name = "grpIcona";
            this.grpIcona.Size = new System.Drawing.Size(556, 77);
            this.grpIcona.SupportThemes = false;
            this.grpIcona.TabIndex = 104;
            this.grpIcona.Text = "_Icona";
            this.grpIcona.Visible = false;
            // 
            // pnlIcona
            // 
            this.pnlIcona.BackColor = System.Drawing.Color.White;
            this.pnlIcona.Location = new System.Drawing.Point(280, 19);
            this.pnlIcona.Name = "pnlIcona";
            this.pnlIcona.Size = new System.Drawing.Size(60, 48);
            this.pnlIcona.TabIndex = 1;
            this.pnlIcona.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlIcona_Paint);
            // 
            // cmbIcona
            // 
            this.cmbIcona.AutoSize = true;
            this.cmbIcona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIcona.Location = new System.Drawing.Point(12, 29);
            this.cmbIcona.Name = "cmbIcona";
            this.cmbIcona.Size = new System.Drawing.Size(257, 21);
            this.cmbIcona.TabIndex = 0;
            this.cmbIcona.ValueChanged += new System.EventHandler(this.cmbIcona_ValueChanged);
            // 
            // frmConfiguraUscite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 422);
            this.Controls.Add(this.grpIcona);
            this.Controls.Add(this.cmbUdmTempoMono);
            this.Controls.Add(this.nudMonostabileOut);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.lblMonostabileOut);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.GrpOpzioniOut);
            this.Controls.Add(this.txtDescrizioneOut);
            this.Controls.Add(this.lblDescrizioneOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConfiguraUscite";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmConfiguraUscite_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConfiguraUscite_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).EndInit();
            this.GrpOpzioniOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoMono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).EndInit();
            this.grpIcona.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbIcona)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The option loops scan this group's child controls and read each check box's Tag as a bit
        /// number.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniOut;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private System.Windows.Forms.TextBox txtDescrizioneOut;
        private System.Windows.Forms.Label lblDescrizioneOut;
        private System.Windows.Forms.Button btnChiudi;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMonostabileOut;
        /// <summary>
        /// Set up with Maximum 125, ReadOnly and disabled, so it can be changed only with its
        /// arrows while bit 1 is checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudMonostabileOut;
        /// <summary>
        /// Its SelectedIndex, 0 or 1, is stored as bit 7 of tempo_mono.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoMono;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        /// <summary>
        /// Its Tag is empty, so the option loops skip it. It maps to bit 0 of
        /// VettoreAltreOpzioniUscite.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.Misc.UltraGroupBox grpIcona;
        /// <summary>
        /// The white background is what shows when no icon is selected and between the drawn cells.
        /// </summary>
        private System.Windows.Forms.Panel pnlIcona;
        /// <summary>
        /// DropDownList style limits the choice to the listed items, so Value is always one of the
        /// keys added in CaricaCombo.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIcona;

        #endregion
    }
}
