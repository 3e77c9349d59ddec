/*
 * Part of a map-configuration user control that localizes its toolbar, sizes the monitor area to
 * the keyboard type, and moves a map and its objects between fixed-size struct arrays and
 * PictureBox children of pbMonitor. StructMapToForm rebuilds pbMonitor's children from the arrays
 * and stores each object's map ID, global slot index and type in the control's Tag as
 * "MM#II#type". FormToStructMap parses that same Tag to write geometry back to the same slot, so
 * the two methods depend on one shared format. FindMapFree and FindObjFree return a free slot
 * index, or -1 when none can be used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class ucConfMaps_ALIEN : UserControl
    {
        /// <summary>
        /// Every label comes from the string table through CercaStringa with the same first
        /// argument and consecutive indices 115 to 141, while object-type labels come from
        /// TrovaDescrizioneOggetto keyed by type codes passed as strings. Language setup ends by
        /// resizing the monitor panel.
        /// </summary>
        private void ImpostaLingua()
        {
            tsRicevi.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 115, true);
            tsInvia.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 116, true);
            tsVaiAMappa.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 117, true);
            tsProperty.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 118, true);
            tsElimina.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 119, true);
            tsNewMap.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 120, true);
            tsImage.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 121, true);
            tsExpand.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 122, true);
            tsEliminaMenu.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 123, true);
            lblImgMap.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 124, true);
            tsAlignmentSX.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 125, true);
            tsAlignmentDX.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 126, true);
            tsAlignmentUp.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 127, true);
            tsAlignmentBottom.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 128, true);
            tsResize.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 129, true);
            ts4_3_1.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 130, true);
            ts4_3_2.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 131, true);
            ts4_3_3.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 132, true);
            ts4_3_4.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 133, true);
            ts4_3_1.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 134, true);
            ts4_3_2.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 135, true);
            ts4_3_3.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 136, true);
            ts4_3_4.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 137, true);
            tsSameH.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 138, true);
            tsSameW.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 139, true);
            tsSameH.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 140, true);
            tsSameW.ToolTipText = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 141, true);
            tsMenu.Text = TrovaDescrizioneOggetto("1");
            tsArea.Text = TrovaDescrizioneOggetto("2");
            tsZona.Text = TrovaDescrizioneOggetto("3");
            tsOut.Text = TrovaDescrizioneOggetto("4");
            tsMappa.Text = TrovaDescrizioneOggetto("5");
            tsScenario.Text = TrovaDescrizioneOggetto("7");
            tsListaGuasti.Text = TrovaDescrizioneOggetto("8");
            tsClima.Text = TrovaDescrizioneOggetto("9");
            tsResetAree.Text = TrovaDescrizioneOggetto("10");
            tsCancTelefonate.Text = TrovaDescrizioneOggetto("11");
            tsStopAllarmi.Text = TrovaDescrizioneOggetto("12");
            tsListaLogger.Text = TrovaDescrizioneOggetto("13");
            tsDataOra.Text = TrovaDescrizioneOggetto("14");
            tsBuzzer.Text = TrovaDescrizioneOggetto("15");
            RidimensionaPannelloMonitor();
            // Both branches assign visibility, so each call resets the two buttons to match
            // MyPers.isGuardal.
            if (MyPers.isGuardal)
            {
                tsDataOra.Visible = true;
                tsBuzzer.Visible = true;
            }
            else
            {
                tsDataOra.Visible = false;
                tsBuzzer.Visible = false;
            }
        }
        /// <summary>
        /// Small keyboards get the S sizes at left 175, and large keyboards get the G sizes aligned
        /// to treeMaps. Any other type leaves the geometry untouched, but the maps menu is still
        /// opened.
        /// </summary>
        public void RidimensionaPannelloMonitor()
        {
            switch (_RamGlobale.tastiere[_Tastiera].TipoTastiera)
            {
                case (byte)T_TASTIERE_TIPO_ALIEN.TastieraSmall:
                    pbMonitor.Height = YSIZE_S;
                    pbMonitor.Width = XSIZE_S;
                    pbMonitor.Top = treeMaps.Top;
                    pbMonitor.Left = 175;
                    break;
                case (byte)T_TASTIERE_TIPO_ALIEN.TastieraGrande:
                    pbMonitor.Height = YSIZE_G;
                    pbMonitor.Width = XSIZE_G;
                    pbMonitor.Top = treeMaps.Top;
                    pbMonitor.Left = treeMaps.Left;
                    break;
            }
            GestisciAperturaMenuSX((int)RCRControl.MENU_MAPPE);
        }

        /// <summary>
        /// Two passes. The first starts dummy at -1, so it holds count minus one, and refuses once
        /// a 20th object on currentMaps is found: 19 existing objects end at 18 and pass, while 20
        /// reach 19 and return -1. The second pass returns the first unused slot in the whole
        /// array, whatever map it last held, so slot indices are global.
        /// </summary>
        private int FindObjFree(general.t_mapobject_ALIEN[] MapObject, int currentMaps)
        {
            int i;
            int dummy = -1;

            for (i = 0; i < general.MAX_MAP_OBJECTS_ALIEN; i++)
            {
                // This counts every present slot whose IDMap matches.
                if (MapObject[i].Presente && MapObject[i].IDMap == currentMaps)
                    dummy++;
                // The check is inside the loop, so scanning stops as soon as the limit is crossed.
                if (dummy > 18)
                {
                    return (-1);
                }
            }
            dummy = -1;
            for (int y = 0; y < general.MAX_MAP_OBJECTS_ALIEN; y++)
            {
                if (!MapObject[y].Presente)
                    return (y);
            }

            return (dummy); //none free    
        }
        /// <summary>
        /// Returns the first index whose Presente is false, or -1 when all MAX_MAPS_ALIEN slots are
        /// in use.
        /// </summary>
        private int FindMapFree(general.t_maps_ALIEN[] Maps)
        {
            int i;
            int dummy;

            dummy = -1; // default, none free
            for (i = 0; i < general.MAX_MAPS_ALIEN; i++)
            {
                if (!Maps[i].Presente)
                    return (i);
            }
            return (dummy); //none free    
        }
        /// <summary>
        /// The background depends on the map data. An empty Img or a null File shows pcbImageSD.
        /// File bytes that fail to decode, whether by exception or by a null result, show
        /// pcbNoImage. In both fallback cases txtImgMap is cleared, so a later FormToStructMap
        /// writes an empty image name.
        /// </summary>
        private void StructMapToForm(general.t_maps_ALIEN Mappa, general.t_mapobject_ALIEN[] MapObject)
        {
            int i;
            
            pbMonitor.Controls.Clear();
            if (Mappa.Img != "")
            {
                if (Mappa.File != null)
                {
                    Image img = null;
                    try
                    {
                        img = general.byteArrayToImage(Mappa.File);
                    }
                    catch (Exception) { };
                    if (img != null)
                    {
                        CaricaImmagineSuPB(img, true);
                        txtImgMap.Tag = Mappa.Img;
                        txtImgMap.Text = Mappa.Img;
                    }
                    else
                    {
                        CaricaImmagineSuPB(pcbNoImage.Image, false);
                        txtImgMap.Tag = "";
                        txtImgMap.Text = "";
                    }
                    GC.Collect(); // forza il Garbage Collector                    
                }
                else
                {
                    CaricaImmagineSuPB(pcbImageSD.Image, false);
                    txtImgMap.Tag = "";
                    txtImgMap.Text = "";
                }
            }
            else
            {
                CaricaImmagineSuPB(pcbImageSD.Image, false);
                txtImgMap.Tag = "";
                txtImgMap.Text = "";
            }
            // Controls.Clear removed the previous ResizeControl, so a new hidden one is added each
            // time a map is shown.
            resizeControl1 = null;
            resizeControl1 = new Talmenex_ResizeControl.ResizeControl();
            resizeControl1.Visible = false;
            pbMonitor.Controls.Add(resizeControl1);
            // The caption shows the map ID plus one, so IDMap 0 is displayed as 1.
            grbInfoMap.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + (Mappa.IDMap + 1);
            for (i = 0; i < general.MAX_MAP_OBJECTS_ALIEN; i++)
            {
                if (MapObject[i].Presente && MapObject[i].IDMap == Mappa.IDMap)
                {
                    PictureBox crl = new PictureBox();
                    // For IDMap 3, slot 7 and Type "14" the tag is "03#07#14". The index i is the
                    // global MapObject slot, not the object's position within the map, so
                    // FormToStructMap writes back to this exact slot.
                    crl.Tag = Mappa.IDMap.ToString("00") + "#" + i.ToString("00") + "#" + MapObject[i].Type;
                    crl.Name = Mappa.IDMap.ToString("00") + "#" + i.ToString("00") + "#" + MapObject[i].Type;
                    crl.MouseEnter += MostraToolTip;
                    crl.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The state-9 image is assigned before geometry and click handlers are set.
                    crl.Image = this.TrovaImmagineDefault(MapObject[i]);
                    StructMapObjectToForm(MapObject[i], ref crl);
                    crl.Parent = pbMonitor;
                    pbMonitor.Controls.Add(crl);
                }
            }
        }

        /// <summary>
        /// Returns null when state 9 has no bytes. There is no try/catch here, so any exception
        /// from general.byteArrayToImage reaches StructMapToForm's loop.
        /// </summary>
        private Image TrovaImmagineDefault(general.t_mapobject_ALIEN MapObj)
        {
            Image dummy = null;
            if (MapObj.stati[9].File != null)
                dummy = general.byteArrayToImage(MapObj.stati[9].File);
            return dummy;
        }
        /// <summary>
        /// Type "14" objects get the MoveObj click handler and all others get ResizeObj.
        /// Convert.ToByte throws if Type is not a number from 0 to 255.
        /// </summary>
        private void StructMapObjectToForm(general.t_mapobject_ALIEN MapObj, ref PictureBox MyPb)
        {
            MyPb.Left = Convert.ToInt32(MapObj.PosX);
            MyPb.Top = Convert.ToInt32(MapObj.PosY);
            MyPb.Width = Convert.ToInt32(MapObj.SizeW);
            MyPb.Height = Convert.ToInt32(MapObj.SizeH);
            MyPb.ContextMenuStrip = contextMenuStrip1;
            if (Convert.ToByte(MapObj.Type) == 14)
                MyPb.Click += MoveObj;
            else
                MyPb.Click += ResizeObj;
        }
        /// <summary>
        /// The image name goes into both Img and FileName. Each PictureBox child marks its slot
        /// present and copies its type, map ID and geometry back. Slots without a control are never
        /// touched here, so Presente is never set to false by this method.
        /// </summary>
        public void FormToStructMap(ref general.t_maps_ALIEN Mappa, ref general.t_mapobject_ALIEN[] MapObject)
        {
            int i;
            if (txtImgMap.Tag != null)
            {
                Mappa.Img = txtImgMap.Tag.ToString();
                Mappa.FileName = txtImgMap.Tag.ToString();
            }
            if (pbMonitor.Controls.Count > 0)
            {
                foreach (System.Windows.Forms.Control data1 in pbMonitor.Controls)
                {
                    if (data1 is PictureBox)
                    {
                        PictureBox data = (PictureBox)data1;

                        // Index 0 is the map ID, 1 is the slot and 2 is the type, matching the
                        // format built in StructMapToForm.
                        string[] TipoTag = data.Tag.ToString().Split('#');
                        i = Convert.ToInt32(TipoTag[1]);

                        MapObject[i].Presente = true;
                        MapObject[i].Type = TipoTag[2];
                        // Geometry is copied before IDMap is assigned from the tag.
                        this.FormToStructMapObj(ref MapObject[i], data);
                        MapObject[i].IDMap = Convert.ToInt32(TipoTag[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Negative position or size is clamped on the control itself, so the form also shows the
        /// clamp, because Convert.ToUInt32 throws OverflowException on negative values.
        /// </summary>
        public void FormToStructMapObj(ref general.t_mapobject_ALIEN MapObj, PictureBox crl)
        {
            if (crl.Left < 0)
                crl.Left = 0;
            if (crl.Top < 0)
                crl.Top = 0;
            if (crl.Height < 0)
                crl.Height = 0;
            if (crl.Width < 0)
                crl.Width = 0;
            MapObj.PosX = Convert.ToUInt32(crl.Left);
            MapObj.PosY = Convert.ToUInt32(crl.Top);
            MapObj.SizeH = Convert.ToUInt32(crl.Height);
            MapObj.SizeW = Convert.ToUInt32(crl.Width);
        }

        public void ScalaGrendezza(ref UInt32 valore, int rappNumeratore, int rappDenominatore)
        {
            // Casting to Int64 before multiplying keeps large values from overflowing 32 bits.
            // Integer division truncates: 641 * 3 / 4 is 1923 / 4, which gives 480. A zero
            // denominator throws DivideByZeroException, and a negative ratio makes
            // Convert.ToUInt32 throw OverflowException.
            valore =Convert.ToUInt32( ( (Int64)valore * rappNumeratore / rappDenominatore));
        }
    }
}
