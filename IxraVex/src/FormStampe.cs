/*
 * Shows the given customers in a details list and prints that list through a preview dialog. The
 * constructor builds the columns and one row per customer. The print handlers then read back the
 * ListView rather than the array, so the printout matches what the list shows. BeginPrint resets
 * the shared row cursor RigaStampa. Each PrintPage call draws from that row onward, advances it,
 * and asks for another page while rows remain.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// Customer list print: the customers (code, name, address, city, phone, panel type) in a list, printed
    /// through a preview with the print header lines of the settings at the top of the first page.
    /// Column titles are the customer dialog's texts.
    /// </summary>
    public class FormStampe : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici[] _Clienti;
        /// <summary>
        /// Index of the next list row to print; while it is 0 the page being drawn is treated as
        /// the first and gets the header lines.
        /// </summary>
        private int RigaStampa;
        private ListView lstClienti;
        private Button btnStampa;
        private Button btnChiudi;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;

        public FormStampe(globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici[] Clienti)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            // A null array becomes an empty one, so the list and the printout simply have no rows.
            _Clienti = Clienti ?? new globaldef.globaldatatype.DatiAnagrafici[0];
            // String indexes for the six column titles, in the same order as the fields returned
            // by Campi; the two must stay aligned.
            int[] testi = { 31, 23, 27, 24, 28, 25 };
            foreach (int t in testi) lstClienti.Columns.Add(StringheFunct.CercaStringa(t, _DatiGlobali.StringheGlobali, 0, true), 120);
            foreach (globaldef.globaldatatype.DatiAnagrafici c in _Clienti)
                lstClienti.Items.Add(new ListViewItem(Campi(c)));
            btnChiudi.Text = StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
        }

        private string[] Campi(globaldef.globaldatatype.DatiAnagrafici c)
        {
            string tipo = "";
            // The panel type name is used only when TipoCentrale is a valid index into
            // TipiCentrale; a negative value or one past the table's end leaves the cell blank.
            if (_DatiGlobali.TipiCentrale != null && c.TipoCentrale >= 0 && c.TipoCentrale < _DatiGlobali.TipiCentrale.Length)
                tipo = _DatiGlobali.TipiCentrale[c.TipoCentrale].nome;
            return new string[] { c.Codice, c.Nome, c.Indirizzo, c.Citta, c.Tel1, tipo };
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.ShowDialog();
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Preview and printing each run the document from the start, so every run begins again
            // at the first customer and the header.
            RigaStampa = 0;
        }

        /// <summary>One line per customer, as many as fit the page; the header lines only on the first page.</summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = lstClienti.Font;
            // Line height is the font height on the output device plus 2 units of spacing.
            float riga = font.GetHeight(e.Graphics) + 2;
            float y = e.MarginBounds.Top;
            // Columns share the printable width equally; for example, a margin width of 650 with 6
            // columns gives about 108.3 per column.
            float colonna = e.MarginBounds.Width / (float)lstClienti.Columns.Count;
            if (RigaStampa == 0)
            {
                string[] intestazione = { _DatiGlobali.PrinterSettings.rigaint1, _DatiGlobali.PrinterSettings.rigaint2, _DatiGlobali.PrinterSettings.rigaint3, _DatiGlobali.PrinterSettings.rigaint4 };
                foreach (string s in intestazione)
                {
                    if (string.IsNullOrEmpty(s)) continue;
                    e.Graphics.DrawString(s, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += riga;
                }
                // One empty line separates the header lines from the column titles.
                y += riga;
            }
            // Column titles are drawn on every page, and each cell is clipped to its column
            // rectangle.
            for (int i = 0; i < lstClienti.Columns.Count; i++)
                e.Graphics.DrawString(lstClienti.Columns[i].Text, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * colonna, y, colonna, riga));
            y += riga * 1.5f;
            // A row is drawn only if its full height still fits above the bottom margin; otherwise
            // the page ends here.
            while (RigaStampa < lstClienti.Items.Count && y + riga <= e.MarginBounds.Bottom)
            {
                ListViewItem item = lstClienti.Items[RigaStampa];
                for (int i = 0; i < item.SubItems.Count; i++)
                    e.Graphics.DrawString(item.SubItems[i].Text, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * colonna, y, colonna, riga));
                y += riga;
                RigaStampa++;
            }
            // The next PrintPage call continues from RigaStampa.
            e.HasMorePages = RigaStampa < lstClienti.Items.Count;
        }

        private void InitializeComponent()
        {
            this.lstClienti = new System.Windows.Forms.ListView();
            this.btnStampa = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // lstClienti
            // 
            this.lstClienti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstClienti.FullRowSelect = true;
            this.lstClienti.Location = new System.Drawing.Point(12, 12);
            this.lstClienti.Name = "lstClienti";
            this.lstClienti.Size = new System.Drawing.Size(740, 380);
            this.lstClienti.TabIndex = 0;
            this.lstClienti.View = System.Windows.Forms.View.Details;
            // 
            // btnStampa
            // 
            this.btnStampa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStampa.Location = new System.Drawing.Point(596, 400);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(75, 23);
            this.btnStampa.TabIndex = 1;
            this.btnStampa.Text = "Stampa";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChiudi.Location = new System.Drawing.Point(677, 400);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 2;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // FormStampe
            // 
            this.ClientSize = new System.Drawing.Size(764, 435);
            this.Controls.Add(this.lstClienti);
            this.Controls.Add(this.btnStampa);
            this.Controls.Add(this.btnChiudi);
            this.Name = "FormStampe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stampa clienti";
            this.ResumeLayout(false);
        }
    }
}
