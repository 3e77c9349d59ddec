using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Centrale7
{
    // Members of the touch keypad map editor that its code calls and nothing declared: screen
    // sizes, the map tree, the preview image, the cursor, the .bin conversion, the toolbar and
    // context menu handlers.
    public partial class ucConfMaps_ALIEN
    {
        #region Constants

        /// <summary>Keypad kinds of TipoTastiera this editor serves (TrasformaFile and CalcolaNumDenom test 3 and 4).</summary>
        internal enum T_TASTIERE_TIPO_ALIEN : byte
        {
            TastieraSmall = 3,
            TastieraGrande = 4,
        }

        /// <summary>Left-hand panels GestisciAperturaMenuSX opens.</summary>
        internal enum RCRControl
        {
            MENU_MAPPE = 0,
        }

        // Screens: the small keypad's is the preview the designer lays out (480 x 272); the large
        // one's is the width of the map toolbar (800) by the height of the map tree (480).
        private const int XSIZE_S = 480;
        private const int YSIZE_S = 272;
        private const int XSIZE_G = 800;
        private const int YSIZE_G = 480;

        // Object records are clipped to the screen's last row (ConvertiOggettoPerMappaSuArray).
        // Read through this., so fields rather than constants; uint like the records' PosY/SizeH.
        private readonly uint Y_MAX_S = YSIZE_S;
        private readonly uint Y_MAX_G = YSIZE_G;
        /// <summary>Rows the keypad's top bar takes (10 on the small keypad, as its comment gives; the same assumed on the large one).</summary>
        private readonly uint Shift_Y_S = 10;
        private readonly uint Shift_Y_G = 10;

        /// <summary>
        /// Name field of a map file packet (the packets are this plus 1000 data bytes); also the
        /// width of a 4:3 quadrant object (240 x 180, ts4_3_*).
        /// </summary>
        private const int MAX_FILE_NAME_LENGHT = 240;

        /// <summary>Milliseconds TrasformaFile waits before looking for the converted file.</summary>
        private const int MAX_EVENTS = 500;

        /// <summary>Size of a converted background: one 16-bit RGB565 pixel per screen pixel.</summary>
        private const int MAX_ALIENS_BIN_FILE_LENGHT = XSIZE_S * YSIZE_S * 2;
        private const int MAX_ALIENG_BIN_FILE_LENGHT = XSIZE_G * YSIZE_G * 2;

        #endregion

        #region Descriptions

        /// <summary>Name of an object type (MapObjectAlien[].Type, "1".."15"; the toolbar's buttons show them).</summary>
        private string TrovaDescrizioneOggetto(string Tipo)
        {
            switch ((Tipo ?? "").Trim())
            {
                case "1": return "Menu";
                case "2": return "Area";
                case "3": return "Zona";
                case "4": return "Uscita";
                case "5": return "Mappa";
                case "6": return "Webcam";
                case "7": return "Scenario";
                case "8": return "Lista guasti";
                case "9": return "Clima";
                case "10": return "Reset aree";
                case "11": return "Cancella telefonate";
                case "12": return "Stop allarmi";
                case "13": return "Lista logger";
                case "14": return "Data/ora";
                case "15": return "Buzzer";
                default: return "";
            }
        }

        /// <summary>Tool tip of an object: its type's name and its label, when it has one.</summary>
        private string TrovaDescrizioneOggettoCompleto(general.t_mapobject_ALIEN MapObj)
        {
            string descrizione = TrovaDescrizioneOggetto(MapObj.Type);
            if (MapObj.type_string != null && MapObj.type_string.Trim() != "")
                descrizione += " - " + MapObj.type_string.Trim();
            return descrizione;
        }

        #endregion

        #region Tree and preview

        /// <summary>
        /// Rebuilds the map tree: one node per present map (tag "map#-1#99", genus 99 marks a map)
        /// with a child per present object of that map (tag "map#index#type", as treeMaps_AfterSelect
        /// reads it). The node of the map being edited is expanded.
        /// </summary>
        private void creaTree()
        {
            treeMaps.BeginUpdate();
            try
            {
                treeMaps.Nodes.Clear();
                for (int m = 0; m < general.MAX_MAPS_ALIEN; m++)
                {
                    if (!_RamGlobale.tastiere[_Tastiera].MapAlien[m].Presente)
                        continue;
                    TreeNode mappa = new TreeNode(myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + (m + 1).ToString());
                    mappa.Tag = m.ToString() + "#-1#99";
                    for (int i = 0; i < general.MAX_MAP_OBJECTS_ALIEN; i++)
                    {
                        general.t_mapobject_ALIEN obj = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i];
                        if (!obj.Presente || obj.IDMap != m)
                            continue;
                        TreeNode oggetto = new TreeNode(TrovaDescrizioneOggettoCompleto(obj));
                        oggetto.Tag = m.ToString() + "#" + i.ToString() + "#" + obj.Type;
                        mappa.Nodes.Add(oggetto);
                    }
                    treeMaps.Nodes.Add(mappa);
                    if (m == CurrentMaps)
                        mappa.Expand();
                }
            }
            finally
            {
                treeMaps.EndUpdate();
            }
        }

        /// <summary>
        /// Shows an image as the map background: a map's own image is stretched to the keypad
        /// screen, a placeholder is shown at its size in the middle.
        /// </summary>
        private void CaricaImmagineSuPB(Image img, bool adatta)
        {
            pbMonitor.SizeMode = adatta ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.CenterImage;
            pbMonitor.Image = img;
        }

        /// <summary>
        /// Shows the first present map (or the placeholder and no map when there is none), after
        /// the maps were read from the keypad or the page opened.
        /// </summary>
        private void StructToForm()
        {
            CurrentMaps = -1;
            for (int m = 0; m < general.MAX_MAPS_ALIEN; m++)
            {
                if (_RamGlobale.tastiere[_Tastiera].MapAlien[m].Presente)
                {
                    CurrentMaps = m;
                    break;
                }
            }
            pbMonitor.Controls.Clear();
            if (CurrentMaps >= 0)
            {
                toolStrip2.Enabled = true;
                grbInfoMap.Visible = true;
                grbInfoMap.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + (CurrentMaps + 1).ToString();
                StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
            }
            else
            {
                toolStrip2.Enabled = false;
                grbInfoMap.Visible = false;
                txtImgMap.Text = "";
                txtImgMap.Tag = "";
                CaricaImmagineSuPB(pcbNoImage.Image, false);
            }
            if (resizeControl1 != null && !pbMonitor.Controls.Contains(resizeControl1))
                pbMonitor.Controls.Add(resizeControl1);
        }

        /// <summary>
        /// Opens a left-hand panel. The map tree shows when it fits beside the preview (small
        /// keypad); on the large keypad the preview covers it and tsExpand shows it on demand.
        /// </summary>
        private void GestisciAperturaMenuSX(int menu)
        {
            if (menu != (int)RCRControl.MENU_MAPPE)
                return;
            treeMaps.Visible = pbMonitor.Left >= treeMaps.Right;
            if (treeMaps.Visible)
                creaTree();
        }

        #endregion

        #region Cursor

        [StructLayout(LayoutKind.Sequential)]
        private struct ICONINFO
        {
            public bool fIcon;
            public int xHotspot;
            public int yHotspot;
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        }

        [DllImport("user32.dll")]
        private static extern bool GetIconInfo(IntPtr hIcon, ref ICONINFO pIconInfo);

        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconIndirect(ref ICONINFO icon);

        /// <summary>A cursor drawn from a bitmap with its hot spot at (xHotSpot, yHotSpot).</summary>
        private static Cursor CreateCursor(Bitmap bmp, int xHotSpot, int yHotSpot)
        {
            IntPtr hIcon = bmp.GetHicon();
            ICONINFO info = new ICONINFO();
            GetIconInfo(hIcon, ref info);
            info.xHotspot = xHotSpot;
            info.yHotspot = yHotSpot;
            info.fIcon = false;
            return new Cursor(CreateIconIndirect(ref info));
        }

        #endregion

        #region Background conversion

        /// <summary>Converts a background for the small keypad (see ConvertiInBin).</summary>
        private byte convert_to_bin_S(string Path)
        {
            return ConvertiInBin(Path, XSIZE_S, YSIZE_S);
        }

        /// <summary>Converts a background for the large keypad (see ConvertiInBin).</summary>
        private byte convert_to_bin_G(string Path)
        {
            return ConvertiInBin(Path, XSIZE_G, YSIZE_G);
        }

        /// <summary>
        /// Writes the image at Path, scaled to the keypad screen, as raw 16-bit RGB565 pixels
        /// (little-endian, rows top to bottom) to a file of the same name with extension .bin, the
        /// file TrasformaFile then checks. Returns 0 when done, 1 when the image file is missing,
        /// 2 when it cannot be read as an image, 3 when the .bin cannot be written.
        /// </summary>
        private static byte ConvertiInBin(string Path, int larghezza, int altezza)
        {
            if (!File.Exists(Path))
                return 1;
            string[] parti = Path.Split('.');
            string destinazione = Path.Substring(0, Path.Length - parti[parti.Length - 1].Length) + "bin";

            Bitmap scalata;
            try
            {
                using (FileStream file = File.OpenRead(Path))
                using (Image origine = Image.FromStream(file))
                    scalata = new Bitmap(origine, new Size(larghezza, altezza));
            }
            catch (Exception)
            {
                return 2;
            }

            try
            {
                byte[] pixel = new byte[larghezza * altezza * 2];
                int k = 0;
                for (int y = 0; y < altezza; y++)
                {
                    for (int x = 0; x < larghezza; x++)
                    {
                        Color c = scalata.GetPixel(x, y);
                        ushort rgb565 = (ushort)(((c.R >> 3) << 11) | ((c.G >> 2) << 5) | (c.B >> 3));
                        pixel[k++] = (byte)(rgb565 & 0xFF);
                        pixel[k++] = (byte)(rgb565 >> 8);
                    }
                }
                File.WriteAllBytes(destinazione, pixel);
            }
            catch (Exception)
            {
                return 3;
            }
            finally
            {
                scalata.Dispose();
            }
            return 0;
        }

        #endregion

        #region Handlers

        /// <summary>Opening the editor: the keypad's working folder, the maps in the RAM image shown, the tree as the screen allows.</summary>
        private void ucConfMaps_Load(object sender, EventArgs e)
        {
            if (Path_Save_Info == "")
                Path_Save_Info = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IxraVex", "MappeTastiera" + (_Tastiera + 1).ToString());
            StructToForm();
            if (treeMaps.Visible)
                creaTree();
        }

        /// <summary>Shows or hides the map tree (on the large keypad it lies over the preview).</summary>
        private void tsExpand_Click(object sender, EventArgs e)
        {
            treeMaps.Visible = !treeMaps.Visible;
            if (treeMaps.Visible)
            {
                creaTree();
                treeMaps.BringToFront();
            }
        }

        /// <summary>Chooses the background image of the map being edited.</summary>
        private void tsImage_Click(object sender, EventArgs e)
        {
            if (CurrentMaps < 0)
                return;
            openFileDialog.Filter = "Immagini|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;

            string percorso = openFileDialog.FileName;
            string nome = System.IO.Path.GetFileName(percorso);
            // The name travels in a fixed field of the map file packets.
            if (nome.Length >= MAX_FILE_NAME_LENGHT)
            {
                MessageBox.Show(nome);
                return;
            }
            if (!general.LoadIconMaps(percorso, ref _RamGlobale, _Tastiera, CurrentMaps))
                return;
            _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Img = nome;
            _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].FileName = nome;
            txtImgMap.Tag = nome;
            txtImgMap.Text = nome;
            try
            {
                CaricaImmagineSuPB(general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].File), true);
            }
            catch (Exception)
            {
                CaricaImmagineSuPB(pcbNoImage.Image, false);
            }
        }

        /// <summary>
        /// The context menu opens on an object only: its tag is kept for tsProperty, tsVaiAMappa and
        /// tsElimina, and "go to map" is offered for map objects (type 5).
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            Control origine = contextMenuStrip1.SourceControl;
            if (!(origine is PictureBox) || origine == pbMonitor || origine.Tag == null || origine.Tag.ToString().Split('#').Length != 3)
            {
                contextMenuStrip1.Tag = "";
                e.Cancel = true;
                return;
            }
            contextMenuStrip1.Tag = origine.Tag.ToString();
            tsVaiAMappa.Visible = origine.Tag.ToString().Split('#')[2] == "5";
        }

        /// <summary>Deletes the object the context menu opened on: its picture and its record.</summary>
        private void tsElimina_Click(object sender, EventArgs e)
        {
            string tag = contextMenuStrip1.Tag == null ? "" : contextMenuStrip1.Tag.ToString();
            if (tag == "")
                return;
            foreach (Control ctl in pbMonitor.Controls)
            {
                if (ctl is PictureBox && ctl.Tag != null && ctl.Tag.ToString() == tag)
                {
                    int indice = Convert.ToInt32(tag.Split('#')[1]);
                    pbMonitor.Controls.Remove(ctl);
                    ctl.Dispose();
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indice].Presente = false;
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indice].Type = "-1";
                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indice].IDMap = -1;
                    if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[indice].stati != null)
                    {
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indice].stati[0].File = null;
                        _RamGlobale.tastiere[_Tastiera].MapObjectAlien[indice].stati[0].FileName = "";
                    }
                    break;
                }
            }
            if (resizeControl1 != null)
                resizeControl1.Visible = false;
            clearSelection();
            SelectedObj = "";
            contextMenuStrip1.Tag = "";
            if (treeMaps.Visible)
                creaTree();
        }

        #endregion
    }
}
