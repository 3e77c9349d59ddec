/*
 * Edits one input record of an expansion I/O line. The constructor builds a two-column table with
 * a description box and three zone drop-downs. Load fills these from the RAM image and FormClosing
 * writes them back. Both handlers do nothing unless type is "ExpansionIO", and both use nCent and
 * LogicAdd to pick the record, so these three fields must be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Ingresso di una linea dell'espansione I/O (type "ExpansionIO": ExpansionIO[nCent].LinePrg[LogicAdd].ByInput),
    /// ospitato da FormIO: descrizione e zone A, B, C (255 = nessuna). I valori tornano nella RAM
    /// alla chiusura, che FormIO fa quando si chiude.
    /// </summary>
    public class FormInput : Form
    {
        private Tag_RAM_Globale _SP_RAMGlobale;
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;
        public byte nCent = 0;
        public byte LogicAdd = 0;
        public byte LoopNum = 0;
        public bool Input = true;
        public string type = "";
        public Form father;
        public TextBox txtDescrizione;
        /// <summary>
        /// Index z in this array lines up with Zona_A, Zona_B and Zona_C in both Load and
        /// FormClosing.
        /// </summary>
        public ComboBox[] cmbZona = new ComboBox[3];

        public FormInput(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {
            _SP_RAMGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            Name = "FormInput";

            TableLayoutPanel tabella = new TableLayoutPanel();
            tabella.Dock = DockStyle.Fill;
            tabella.ColumnCount = 2;
            txtDescrizione = new TextBox();
            txtDescrizione.MaxLength = DEFAULT_LABEL_LENGTH;
            txtDescrizione.Width = 200;
            tabella.Controls.Add(new Label() { Text = "Descrizione", AutoSize = true }, 0, 0);
            tabella.Controls.Add(txtDescrizione, 1, 0);
            for (int z = 0; z < 3; z++)
            {
                cmbZona[z] = new ComboBox();
                cmbZona[z].DropDownStyle = ComboBoxStyle.DropDownList;
                cmbZona[z].Width = 200;
                // The label is built by character arithmetic, so z = 0, 1, 2 gives Zona_A, Zona_B,
                // Zona_C. Rows start at 1 because row 0 holds the description.
                tabella.Controls.Add(new Label() { Text = "Zona_" + (char)('A' + z), AutoSize = true }, 0, z + 1);
                tabella.Controls.Add(cmbZona[z], 1, z + 1);
            }
            Controls.Add(tabella);
            Load += new EventHandler(FormInput_Load);
            FormClosing += new FormClosingEventHandler(FormInput_FormClosing);
        }

        private void FormInput_Load(object sender, EventArgs e)
        {
            if (type != "ExpansionIO") return;
            T_InputPrg_EIO ingresso = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[LogicAdd].ByInput;
            txtDescrizione.Text = ingresso.Descrizione;
            byte[] zone = new byte[] { ingresso.Zona_A, ingresso.Zona_B, ingresso.Zona_C };
            for (int z = 0; z < 3; z++)
            {
                // Clearing first keeps a repeated Load from appending a second list. Item 0 is the
                // "-" entry for no zone, and zone i sits at index i + 1, so the index equals the
                // stored one-based number. For example, Zona_B = 3 selects index 3, the entry for
                // Zona[2]. A value above MAX_NUM_ZONE falls back to "-" instead of an out-of-range
                // index.
                cmbZona[z].Items.Clear();
                cmbZona[z].Items.Add("-");
                for (int i = 0; i < MAX_NUM_ZONE; i++)
                    cmbZona[z].Items.Add((i + 1).ToString("000") + " " + _SP_RAMGlobale.Zone[nCent].Zona[i].Label);
                // le zone sono salvate a base 1, 255 = nessuna
                cmbZona[z].SelectedIndex = (zone[z] == UNDEFINED || zone[z] > MAX_NUM_ZONE) ? 0 : zone[z];
            }
        }

        private void FormInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (type != "ExpansionIO") return;
            _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[LogicAdd].ByInput.Descrizione = txtDescrizione.Text;
            // Index 0 ("-") and -1 (nothing selected) both store UNDEFINED. Any other index is the
            // zone number itself, so index 5 stores 5.
            _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[LogicAdd].ByInput.Zona_A = cmbZona[0].SelectedIndex > 0 ? (byte)cmbZona[0].SelectedIndex : UNDEFINED;
            _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[LogicAdd].ByInput.Zona_B = cmbZona[1].SelectedIndex > 0 ? (byte)cmbZona[1].SelectedIndex : UNDEFINED;
            _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[LogicAdd].ByInput.Zona_C = cmbZona[2].SelectedIndex > 0 ? (byte)cmbZona[2].SelectedIndex : UNDEFINED;
        }
    }
}
