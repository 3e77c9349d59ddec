/*
 * Lets the user place and align objects on touchscreen keyboard maps, and converts those maps
 * between the keyboard structures (_RamGlobale.tastiere[_Tastiera].MapAlien and MapObjectAlien)
 * and a flat binary database. The database is a text header in the first 128 bytes, followed by
 * one block per map. Each map block holds a 40-byte image name and then 1100-byte object blocks,
 * and each object block starts with 104-byte state records. GeneralFileMaps builds a version with
 * vertical positions shifted and clamped per keyboard type and image names turned to .bin, while
 * GeneralFileMaps4Me keeps the stored values unchanged. _AcquisisciFileMaps reads maps4Me.bin
 * back: it checks the brand in the header, clears the structures with PulisciStrutturaMappe and
 * refills them map by map, putting each non-empty object block in the next free object slot.
 */
namespace Centrale7
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class ucConfMaps_ALIEN : UserControl
    {
        /// <summary>
        /// Adds a new map object where the user clicked when a toolbox type is selected in Btn_Sel;
        /// otherwise it only hides the resize handles. Any exception, including Btn_Sel not parsing
        /// as a byte, is shown in a message box.
        /// </summary>
        private void pnlMap_Click(object sender, EventArgs e)
        {
            int width = 0;
            int height = 0;
            try
            {
                if (Btn_Sel != "")
                {
                    PictureBox box;
                    int top;
                    int left;
                    int freeIndex = 0;
                    int mapIndex = 0;
                    string tag = "";
                    SelectedObj = "";
                    resizeControl1.Visible = false;
                    // Type 14 gets a 240×125 box and every other type a 60×60 box. The box is
                    // placed with its right edge 5 pixels left of the cursor: with the cursor at X
                    // 500 and TrovaOffsetX 100, a 60-wide box gets Left 500 - 100 - 5 - 60 = 335.
                    // Vertically, type 14 ends 75 pixels above the cursor (-200 + 125) and the
                    // others 45 (-0x69 + 60).
                    if (Convert.ToByte(Btn_Sel) == 14)
                    {
                        width = 0xf0;
                        height = 0x7d;
                        left = (Control.MousePosition.X - TrovaOffsetX(pbMonitor)) - 5;
                        left -= width;
                        top = (Control.MousePosition.Y - TrovaOffsetY(pbMonitor)) - 200;
                        top += height;
                    }
                    else
                    {
                        width = 60;
                        height = 60;
                        left = (Control.MousePosition.X - TrovaOffsetX(pbMonitor)) - 5;
                        left -= width;
                        top = (Control.MousePosition.Y - TrovaOffsetY(pbMonitor)) - 0x69;
                        top += height;
                    }
                    // FindObjFree gives a negative value when no slot is free for CurrentMaps,
                    // which leads to the else branch with its error message.
                    freeIndex = FindObjFree(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien, CurrentMaps);
                    mapIndex = CurrentMaps;
                    // Called before the new slot is filled and before the PictureBox is added,
                    // with the current map and the whole object array passed by ref.
                    FormToStructMap(ref this._RamGlobale.tastiere[this._Tastiera].MapAlien[mapIndex], ref this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien);
                    if (freeIndex >= 0)
                    {
                        // The tag encodes map, slot and type with two-digit padding: map 2, slot
                        // 7, type 5 gives "02#07#5". It is also the control Name, so the alignment
                        // handlers can find the box with Controls.Find.
                        tag = mapIndex.ToString("00") + "#" + freeIndex.ToString("00") + "#" + Btn_Sel;
                        this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Presente = true;
                        this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Type = Btn_Sel;
                        this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].IDMap = mapIndex;
                        this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].type_string = "";
                        // New objects start with text colour 1 and an empty text;
                        // inizializzaNewMapObj then sets up the rest for this map.
                        this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].color_type_string = 1;
                        this.inizializzaNewMapObj(ref this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex], mapIndex);
                        box = new PictureBox();
                        box.Width = width;
                        box.Height = height;
                        box.Top = top;
                        box.Left = left;
                        box.SizeMode = PictureBoxSizeMode.StretchImage;
                        box.Image = this.TrovaImmagineDefault(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex]);
                        box.Tag = tag;
                        box.Name = tag;
                        box.MouseEnter += new EventHandler(MostraToolTip);
                        box.Cursor = Cursors.Hand;
                        box.ContextMenuStrip = contextMenuStrip1;
                        // Clicking a type 14 box only moves it, while clicking any other type
                        // opens the resize handles.
                        if (Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Type) != 14)
                        {
                            box.Click += new EventHandler(ResizeObj);
                        }
                        else
                        {
                            box.Click += new EventHandler(MoveObj);
                        }
                        box.BringToFront();
                        pbMonitor.Controls.Add(box);
                        box = null;
                        // Clearing Btn_Sel means each toolbox selection places a single object.
                        // The tree is rebuilt only while it is visible.
                        Btn_Sel = "";
                        if (treeMaps.Visible)
                        {
                            creaTree();
                        }
                    }
                    else
                    {
                        Btn_Sel = "";
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(0x268d, this._DatiGlobali.StringheGlobali, 0x90, true));
                    }
                }
                else
                {
                    this.resizeControl1.Visible = false;
                }
                // Runs on both branches, so any click on the map empties the multi-selection and
                // restores the default cursor.
                this.ControlliSelezionati = new CtrSelezionati[0];
                base.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Aligns the right edges of the selected controls to the reference control named by
        /// SelectedObj. With a reference at Left 100 and Width 60, the right edge is 160, so a
        /// selected control 40 wide gets Left 120. Find(...)[0] throws when no control has that
        /// name, which ends in the message box.
        /// </summary>
        private void tsAlignmentDX_Click(object sender, EventArgs e)
        {
            Control control = null;
            try
            {
                string selectedObj = "";
                if (this.SelectedObj != "")
                {
                    selectedObj = this.SelectedObj;
                    if (selectedObj != "")
                    {
                        Control reference = this.pbMonitor.Controls.Find(selectedObj, false)[0];
                        if (reference != null)
                        {
                            for (int i = 0; i < this.ControlliSelezionati.Length; i++)
                            {
                                if ((this.ControlliSelezionati[i].Nome != null) && (this.ControlliSelezionati[i].Nome != ""))
                                {
                                    // Only a PictureBox listed as "OBJ" or a Button listed as
                                    // "LNK" qualifies. When several controls share the name, the
                                    // last match wins.
                                    foreach (Control found in this.pbMonitor.Controls.Find(this.ControlliSelezionati[i].Nome, false))
                                    {
                                        if (((found is PictureBox) && (this.ControlliSelezionati[i].Tipo == "OBJ")) || ((found is Button) && (this.ControlliSelezionati[i].Tipo == "LNK")))
                                        {
                                            control = found;
                                        }
                                    }
                                    if (control != null)
                                    {
                                        control.Left = (reference.Left + reference.Width) - control.Width;
                                    }
                                }
                            }
                        }
                    }
                }
                this.pbMonitor.Refresh();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Works like tsAlignmentDX_Click but for bottom edges: a reference at Top 50 with Height
        /// 60 has its bottom at 110, so a control 30 high gets Top 80.
        /// </summary>
        private void tsAlignmentBottom_Click(object sender, EventArgs e)
        {
            Control control = null;
            try
            {
                string selectedObj = "";
                if (this.SelectedObj != "")
                {
                    selectedObj = this.SelectedObj;
                    if (selectedObj != "")
                    {
                        Control reference = this.pbMonitor.Controls.Find(selectedObj, false)[0];
                        if (reference != null)
                        {
                            for (int i = 0; i < this.ControlliSelezionati.Length; i++)
                            {
                                if ((this.ControlliSelezionati[i].Nome != null) && (this.ControlliSelezionati[i].Nome != ""))
                                {
                                    foreach (Control found in this.pbMonitor.Controls.Find(this.ControlliSelezionati[i].Nome, false))
                                    {
                                        if (((found is PictureBox) && (this.ControlliSelezionati[i].Tipo == "OBJ")) || ((found is Button) && (this.ControlliSelezionati[i].Tipo == "LNK")))
                                        {
                                            control = found;
                                        }
                                    }
                                    if (control != null)
                                    {
                                        control.Top = (reference.Top + reference.Height) - control.Height;
                                    }
                                }
                            }
                        }
                    }
                }
                this.pbMonitor.Refresh();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Packs the object's states into a 1040-byte (0x410) block of 104-byte (0x68) records, so
        /// the block holds at most 10 states; with more, the final CopyTo throws. Record slots past
        /// stati.Length stay zero.
        /// </summary>
        private byte[] ConvertiStatiPerOggetto(int indiceOggetto)
        {
            byte[] bytes = null;
            byte[] dst = new byte[0x410];
            for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati.Length; i++)
            {
                // Each record has FileName at 0 and Stringa at 40, each in ASCII in a 40-byte
                // slot. Then come img_type at 80, numeratore at 84, denominatore at 88, st_x at
                // 92, st_y at 96 and color_string at 100, the offsets
                // ConvertiOggettoPerMappaDaArray reads. ASCII turns non-ASCII characters into '?',
                // and a string longer than its slot spills into the next field or throws.
                bytes = new byte[0x68];
                Encoding.ASCII.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].FileName).CopyTo(bytes, 0);
                Encoding.ASCII.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].Stringa).CopyTo(bytes, 40);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].img_type).CopyTo(bytes, 80);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].numeratore).CopyTo(bytes, 0x54);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].denominatore).CopyTo(bytes, 0x58);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].st_x).CopyTo(bytes, 0x5c);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].st_y).CopyTo(bytes, 0x60);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[indiceOggetto].stati[i].color_string).CopyTo(bytes, 100);
                bytes.CopyTo(dst, i * 0x68);
            }
            return dst;
        }

        /// <summary>
        /// Builds the 1100-byte (0x44c) block for the indiceOggetto-th object of map indiceMappa,
        /// as used by ConvertiMappaInArray and GeneralFileMaps.
        /// </summary>
        private byte[] ConvertiOggettoPerMappaSuArray(int indiceMappa, int indiceOggetto)
        {
            byte[] dst = new byte[0x44c];
            int index = -1;
            int counter = 0;
            uint posY = 0;
            // A map's objects are counted in array order by IDMap, whatever their Presente flag.
            // With IDMap values 0, 2, 2, 1, 2, indiceMappa 2 and indiceOggetto 1 select array
            // index 2. When the map has fewer objects, index stays -1 and the block comes back all
            // zero, which ConvertiOggettoPerMappaDaArray treats as an empty slot.
            for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien.Length; i++)
            {
                if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].IDMap == indiceMappa)
                {
                    if (indiceOggetto == counter)
                    {
                        index = i;
                        break;
                    }
                    counter++;
                }
            }
            if (index >= 0)
            {
                this.ConvertiStatiPerOggetto(index).CopyTo(dst, 0);
                // color_type_string goes at 1040 and the trimmed type_string at 1044, where it is
                // read back as 16 bytes. Type must be a numeric string, or Convert.ToUInt32
                // throws.
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].color_type_string).CopyTo(dst, 0x410);
                Encoding.UTF8.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].type_string.Trim()).CopyTo(dst, 0x414);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Type)).CopyTo(dst, OBJ_ADD_TYPE);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].PosX)).CopyTo(dst, OBJ_ADD_POSX);
                // The vertical position is written only for keyboard types 3 and 4; for any other
                // TipoTastiera the POSY field stays 0.
                switch (this._RamGlobale.tastiere[this._Tastiera].TipoTastiera)
                {
                    case 3:
                        // The Y shift is added, plus 22 (0x16) more when the object has a label,
                        // and SizeH is clamped so the object ends at Y_MAX_S. PosY 200, Shift_Y_S
                        // 30 and a label give posY 252. With Y_MAX_S at 300 and SizeH 60, 312 ≥
                        // 300, so SizeH becomes 48. The clamp writes into the stored object, so it
                        // persists. A negative sum makes Convert.ToUInt32 throw OverflowException.
                        if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].type_string.Trim() != "")
                        {
                            posY = Convert.ToUInt32((long) ((this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].PosY + this.Shift_Y_S) + 0x16L));
                        }
                        else
                        {
                            posY = Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].PosY + this.Shift_Y_S);
                        }
                        if ((posY + this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeH) >= this.Y_MAX_S)
                        {
                            this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeH = this.Y_MAX_S - posY;
                        }
                        BitConverter.GetBytes(posY).CopyTo(dst, OBJ_ADD_POSY);
                        break;

                    // Same computation as case 3, using Shift_Y_G and Y_MAX_G.
                    case 4:
                        if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].type_string.Trim() != "")
                        {
                            posY = Convert.ToUInt32((long) ((this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].PosY + this.Shift_Y_G) + 0x16L));
                        }
                        else
                        {
                            posY = Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].PosY + this.Shift_Y_G);
                        }
                        if ((posY + this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeH) >= this.Y_MAX_G)
                        {
                            this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeH = this.Y_MAX_G - posY;
                        }
                        BitConverter.GetBytes(posY).CopyTo(dst, OBJ_ADD_POSY);
                        break;
                }
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeW)).CopyTo(dst, OBJ_ADD_SIZEW);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeH)).CopyTo(dst, OBJ_ADD_SIZEH);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_0).CopyTo(dst, OBJ_ADD_PAR_0);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_1).CopyTo(dst, OBJ_ADD_PAR_1);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_2).CopyTo(dst, OBJ_ADD_PAR_2);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_3).CopyTo(dst, OBJ_ADD_PAR_3);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.com).CopyTo(dst, OBJ_ADD_COM);
            }
            return dst;
        }

        /// <summary>
        /// Uses the same lookup and layout as ConvertiOggettoPerMappaSuArray but keeps stored
        /// values unchanged for every keyboard type. type_string is not trimmed, PosY has no shift
        /// or label offset, and SizeH is never clamped. ConvertiOggettoPerMappaDaArray reads
        /// positions back without adjustment, so this block round-trips.
        /// </summary>
        private byte[] ConvertiOggettoPerMappaSuArray4Me(int indiceMappa, int indiceOggetto)
        {
            byte[] dst = new byte[0x44c];
            int index = -1;
            int counter = 0;
            for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien.Length; i++)
            {
                if (this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].IDMap == indiceMappa)
                {
                    if (indiceOggetto == counter)
                    {
                        index = i;
                        break;
                    }
                    counter++;
                }
            }
            if (index >= 0)
            {
                this.ConvertiStatiPerOggetto(index).CopyTo(dst, 0);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].color_type_string).CopyTo(dst, 0x410);
                Encoding.UTF8.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].type_string).CopyTo(dst, 0x414);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Type)).CopyTo(dst, OBJ_ADD_TYPE);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].PosX)).CopyTo(dst, OBJ_ADD_POSX);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].PosY)).CopyTo(dst, OBJ_ADD_POSY);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeW)).CopyTo(dst, OBJ_ADD_SIZEW);
                BitConverter.GetBytes(Convert.ToUInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].SizeH)).CopyTo(dst, OBJ_ADD_SIZEH);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_0).CopyTo(dst, OBJ_ADD_PAR_0);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_1).CopyTo(dst, OBJ_ADD_PAR_1);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_2).CopyTo(dst, OBJ_ADD_PAR_2);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.par_3).CopyTo(dst, OBJ_ADD_PAR_3);
                BitConverter.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[index].Par.com).CopyTo(dst, OBJ_ADD_COM);
            }
            return dst;
        }

        /// <summary>
        /// Returns the first object slot with Presente false, or 0 when every slot is taken, in
        /// which case the caller writes over slot 0.
        /// </summary>
        private int TrovaImmaginePerMappa()
        {
            int result = 0;
            for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien.Length; i++)
            {
                if (!this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[i].Presente)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Decodes one 1100-byte object block from ArrayMappa, the objects area of one map with
        /// object 0 at offset 0, into the next free object slot. Each decoded object sets Presente,
        /// so consecutive calls fill consecutive slots, provided PulisciStrutturaMappe has freed
        /// them first.
        /// </summary>
        private void ConvertiOggettoPerMappaDaArray(int indiceMappa, int _indiceOggetto, byte[] ArrayMappa)
        {
            byte[] dst = new byte[0x44c];
            bool notEmpty = false;
            int freeIndex = this.TrovaImmaginePerMappa();
            // An all-zero block means no object; it leaves the structures untouched and does not
            // use the free slot.
            for (int i = 0; i < 0x44c; i++)
            {
                dst[i] = ArrayMappa[(_indiceOggetto * 0x44c) + i];
                if (dst[i] != 0)
                {
                    if (!notEmpty)
                    {
                        notEmpty = true;
                    }
                }
            }
            if (notEmpty)
            {
                // Each state record is 104 bytes, starting at 104 × j, and its strings lose their
                // NUL padding. The stati array must already exist, as PulisciStrutturaMappe
                // allocates it.
                for (int j = 0; j < this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati.Length; j++)
                {
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].FileName = Encoding.ASCII.GetString(dst, 0x68 * j, 40).Replace("\0", "");
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].Stringa = Encoding.ASCII.GetString(dst, (0x68 * j) + 40, 40).Replace("\0", "");
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].img_type = BitConverter.ToUInt32(dst, (0x68 * j) + 80);
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].numeratore = BitConverter.ToUInt32(dst, ((0x68 * j) + 80) + 4);
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].denominatore = BitConverter.ToUInt32(dst, ((0x68 * j) + 80) + 8);
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].st_x = BitConverter.ToUInt32(dst, ((0x68 * j) + 80) + 12);
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].st_y = BitConverter.ToUInt32(dst, ((0x68 * j) + 80) + 16);
                    this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].stati[j].color_string = BitConverter.ToUInt32(dst, ((0x68 * j) + 80) + 20);
                }
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Presente = true;
                // The object is bound to the map being decoded, since the block itself stores no
                // map index.
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].IDMap = indiceMappa;
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].color_type_string = BitConverter.ToUInt32(dst, 0x410);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].type_string = Encoding.UTF8.GetString(dst, 0x414, 0x10).Replace("\0", "");
                // Type is kept as the decimal string of the stored number, the same form Btn_Sel
                // gives.
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Type = BitConverter.ToUInt32(dst, OBJ_ADD_TYPE).ToString();
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].PosX = BitConverter.ToUInt32(dst, OBJ_ADD_POSX);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].PosY = BitConverter.ToUInt32(dst, OBJ_ADD_POSY);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].SizeW = BitConverter.ToUInt32(dst, OBJ_ADD_SIZEW);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].SizeH = BitConverter.ToUInt32(dst, OBJ_ADD_SIZEH);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Par.par_0 = BitConverter.ToUInt32(dst, OBJ_ADD_PAR_0);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Par.par_1 = BitConverter.ToUInt32(dst, OBJ_ADD_PAR_1);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Par.par_2 = BitConverter.ToUInt32(dst, OBJ_ADD_PAR_2);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Par.par_3 = BitConverter.ToUInt32(dst, OBJ_ADD_PAR_3);
                this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[freeIndex].Par.com = BitConverter.ToUInt32(dst, OBJ_ADD_COM);
            }
        }

        /// <summary>
        /// Swaps .jpg, .gif and .bmp, in all lower or all upper case, for .bin, so "casa.jpg"
        /// becomes "casa.bin". Replace acts on every occurrence, not just the end, and mixed case
        /// such as ".Jpg" is left as is.
        /// </summary>
        private string ConvertiNomeFileinBIN(string NomeFile)
        {
            NomeFile = NomeFile.Replace(".jpg", ".bin");
            NomeFile = NomeFile.Replace(".JPG", ".bin");
            NomeFile = NomeFile.Replace(".gif", ".bin");
            NomeFile = NomeFile.Replace(".GIF", ".bin");
            NomeFile = NomeFile.Replace(".bmp", ".bin");
            return NomeFile.Replace(".BMP", ".bin");
        }

        /// <summary>
        /// Lays out one map: the image name, with its extension turned to .bin, at 0, then object i
        /// at 40 + i × 1100. These literal offsets must agree with DIM_NOME_IMG and DIM_OBJ_MAPPE,
        /// which size the buffer.
        /// </summary>
        private byte[] ConvertiMappaInArray(int IndiceMappa)
        {
            byte[] dst = new byte[DIM_NOME_IMG + (general.MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE)];
            byte[] bytes = null;
            Encoding.ASCII.GetBytes(this.ConvertiNomeFileinBIN(this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].FileName)).CopyTo(dst, 0);
            for (int i = 0; i < general.MAX_MAP_PER_OBJECTS_ALIEN; i++)
            {
                bytes = this.ConvertiOggettoPerMappaSuArray(IndiceMappa, i);
                bytes.CopyTo(dst, 40 + (i * 0x44c));
            }
            return dst;
        }

        /// <summary>
        /// Same layout as ConvertiMappaInArray, but with the image name as stored and objects from
        /// ConvertiOggettoPerMappaSuArray4Me.
        /// </summary>
        private byte[] ConvertiMappaInArray4Me(int IndiceMappa)
        {
            byte[] dst = new byte[DIM_NOME_IMG + (general.MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE)];
            byte[] bytes = null;
            Encoding.ASCII.GetBytes(this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].FileName).CopyTo(dst, 0);
            for (int i = 0; i < general.MAX_MAP_PER_OBJECTS_ALIEN; i++)
            {
                bytes = this.ConvertiOggettoPerMappaSuArray4Me(IndiceMappa, i);
                bytes.CopyTo(dst, 40 + (i * 0x44c));
            }
            return dst;
        }

        /// <summary>
        /// Reverses ConvertiMappaInArray4Me: map IndiceMappa starts at 128 + IndiceMappa ×
        /// mapLength and its objects 40 bytes later. If mapLength is 22040, map 1 starts at 22168
        /// and its objects at 22208. ArrayMappe must be long enough to cover every map read.
        /// </summary>
        private void ConvertiArrayInMappa(int IndiceMappa, byte[] ArrayMappe)
        {
            int mapLength = DIM_NOME_IMG + (general.MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE);
            byte[] dst = new byte[mapLength];
            byte[] objects = new byte[general.MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE];
            for (int i = 0; i < mapLength; i++)
            {
                dst[i] = ArrayMappe[0x80 + (IndiceMappa * mapLength) + i];
            }
            for (int j = 0; j < objects.Length; j++)
            {
                objects[j] = ArrayMappe[((0x80 + (IndiceMappa * mapLength)) + 40) + j];
            }
            this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].FileName = Encoding.ASCII.GetString(dst, 0, 40).Replace("\0", "");
            this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].Img = Encoding.ASCII.GetString(dst, 0, 40).Replace("\0", "");
            this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].IDMap = IndiceMappa;
            // A map counts as present only when its name is not blank. Img and FileName both get
            // that name.
            if (this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].FileName.Trim() != "")
            {
                this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].Presente = true;
            }
            else
            {
                this._RamGlobale.tastiere[this._Tastiera].MapAlien[IndiceMappa].Presente = false;
            }
            // Every object slot of the map is decoded; empty ones are skipped inside
            // ConvertiOggettoPerMappaDaArray.
            for (int k = 0; k < general.MAX_MAP_PER_OBJECTS_ALIEN; k++)
            {
                this.ConvertiOggettoPerMappaDaArray(IndiceMappa, k, objects);
            }
        }

        /// <summary>
        /// Replaces MapsBin with a fresh zeroed buffer, with the text header at 0 inside the first
        /// 128 bytes and map i at 128 + i × 0x5618. 0x5618 is 22040, which is 40 + 20 × 1100, so
        /// this stride matches the map length that ConvertiArrayInMappa uses only when
        /// MAX_MAP_PER_OBJECTS_ALIEN is 20. The method always returns true.
        /// </summary>
        private bool GeneralFileMaps(ref byte[] MapsBin)
        {
            MapsBin = new byte[MAX_BUFF_LEN_FILEMAPS];
            byte[] bytes = null;
            string header = "";
            string brand = "";
            string keyboardType = "";
            string version = "";
            bool result = false;
            // Picks the brand string from the MyPers flags in this order. Two of the flags give
            // the same string, and when none is set the default applies.
            if (this.MyPers.isLorvivo)
            {
                brand = "LORVIVO";
            }
            else if (this.MyPers.isBrirolix)
            {
                brand = "BRIROLIX";
            }
            else if (this.MyPers.isBrirolix2)
            {
                brand = "BRIROLIX";
            }
            else
            {
                brand = "TALMENEX";
            }
            // Keyboard type 3 gives "S" and anything else "G". The header reads like "S - database
            // mappe ver. 1.00 - <brand> -", and _AcquisisciFileMaps compares its third
            // '-'-separated part.
            if (this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 3)
            {
                keyboardType = "S";
            }
            else
            {
                keyboardType = "G";
            }
            version = "1.00";
            header = keyboardType + " - database mappe ver. " + version + " - " + brand + " -";
            Encoding.ASCII.GetBytes(header).CopyTo(MapsBin, 0);
            for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapAlien.Length; i++)
            {
                bytes = this.ConvertiMappaInArray(i);
                bytes.CopyTo(MapsBin, 0x80 + (i * 0x5618));
            }
            return (result = true);
        }

        /// <summary>
        /// Same as GeneralFileMaps but with raw values from ConvertiMappaInArray4Me and only two
        /// brand strings, the same two that _AcquisisciFileMaps accepts. This is the layout
        /// ConvertiArrayInMappa decodes.
        /// </summary>
        private bool GeneralFileMaps4Me(ref byte[] MapsBin4Me)
        {
            MapsBin4Me = new byte[MAX_BUFF_LEN_FILEMAPS];
            byte[] bytes = null;
            string header = "";
            string brand = "";
            string keyboardType = "";
            string version = "";
            bool result = false;
            if (this.MyPers.isLorvivo)
            {
                brand = "LORVIVO";
            }
            else
            {
                brand = "TALMENEX";
            }
            if (this._RamGlobale.tastiere[this._Tastiera].TipoTastiera == 3)
            {
                keyboardType = "S";
            }
            else
            {
                keyboardType = "G";
            }
            version = "1.00";
            header = keyboardType + " - database mappe ver. " + version + " - " + brand + " -";
            Encoding.ASCII.GetBytes(header).CopyTo(MapsBin4Me, 0);
            for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapAlien.Length; i++)
            {
                bytes = this.ConvertiMappaInArray4Me(i);
                bytes.CopyTo(MapsBin4Me, 0x80 + (i * 0x5618));
            }
            return (result = true);
        }

        /// <summary>
        /// Reallocates all maps and objects of the keyboard as empty: Presente false, IDs -1 so no
        /// object matches a map index from 0 up, par_0 0xffffffff and a new stati array for each
        /// object. Fields not set here, such as par_2, par_3, st_x and st_y, keep their default
        /// values.
        /// </summary>
        private void PulisciStrutturaMappe(ref general.t_prg_tastiere tast)
        {
            tast.MapAlien = new general.t_maps_ALIEN[general.MAX_MAPS_ALIEN];
            for (int i = 0; i < general.MAX_MAPS_ALIEN; i++)
            {
                tast.MapAlien[i].Presente = false;
                tast.MapAlien[i].IDSoluzione = -1;
                tast.MapAlien[i].Img = "";
                tast.MapAlien[i].IDMap = -1;
                tast.MapAlien[i].File = null;
                tast.MapAlien[i].FileName = "";
            }
            tast.MapObjectAlien = new general.t_mapobject_ALIEN[general.MAX_MAP_OBJECTS_ALIEN];
            for (int j = 0; j < general.MAX_MAP_OBJECTS_ALIEN; j++)
            {
                tast.MapObjectAlien[j].Presente = false;
                tast.MapObjectAlien[j].IDSoluzione = -1;
                tast.MapObjectAlien[j].IDMap = -1;
                tast.MapObjectAlien[j].Type = "";
                tast.MapObjectAlien[j].Panel = -1;
                tast.MapObjectAlien[j].Link = -1;
                tast.MapObjectAlien[j].PosX = 0;
                tast.MapObjectAlien[j].PosY = 0;
                tast.MapObjectAlien[j].SizeH = 0;
                tast.MapObjectAlien[j].SizeW = 0;
                tast.MapObjectAlien[j].type_string = "";
                tast.MapObjectAlien[j].color_type_string = 0;
                tast.MapObjectAlien[j].Par.par_0 = 0xffffffff;
                tast.MapObjectAlien[j].Par.par_1 = 0;
                tast.MapObjectAlien[j].Par.com = 0;
                tast.MapObjectAlien[j].stati = new general.t_stati[general.MAX_MAP_OBJECTS_ALIEN_STATUS];
                for (byte bStatus = 0; bStatus < tast.MapObjectAlien[j].stati.Length; bStatus = (byte) (bStatus + 1))
                {
                    tast.MapObjectAlien[j].stati[bStatus].File = null;
                    tast.MapObjectAlien[j].stati[bStatus].FileName = "";
                    tast.MapObjectAlien[j].stati[bStatus].Stringa = "";
                    tast.MapObjectAlien[j].stati[bStatus].img_type = 0;
                    tast.MapObjectAlien[j].stati[bStatus].numeratore = 0;
                    tast.MapObjectAlien[j].stati[bStatus].denominatore = 0;
                    tast.MapObjectAlien[j].stati[bStatus].color_string = 0;
                }
            }
        }

        /// <summary>
        /// Loads the current keyboard's maps from maps4Me.bin in Path_Save_Info. It returns false
        /// when the folder is missing, the header brand differs, or anything throws, such as a
        /// missing file or a header with fewer than three parts. The structures are cleared only
        /// once the brand matches.
        /// </summary>
        private bool _AcquisisciFileMaps()
        {
            string header = "";
            string brand = "";
            string[] parts = null;
            bool result = false;
            byte[] buffer = new byte[MAX_BUFF_LEN_FILEMAPS];
            try
            {
                if (Directory.Exists(this.Path_Save_Info))
                {
                    using (Stream stream = File.OpenRead(this.Path_Save_Info + @"\maps4Me.bin"))
                    {
                        // A single Read may return fewer bytes than asked. Whatever is not read
                        // stays zero, so missing maps and objects decode as empty.
                        stream.Read(buffer, 0, buffer.Length);
                    }
                    // The first 128 bytes are the header, with NUL padding removed before
                    // splitting.
                    header = Encoding.ASCII.GetString(buffer, 0, 0x80).Replace("\0", "");
                    if (this.MyPers.isLorvivo)
                    {
                        brand = "LORVIVO";
                    }
                    else
                    {
                        brand = "TALMENEX";
                    }
                    parts = header.Split(new char[] { '-' });
                    // The header is split on '-'. For "S - database mappe ver. 1.00 - TALMENEX -" the
                    // parts are "S ", " database mappe ver. 1.00 ", " TALMENEX " and "", so parts[2]
                    // holds the brand. A version or brand containing '-' would shift this index.
                    if (parts[2].Trim() == brand)
                    {
                        // Clearing first is needed because ConvertiOggettoPerMappaDaArray places
                        // objects in free slots, so leftover present objects would be kept and
                        // would shift where the loaded ones go.
                        this.PulisciStrutturaMappe(ref this._RamGlobale.tastiere[this._Tastiera]);
                        for (int i = 0; i < this._RamGlobale.tastiere[this._Tastiera].MapAlien.Length; i++)
                        {
                            this.ConvertiArrayInMappa(i, buffer);
                        }
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
