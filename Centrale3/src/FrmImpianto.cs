/*
 * Edits one plant's customer record: on load the form fills its fields from the shared RAM
 * structure and the client record, and on close it writes the editable fields back into the RAM
 * structure. Load runs in a fixed order: label texts first, then field visibility from the
 * client's serial, then values. A picture chosen by double-click is only displayed at first. Its
 * file is read into the RAM image bytes at close, and only while the dialog still holds a file
 * name, which the clear link resets.
 */
using System;
using Infragistics.Win;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using globaldef;
using myLib;

namespace Centrale3
{
    public partial class FrmImpianto : Form
    {

        /// <summary>
        /// Shared RAM data; DatiCliente is both the source of the editable fields and where
        /// FormToStruct writes them back.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Client record used only for reading: it supplies the serial that decides visibility, the
        /// code and the two dates, none of which are written back.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;


        /// <summary>
        /// The fields are assigned before InitializeComponent so that the Load handlers find them
        /// set.
        /// </summary>
        public FrmImpianto(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
            // The frmVarie instance is used only to take its picture as this form's starting
            // image, replacing the one loaded from resources.
            Personal.frmVarie frmVar = new Personal.frmVarie();
            pBoxImpianto.Image = frmVar.pBoxImpianto.Image;

        }

        /// <summary>
        /// A serial of 0 hides every data control and any other value shows them all. The designer
        /// starts them hidden, so only the else branch makes the form usable.
        /// </summary>
        private void Inizializza()
        {
            if (_Cliente.Seriale == 0)
            {
                lblNomeImpianto.Visible = false;
                txtNomeImpianto.Visible = false;
                lblIndirizzo.Visible = false;
                txtIndirizzo.Visible = false;
                lblCitta.Visible = false;
                txtCitta.Visible = false;
                txtCodeImpianto.Visible = false;
                lblCodeImpianto.Visible = false;
                lblTelefono.Visible = false;
                txtTelefono.Visible = false;
                lblTelefono2.Visible = false;
                txtTelefono2.Visible = false;
                lblNote.Visible = false;
                txtNote.Visible = false;
                lblDataCreazione.Visible = false;
                txtDataCreazione.Visible = false;
                lblLastUpdate.Visible = false;
                txtLastUpdate.Visible = false;
                pBoxImpianto.Visible = false;
                lnkClearImg.Visible = false;
                groupBox15.Visible = false;
            }
            else
            {
                lblNomeImpianto.Visible = true;
                txtNomeImpianto.Visible = true;
                lblIndirizzo.Visible = true;
                txtIndirizzo.Visible = true;
                lblCitta.Visible = true;
                txtCitta.Visible = true;
                txtCodeImpianto.Visible = true;
                lblCodeImpianto.Visible = true;
                lblTelefono.Visible = true;
                txtTelefono.Visible = true;
                lblTelefono2.Visible = true;
                txtTelefono2.Visible = true;
                lblNote.Visible = true;
                txtNote.Visible = true;
                lblDataCreazione.Visible = true;
                txtDataCreazione.Visible = true;
                lblLastUpdate.Visible = true;
                txtLastUpdate.Visible = true;
                pBoxImpianto.Visible = true;
                lnkClearImg.Visible = true;
                groupBox15.Visible = true;
            }
        }
        /// <summary>
        /// Labels are translated first, visibility is set next, and values are loaded last.
        /// </summary>
        private void FrmImpianto_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
        

        /// <summary>
        /// The plant code and the two dates are not copied back because they come from _Cliente and
        /// their boxes are read-only.
        /// </summary>
        public void FormToStruct()
        {
            _Tag_Ram.DatiCliente.Nome = txtNomeImpianto.Text;
            _Tag_Ram.DatiCliente.Indirizzo = txtIndirizzo.Text;
            _Tag_Ram.DatiCliente.Citta = txtCitta.Text;
            _Tag_Ram.DatiCliente.Tel1 = txtTelefono.Text;
            _Tag_Ram.DatiCliente.Tel2 = txtTelefono2.Text;
            _Tag_Ram.DatiCliente.Note = txtNote.Text;
            // With no file name, Img keeps its current bytes: either those loaded earlier or null
            // after the clear link.
            if (openFileDialog1.FileName.Trim() != "") //inserita if in modo da non caricare su ram ogni volta che si esce da form
            {
                System.IO.FileStream fstreamImg = new System.IO.FileStream(openFileDialog1.FileName.Trim(), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read);
                // The buffer is sized to the file length, and Read fills it from offset 0 with
                // that length converted to int.
                _Tag_Ram.DatiCliente.Img = new byte[fstreamImg.Length];
                fstreamImg.Read(_Tag_Ram.DatiCliente.Img, 0, Convert.ToInt32(fstreamImg.Length));
                fstreamImg.Close();
            }

        }
        /// <summary>
        /// Text fields come from DatiCliente, while the code and the dates come from _Cliente and
        /// are shown as short dates in the current culture.
        /// </summary>
        public void StructToForm()
        {
            txtNomeImpianto.Text = _Tag_Ram.DatiCliente.Nome;
            txtIndirizzo.Text = _Tag_Ram.DatiCliente.Indirizzo;
            txtCitta.Text = _Tag_Ram.DatiCliente.Citta;
            txtCodeImpianto.Text = _Cliente.Codice;
            txtTelefono.Text = _Tag_Ram.DatiCliente.Tel1;
            txtTelefono2.Text = _Tag_Ram.DatiCliente.Tel2;
            txtNote.Text = _Tag_Ram.DatiCliente.Note;
            txtDataCreazione.Text = _Cliente.Datacreazione.ToShortDateString();
            txtLastUpdate.Text = _Cliente.Datamodifica.ToShortDateString();
            // When Img is null, the picture keeps the image set in the constructor.
            if (_Tag_Ram.DatiCliente.Img != null)
            {
                System.IO.MemoryStream msImg = new System.IO.MemoryStream(_Tag_Ram.DatiCliente.Img, true);
                msImg.Write(_Tag_Ram.DatiCliente.Img, 0, (_Tag_Ram.DatiCliente.Img).Length);
                // The stream is rewound so that Bitmap decodes from the first byte.
                msImg.Position = 0;
                System.Drawing.Bitmap bmpImg = new Bitmap(msImg);
                pBoxImpianto.Image = bmpImg;

                msImg.Close();
            }
        }

        /// <summary>
        /// Each label, the picture tooltip and the link take their text from the global string
        /// table through CercaStringa, with the same first argument and ids 100 to 110, one id per
        /// control.
        /// </summary>
        public void CaricaLingua()
        {
            lblNomeImpianto.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 100, true);
            lblIndirizzo.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 101, true);
            lblCitta.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 102, true);
            lblCodeImpianto.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 103, true);
            lblTelefono.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 104, true);
            lblTelefono2.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 105, true);
            lblNote.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 106, true);
            lblDataCreazione.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 107, true);
            lblLastUpdate.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 108, true);
            this.toolTip1.SetToolTip(this.pBoxImpianto, StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 109, true));
            lnkClearImg.Text = StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 110, true);
        }

        /// <summary>
        /// There is no check on how the form was closed, so every close copies the fields and any
        /// chosen image back into RAM.
        /// </summary>
        private void FrmImpianto_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// Only the picture is updated here; the file's bytes reach RAM when FormToStruct reads the
        /// name still held by the dialog.
        /// </summary>
        private void pBoxImpianto_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Filter = "Image files (*.bmp);(*.jpg);(*.gif);(*.png)|*.bmp;*.jpg;*.gif;*.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "")
                {
                    System.Drawing.Bitmap bmpImg = (Bitmap)Bitmap.FromFile(openFileDialog1.FileName, true);
                    pBoxImpianto.Image = bmpImg;
                }
            }
        }

        /// <summary>
        /// Emptying the dialog's file name stops FormToStruct from reloading the old file at close,
        /// so Img stays null.
        /// </summary>
        private void lnkClearImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _Tag_Ram.DatiCliente.Img = null;
            openFileDialog1.FileName = "";
            pBoxImpianto.Image = pBoxImpianto.InitialImage;
        }
    }
}
