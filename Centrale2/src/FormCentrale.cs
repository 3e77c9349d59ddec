/*
 * Shows, in one grid, the devices enrolled on the unit chosen by nCent, read from the shared RAM
 * structure, and lets the user rename extinguishing and power stations. RiempiEspansioni builds a
 * DataTable with one row per present LED board, power station, extinguishing station and printer,
 * each row with an 18x18 PNG icon and a hidden type code. Load fills the grid and sets localized
 * headers, and RefreshFormToStruct rebuilds it. CellEndEdit uses the hidden type code and the
 * displayed number to write an edited description back into _SP_RAMGlobale.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using myLib;
using globaldef;

namespace Centrale2
{
    public partial class FormCentrale : Form
    {
        // struttura principale contenente le ram dell'impianto
        general.Tag_RAM_Globale _SP_RAMGlobale;

        // dati globali
        globaldef.globaldatatype _DatiGlobali;

        // puntatore a immagine lista globale della form chiamante
        public System.Windows.Forms.ImageList Img;
        /// <summary>
        /// Unit index that Load, refresh and edits use to pick each per-unit array; the caller sets
        /// it before the form is shown, since Load reads it at once.
        /// </summary>
        public byte nCent = 255;

        /// <summary>
        /// Keeps the RAM structure, global data and image list given by the caller; Img needs at
        /// least 33 images, since rows take icons at indices 23 and 29 to 32.
        /// </summary>
        public FormCentrale(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ImageList ImgList)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            Img  = ImgList;
        }
        /// <summary>
        /// Rebuilds the grid for unit nCent (the parameter, not the field); the column order N,
        /// Dispositivo, Img, Tipo is relied on by the index-based setup below and by CellEndEdit.
        /// </summary>
        public void RiempiEspansioni(ref DataGridView dg, byte nCent)
        {
            try
            {
                DataSet dset = new DataSet();
                dset.Tables.Add();
                DataColumn dcol = new DataColumn("N", Type.GetType("System.String"));
                DataColumn dcol1 = new DataColumn("Dispositivo", Type.GetType("System.String"));
                DataColumn dcol2 = new DataColumn("Img", Type.GetType("System.Byte[]"));
                DataColumn dcol3 = new DataColumn("Tipo", Type.GetType("System.String"));

                dset.Tables[0].Columns.Add(dcol);
                dset.Tables[0].Columns.Add(dcol1);
                dset.Tables[0].Columns.Add(dcol2);
                dset.Tables[0].Columns.Add(dcol3);
                // LED boards use slots 1 to 14 and appear only when bit 7 of Enrolled is set;
                // their number is the slot itself, so slot 5 shows as "005".
                for (byte a = 1; a < 15; a++)
                    if (general.IsBitSet(_SP_RAMGlobale.SchedeLed[nCent].SchedeLed[a].Enrolled, (byte)7))
                    {
                        object[] obj = new object[4];
                        obj[0] = a.ToString("000");
                        obj[1] = _SP_RAMGlobale.SchedeLed[nCent].SchedeLed[a].Description;
                        Size ImageSize = new Size(18, 18);
                        Bitmap objBitmap = new Bitmap(Img.Images[30], ImageSize);
                        objBitmap.MakeTransparent(Color.FromArgb(255, 255, 255));
                        obj[2] = BitmapDataFromBitmap(objBitmap, System.Drawing.Imaging.ImageFormat.Png);
                        // Tipo stores the enum value so CellEndEdit can tell which array a row
                        // belongs to; the column is hidden below.
                        obj[3] = (int)enums.T_RIPET.T_LED;
                        dset.Tables[0].Rows.Add(obj);
                    }
                // Stations use 0-based slots 0 to 3 but show a 1-based number, so slot 2 shows as
                // "003"; CellEndEdit subtracts 1 to get the slot back.
                for (byte a = 0; a < 4; a++)
                    if (_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[a].Status == true)
                    {
                        object[] obj = new object[4];
                        obj[0] = (a + 1).ToString("000");
                        obj[1] = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[a].Descrizione;
                        Size ImageSize = new Size(18, 18);
                        Bitmap objBitmap = new Bitmap(Img.Images[32], ImageSize);
                        objBitmap.MakeTransparent(Color.FromArgb(255, 255, 255));
                        obj[2] = BitmapDataFromBitmap(objBitmap, System.Drawing.Imaging.ImageFormat.Png);
                        obj[3] = (int)enums.T_RIPET.T_SA;
                        dset.Tables[0].Rows.Add(obj);
                    }
                for (byte a = 0; a < 4; a++)
                    if (_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[a].Status == true)
                    {
                        object[] obj = new object[4];
                        obj[0] = (a + 1).ToString("000");
                        obj[1] = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[a].Descrizione;
                        Size ImageSize = new Size(18, 18);
                        Bitmap objBitmap = new Bitmap(Img.Images[31], ImageSize);
                        objBitmap.MakeTransparent(Color.FromArgb(255, 255, 255));
                        obj[2] = BitmapDataFromBitmap(objBitmap, System.Drawing.Imaging.ImageFormat.Png);
                        obj[3] = (int)enums.T_RIPET.T_SE;
                        dset.Tables[0].Rows.Add(obj);
                    }
                // A printer row is added only when isPresente is non-zero; bit 6 chooses between
                // the T_PRT row and the T_PRT_OFF row, each with its own localized text and icon,
                // and neither fills the N column.
                if (_SP_RAMGlobale.Printer[nCent].isPresente > 0)
                {
                    if (!general.IsBitSet(_SP_RAMGlobale.Printer[nCent].isPresente, (byte)6))
                    {
                        object[] obj = new object[4];

                        obj[1] = StringheFunct.CercaStringa(4021, _DatiGlobali.StringheGlobali, 113, true);
                        Size ImageSize = new Size(18, 18);
                        Bitmap objBitmap = new Bitmap(Img.Images[29], ImageSize);
                        objBitmap.MakeTransparent(Color.FromArgb(255, 255, 255));
                        obj[2] = BitmapDataFromBitmap(objBitmap, System.Drawing.Imaging.ImageFormat.Png);
                        obj[3] = (int)enums.T_RIPET.T_PRT;
                        dset.Tables[0].Rows.Add(obj);
                    }
                    else
                        if (general.IsBitSet(_SP_RAMGlobale.Printer[nCent].isPresente, (byte)6))
                        {
                            object[] obj = new object[4];

                            obj[1] = StringheFunct.CercaStringa(4021, _DatiGlobali.StringheGlobali, 107, true);
                            Size ImageSize = new Size(18, 18);
                            Bitmap objBitmap = new Bitmap(Img.Images[23], ImageSize);
                            objBitmap.MakeTransparent(Color.FromArgb(255, 255, 255));
                            obj[2] = BitmapDataFromBitmap(objBitmap, System.Drawing.Imaging.ImageFormat.Png);
                            obj[3] = (int)enums.T_RIPET.T_PRT_OFF;
                            dset.Tables[0].Rows.Add(obj);
                        }
                }
                // Binding replaces the previous table, so repeated calls show the current state
                // instead of adding rows; the byte[] column is displayed as an image.
                dg.DataSource = dset.Tables[0];
                dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[1].Width = 250;
                dg.Columns[2].Width = 31;
                dg.Columns[2].HeaderText = "";

                // Only the number column is locked; CellEndEdit writes description edits back only
                // for rows of type T_SE and T_SA.
                dg.Columns[0].ReadOnly = true;
                dg.Columns[0].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                dg.Columns[3].Visible = false;
                dg.AllowUserToDeleteRows = false;
            }
            catch (Exception)
            {
            }
        }
        #region metodi per conversioni immagini

        /// <summary>
        /// Encodes the bitmap into a memory stream in the given format and returns the stream's
        /// underlying buffer, which the grid's image column reads.
        /// </summary>
        public byte[] BitmapDataFromBitmap(Bitmap objBitmap, System.Drawing.Imaging.ImageFormat imageFormat)
        {
            System.IO.MemoryStream stmBitmap = new System.IO.MemoryStream();
            objBitmap.Save(stmBitmap, imageFormat);
            return stmBitmap.GetBuffer();
        }
        #endregion

        /// <summary>
        /// The grid is filled first because the header texts go on columns that exist only once the
        /// table is bound.
        /// </summary>
        private void FormCentrale_Load(object sender, EventArgs e)
        {
            RiempiEspansioni(ref dgEspansioni, nCent);
            dgEspansioni.Columns[0].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102, true);
            dgEspansioni.Columns[1].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 103, true);
        }


        /// <summary>
        /// Rebuilds the grid from _SP_RAMGlobale for the field nCent.
        /// </summary>
        public void RefreshFormToStruct()
        {
            RiempiEspansioni(ref dgEspansioni, nCent);
        }

        public void SaveInStruct()
        {   }

        private void FormCentrale_FormClosed(object sender, FormClosedEventArgs e)
        {   }

        /// <summary>
        /// Only description edits are handled: the hidden Tipo cell picks the station array and the
        /// N cell minus one gives the slot, so editing the row "002" of type T_SA updates
        /// StazioneAlim[1].
        /// </summary>
        private void dgEspansioni_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (Convert.ToInt32(dgEspansioni[3, e.RowIndex].Value.ToString()) == (int)enums.T_RIPET.T_SE)
                {
                    // Names longer than 20 characters are stored as their first 19, and that value
                    // is written back to the cell so grid and structure match; a 25-character
                    // entry becomes 19 characters in both.
                    if (dgEspansioni[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 20)
                    {
                        _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[Convert.ToInt32(dgEspansioni[0, e.RowIndex].Value.ToString()) - 1].Descrizione = dgEspansioni[e.ColumnIndex, e.RowIndex].Value.ToString().Substring(0, 19);
                        dgEspansioni[e.ColumnIndex, e.RowIndex].Value = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[Convert.ToInt32(dgEspansioni[0, e.RowIndex].Value.ToString()) - 1].Descrizione;
                    }
                    else
                    {
                        _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[Convert.ToInt32(dgEspansioni[0, e.RowIndex].Value.ToString()) - 1].Descrizione = dgEspansioni[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                }
                else
                    if (Convert.ToInt32(dgEspansioni[3, e.RowIndex].Value.ToString()) == (int)enums.T_RIPET.T_SA)
                    {
                        // Same length rule as for extinguishing stations, applied to the power
                        // station array.
                        if (dgEspansioni[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 20)
                        {
                            _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[Convert.ToInt32(dgEspansioni[0, e.RowIndex].Value.ToString()) - 1].Descrizione = dgEspansioni[e.ColumnIndex, e.RowIndex].Value.ToString().Substring(0, 19);
                            dgEspansioni[e.ColumnIndex, e.RowIndex].Value = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[Convert.ToInt32(dgEspansioni[0, e.RowIndex].Value.ToString()) - 1].Descrizione;
                        }
                        else
                        {
                            _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[Convert.ToInt32(dgEspansioni[0, e.RowIndex].Value.ToString()) - 1].Descrizione = dgEspansioni[e.ColumnIndex, e.RowIndex].Value.ToString();
                        }
                    }
            }
        }
    }
}
