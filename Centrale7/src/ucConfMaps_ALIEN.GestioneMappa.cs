/*
 * Editing logic for the touch-keyboard map editor. The maps and their objects live in
 * _RamGlobale.tastiere[_Tastiera].MapAlien and MapObjectAlien, and pbMonitor shows the map at
 * index CurrentMaps as PictureBox controls whose Tag holds map and object numbers separated by
 * '#'. CurrentMaps changes when a new map is created, a tree node is selected or a map link is
 * followed; each time, FormToStruct first writes the shown map back into the arrays, then
 * StructMapToForm rebuilds the canvas for the new index. CurrentMaps -1 means no map is open. A
 * mouse drag on the canvas fills ControlliSelezionati, and the alignment and size buttons copy
 * position or size onto those controls from the control named in SelectedObj, which ResizeObj and
 * MoveObj set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.Security.Principal;
using System.Linq.Expressions;


namespace Centrale7
{
	/// <summary>
	///This is a control class to set plane and  things
	/// </summary>	
	public partial class ucConfMaps_ALIEN : System.Windows.Forms.UserControl
	{
        #region "Funzioni di Determinazione Mappa"
        /// <summary>
        /// Restituisce True se la mappa visualizzata è l'ultima disponibile
        /// </summary>
        /// <returns>Return True if is Last Map</returns>
        public bool IsLast()
		{
			// With a map open, the scan stops at the first slot whose Presente is false, and the
			// current map is last only when it sits right before that slot. For example, with
			// slots 0 to 2 present and slot 3 empty, CurrentMaps 2 gives true and CurrentMaps 1
			// gives false.
			if(CurrentMaps >= 0)
			{

				for(int i=0; i<general.MAX_MAPS_ALIEN; i++)
				{
					if(_RamGlobale.tastiere[_Tastiera].MapAlien[i].Presente == false)
					{
						if(CurrentMaps == i-1)
							return true;
						else
							return false;
					}
				}
			}
			// Reached when no map is open or when no absent slot was found. Then only the final
			// slot, MAX_MAPS_ALIEN-1, counts as last, so with CurrentMaps -1 the result is false
			// whenever MAX_MAPS_ALIEN is at least 1.
			if(CurrentMaps == general.MAX_MAPS_ALIEN-1)
				return true;
			else
				return false;
		}

        #endregion

        #region "Gestione Dati Mappa"
        /// <summary>
        /// Aggiorna la struttura dati con quanto immesso su tutte le mappe in configurazione
        /// </summary>
        public void FormToStructAll()
		{
			// With a map open, only that map is written back. A CurrentMaps below zero instead
			// writes back every slot whose Presente is set, each through FormToStructMap together
			// with the shared object array.
			if(CurrentMaps >= 0)
			{
				if(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
				{
					this.FormToStructMap(ref _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
				}
			}
			else
			{
				for(int j=0; j<general.MAX_MAPS_ALIEN; j++)
				{
					if(_RamGlobale.tastiere[_Tastiera].MapAlien[j].Presente)
					{
						this.FormToStructMap(ref _RamGlobale.tastiere[_Tastiera].MapAlien[j], ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
					}
				}
			}
		}
		/// <summary>
		/// Aggiorna la Struttura dati con i dati relativi Alla Mappa di Default attiva
		/// </summary>
		public void FormToStruct()
		{
			// The catch resets CurrentMaps to 0 on any exception, for instance an index outside
			// MapAlien, so later calls start again from the first slot.
			try
			{
                    if (CurrentMaps >= 0)
                    {
                        // Absent slots are skipped, so nothing from the canvas is written into a
                        // slot that is not marked as present.
                        if (_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
                        {
                            this.FormToStructMap(ref _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                        }
                    }
                
				
			}
			catch
			{ CurrentMaps = 0; }
		}

        #endregion

        #region "Trova Immagini e Finestre"
        /// <summary>
        /// Restituisce, se c'è, una immagine a basso danno, senza deallocazione di memoria
        /// </summary>
        /// <param name="mapobject"></param>
        /// <returns></returns>
        private System.Drawing.Image TrovaImmaginePerMappa(general.t_mapobject_ALIEN mapobject)
        {
            // Only the tenth state (index 9) is read. When its File is null the result stays null,
            // and an exception from byteArrayToImage is not caught here but reaches the caller.
            System.Drawing.Image myimg = null;
            if (mapobject.stati[9].File != null)
                myimg = general.byteArrayToImage(mapobject.stati[9].File);
            return myimg;
        }
        #endregion

        #region "Gestione Property Oggetti"
        /// <summary>
        /// Opens the property dialog for the right-clicked object: contextMenuStrip1.Tag holds that
        /// object's tag, and it is compared with the Tag of each PictureBox on the canvas to find
        /// the matching control.
        /// </summary>
        private void tsProperty_Click(object sender, System.EventArgs e)
		{
			if(pbMonitor.Controls.Count>0)
			{
				for(int j=0; j<pbMonitor.Controls.Count; j++)
				{
					Control ctl = (Control)pbMonitor.Controls[j];
					if(ctl is PictureBox )
					{
						// An empty menu tag means no object was targeted, so no control can match.
						if(contextMenuStrip1.Tag.ToString() != "")
						{
							if(contextMenuStrip1.Tag.ToString() == ctl.Tag.ToString())
							{
								// The tag is split on '#'. The first part is the map number and
								// the second the index into MapObjectAlien, so a tag beginning
								// "01#12#" gives map 1 and object 12.
								string[] arrtag = contextMenuStrip1.Tag.ToString().Split('#');
								int Indice = Convert.ToInt32(arrtag[1]);
								int NomeMappa = Convert.ToInt32(arrtag[0]);
								// The PictureBox's current state is copied into the object's
								// struct before the dialog opens. The dialog receives _RamGlobale
								// by reference and the same index, so it starts from what is on
								// screen.
								this.FormToStructMapObj(ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice],(PictureBox)ctl);

                                resizeControl1.Visible = false;
                                frmPropertyObject_ALIEN mymodule = new frmPropertyObject_ALIEN(ref _RamGlobale, _DatiGlobali, _Tastiera, Indice,
                                    _Cliente,this.TrovaDescrizioneOggetto(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice].Type));
                                DialogResult dr = mymodule.ShowDialog();
								// Any result other than Cancel reloads the picture and the
								// control's properties from the edited struct. The tree is rebuilt
								// only when it is visible, so its labels follow the new data.
								if(dr != DialogResult.Cancel)
								{
									PictureBox mypb = (PictureBox)ctl;
									mypb.Image = this.TrovaImmagineDefault(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice]);
									this.StructMapObjectToForm(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice], ref mypb);
									if(treeMaps.Visible)
										creaTree();
								}
								// Only the first matching control is handled.
								break;
							}
						}
					}
				}
			}
		}
        #endregion

        #region "Gestione Apertura / Chiusura Mappe"
        /// <summary>
        /// Gestisce la creazione di una nuova mappa
        /// </summary>
        private void tsNewMap_Click(object sender, System.EventArgs e)
        {
            // A negative slot from FindMapFree means no slot can be used, and then only message
            // 142 is shown.
            int MapFree = FindMapFree(_RamGlobale.tastiere[_Tastiera].MapAlien);
            if (MapFree >= 0)
            {
                // The shown map is saved before CurrentMaps changes, because FormToStruct writes
                // to the slot that CurrentMaps names. Swapping the two steps would write the old
                // canvas into the new slot.
                FormToStruct();
                toolStrip2.Enabled = true;
                CurrentMaps = MapFree;

                tsImage.Enabled = true;
                // A slot that is not yet present is set up as a blank map with the placeholder
                // image and marked present. A slot already present is simply loaded with
                // StructMapToForm.
                if (!_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
                {
                    pbMonitor.Controls.Clear();
                    CaricaImmagineSuPB(pcbNoImage.Image, true);
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente = true;
                    // IDMap records the slot number, while the caption counts from one, so slot 0
                    // is captioned with 1.
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].IDMap = CurrentMaps;
                    grbInfoMap.Text = myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 112, true) + (CurrentMaps+1).ToString();
                    txtImgMap.Text = "";
                    txtImgMap.Tag = "";
                    grbInfoMap.Visible = true;
                    // Controls.Clear above also removed resizeControl1, so it is added back to the
                    // emptied canvas.
                    pbMonitor.Controls.Add(resizeControl1);
                }
                else
                    StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                if (treeMaps.Visible)
                    creaTree();
            }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 142, true));
        }
        #endregion

        #region "Impostazione Immagine Su Oggetti di Tipo Testo, Num e num Evoluto"
        public void impostaImgAltriTipi(string Tipo, ref PictureBox Mypb, general.t_mapobject_ALIEN MapObject)
        {
            // Only state 0 supplies the picture. With no file the PictureBox keeps its current
            // image. A file that fails to decode is ignored, and the placeholder from pcbNoImage
            // is shown instead.
            if ((MapObject.stati[0].File != null))
            {
                System.Drawing.Image myimg = null;
                try
                {
                    myimg = general.byteArrayToImage(MapObject.stati[0].File);
                }
                catch (Exception)
                { }
                if (myimg != null)
                    Mypb.Image = myimg;
                else
                    Mypb.Image = pcbNoImage.Image;
            }
        }
        #endregion

        #region "Gestione Puntatori Mappa"
        /// <summary>
        /// Gestisce l'evento di Click sul menu di Atri a cui è stato Associato un Puntatore di Tipo Mappa
        /// </summary>
        private void tsVaiAMappa_Click(object sender, System.EventArgs e)
        {
            // Follows the map link of the right-clicked object. Its control is found by comparing
            // contextMenuStrip1.Tag with each PictureBox's Tag, then the object and the current
            // map are saved, and the display switches to the map number stored in Par.par_0. Any
            // exception, such as a target number outside MapAlien, is swallowed by the empty
            // catch.
            try
            {
                if (pbMonitor.Controls.Count > 0)
                {
                    foreach (Control myc in pbMonitor.Controls)
                    {
                        if (myc is PictureBox)
                        {
                            if (contextMenuStrip1.Tag.ToString() != "")
                            {
                                if (contextMenuStrip1.Tag.ToString() == myc.Tag.ToString())
                                {
                                    char[] sep = new char[1] { Convert.ToChar("#") };
                                    string[] arrtag = contextMenuStrip1.Tag.ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries);
                                    int Indice = Convert.ToInt32(arrtag[1]);
                                    int NomeMappa = Convert.ToInt32(arrtag[0]);
                                    this.FormToStructMapObj(ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice], (PictureBox)myc);
                                    // The whole current map is saved as well, since the canvas may
                                    // be replaced below.
                                    FormToStruct();
                                    // No jump happens when the object's Link already equals the
                                    // current map.
                                    if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice].Link != CurrentMaps)
                                    {
                                        // The target number is taken from par_0, not from Link,
                                        // and a value of -1 there is treated as map 0.
                                        int MappaDest = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice].Par.par_0);
                                        if (MappaDest == -1)
                                            MappaDest = 0;
                                        // The screen is reloaded only if the target slot holds a
                                        // map. Otherwise CurrentMaps and the display stay
                                        // as they were.
                                        if (_RamGlobale.tastiere[_Tastiera].MapAlien[MappaDest].Presente)
                                        {
                                            CurrentMaps = MappaDest;
                                            pbMonitor.Controls.Clear();
                                            StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                                            // A map's own tree node carries the two-digit map
                                            // number followed by "#-1#99", so map 3 is "03#-1#99".
                                            // That node is selected to keep the tree in step with
                                            // the newly shown map.
                                            if (CurrentMaps >= 0)
                                            {
                                                foreach (TreeNode tn in treeMaps.Nodes)
                                                {
                                                    if (tn.Tag.ToString() == CurrentMaps.ToString("00") + "#-1#99")
                                                    {
                                                        treeMaps.SelectedNode = tn;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Returning ends the search at the first matching control,
                                    // whether or not a jump happened.
                                    return;
                                }
                            }
                        }
                    }
                }

            }
            catch
            { }
        }
        #endregion

        #region "Gestione Tree Mappe"
        /// <summary>
        /// Intercetta la selezione di un nodo del tree
        /// </summary>
        private void treeMaps_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The shown map is saved before the selection changes CurrentMaps. Node tags have
            // three '#' parts: map number, object index, and a kind code in which 99 marks a map
            // node with object index -1. For example, "02#15#3" points at object 15 on map 2, and
            // "02#-1#99" is map 2 itself.
            FormToStruct();
            System.Windows.Forms.TreeNode treenode = e.Node;
            char[] sep = new char[1] { Convert.ToChar("#") };
            string[] m;
            int LivelloOriginale = 0;
            int CurrentMapsOriginale = 0;
            int GenusOriginale = 0;
            // CurrentNode holds the tag of the object node highlighted last. Its highlight is
            // removed now, while the old controls are still on the canvas and before they are
            // cleared below.
            if (CurrentNode != "")
            {
                m = CurrentNode.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                LivelloOriginale = Convert.ToInt32(m[1]);
                CurrentMapsOriginale = Convert.ToInt32(m[0]);
                GenusOriginale = Convert.ToInt32(m[2]);
                if (GenusOriginale != 99)
                {
                    trovaMapObgect(CurrentMapsOriginale, LivelloOriginale, false);
                }
            }

            m = treenode.Tag.ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries);
            LivelloOriginale = Convert.ToInt32(m[1]);
            CurrentMapsOriginale = Convert.ToInt32(m[0]);
            GenusOriginale = Convert.ToInt32(m[2]);
            // A map number of -1 falls back to slot 0.
            CurrentMaps = CurrentMapsOriginale;
            if (CurrentMaps == -1)
                CurrentMaps = 0;
            // The canvas is rebuilt only for a present slot. Otherwise the previous controls stay
            // shown even though CurrentMaps already names the new slot.
            if (_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente)
            {
                pbMonitor.Controls.Clear();
                StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
            }
            // Only object nodes become CurrentNode and get highlighted. Selecting a map node
            // leaves CurrentNode at the previous object tag.
            if (GenusOriginale != 99)
            {


                CurrentNode = treenode.Tag.ToString();
                trovaMapObgect(CurrentMapsOriginale, LivelloOriginale, true);
            }
        }
        /// <summary>
        /// Sottopgrogramma per individuare l'oggetto associato al nodo dell'albero
        /// </summary>
        /// <param name="indexMap">indice mappa</param>
        /// <param name="index">indice dell'oggetto</param>
        /// <param name="select">selezionato true false</param>
        private void trovaMapObgect(int indexMap, int index, bool select)
        {
            // Highlights or clears one object on the canvas. Each PictureBox's tag is parsed with
            // the map number first and the object index second, and both must equal the arguments.
            // The first match gets a DodgerBlue background with a single border when select is
            // true, or a transparent background with no border otherwise. With no match the canvas
            // is left as it is.
            if (pbMonitor.Controls.Count > 0)
            {
                foreach (Control myctrl in pbMonitor.Controls)
                {
                    if (myctrl is PictureBox)
                    {
                        char[] sep = new char[1] { Convert.ToChar("#") };
                        string[] arrtag = myctrl.Tag.ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries);
                        int Indice = Convert.ToInt32(arrtag[1]);
                        int NomeMappa = Convert.ToInt32(arrtag[0]);
                        if ((Indice == index) && (indexMap == NomeMappa))
                        {
                            PictureBox mypb = (PictureBox)myctrl;
                            if (select)
                            {
                                mypb.BackColor = Color.DodgerBlue;
                                mypb.BorderStyle = BorderStyle.FixedSingle;

                            }
                            else
                            {
                                mypb.BackColor = Color.Transparent;
                                mypb.BorderStyle = BorderStyle.None;
                            }
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region "Esclude Mappa Visualizzata"
        /// <summary>
        /// Gestisce l'evento di eliminazione della mappa attiva
        /// </summary>
        private void txEliminaMenu_Click(object sender, System.EventArgs e)
        {
            // With no map open (CurrentMaps below zero) the click does nothing. Deletion is
            // allowed only for the map that IsLast reports as last.
            if (CurrentMaps >= 0)
            {
                if (IsLast() == true)
                {
                    // The map slot is emptied: Presente is cleared, the image name and file are
                    // removed, and IDSoluzione is set to -1.
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Presente = false;
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].Img = "";
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].FileName = "";
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].IDSoluzione = -1;
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].FileName = "";
                    _RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps].File = null;
                    // Each present object whose IDMap is this map is released. Presente becomes
                    // false, Type "-1" and IDMap -1, and the file and file name of state 0 are
                    // cleared, so the entry reads as absent from then on.
                    for (int y = 0; y < general.MAX_MAP_OBJECTS_ALIEN; y++)
                    {
                        if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[y].Presente)
                        {
                            if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[y].IDMap == CurrentMaps)
                            {
                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[y].Presente = false;
                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[y].Type = "-1";
                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[y].IDMap = -1;
                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[y].stati[0].File = null;
                                _RamGlobale.tastiere[_Tastiera].MapObjectAlien[y].stati[0].FileName = "";
                            }
                        }
                    }
                    pbMonitor.Controls.Clear();
                    // Deleting map 0 leaves no map open. CurrentMaps -1 is the value that
                    // FormToStruct, FormToStructAll and IsLast treat as no map, and the toolbar
                    // and the info box are turned off. Otherwise the previous slot is loaded and
                    // shown.
                    if (CurrentMaps == 0)
                    {
                        toolStrip2.Enabled = false;
                        CurrentMaps = -1;
                        pbMonitor.Image = null;
                        grbInfoMap.Visible = false;
                    }
                    else
                    {
                        CurrentMaps--;
                        StructMapToForm(_RamGlobale.tastiere[_Tastiera].MapAlien[CurrentMaps], _RamGlobale.tastiere[_Tastiera].MapObjectAlien);
                    }
                    // The tree is rebuilt and its last top-level node selected.
                    creaTree();
                    if (treeMaps.Nodes.Count > 0)
                        treeMaps.SelectedNode = treeMaps.Nodes[treeMaps.Nodes.Count - 1];
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 143, true)); // Per eliminare la mappa corrente, bisogna preventivamente eliminare le mappe successive
            }
        }
        #endregion

        #region Selezione Oggetti su maschera
        /// <summary>
        /// One entry per canvas control, filled by pnlMap_MouseUp. Nome receives the control's Tag
        /// string, and Tipo is "OBJ" for a PictureBox. Entries left at their default have a null
        /// Nome, and the alignment and size handlers skip them.
        /// </summary>
        struct CtrSelezionati
        {
            public string Nome;
            public string Tipo;
        }

        /// <summary>
        /// Intercetta una pressione del tasto sinistro del mouse sul monitor
        /// </summary>
        private void pnlMap_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the left button starts a rubber-band drag. The start point is kept in screen
            // coordinates because ControlPaint.DrawReversibleFrame draws in screen coordinates.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                isDrag = true;
            }
            else
            {
                isDrag = false;
            }
            Control ctrl = (Control)sender;
            startPoint = ctrl.PointToScreen(new Point(e.X, e.Y));
        }
        /// <summary>
        /// Gestisce lo spostamento del mouse quando questo (sul monitor) è in stato di drag
        /// </summary>
        private void pnlMap_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Each move first draws the previous frame again, which erases it since the frame
                // is reversible, and then draws the frame up to the new mouse position. Width and
                // height become negative when dragging up or left, which MyIntersectsWith handles.
                // Exceptions here are ignored.
                if (isDrag)
                {
                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor,
                        FrameStyle.Dashed);

                    Point movePoint = ((Control)sender).PointToScreen(new Point(e.X, e.Y));

                    int width = movePoint.X - startPoint.X;

                    int height = movePoint.Y - startPoint.Y;

                    theRectangle =
                        new Rectangle(startPoint.X, startPoint.Y, width, height);

                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor,
                        FrameStyle.Dashed);
                }
            }
            catch (System.Exception) { }
        }
        /// <summary>
        /// Gestisce il rilascio del tasto sinistro del mouse al termine di un evento di drag,
        /// e delimita sul monitor l'area di lavoro per l'insieme di oggetti in essa contenuti
        /// </summary>
        private void pnlMap_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // On release the last rubber-band frame is erased, and every canvas control except the
            // ResizeControl is tested against it. Each hit gets its own dashed frame, enlarged by
            // fixed margins, and is recorded in ControlliSelezionati. Any exception is shown in a
            // message box.
            try
            {
                bool flagAlmeno1Sel = false;
                int XControllo = 0;
                int YControllo = 0;
                int NumSelezioni = 0;
                isDrag = false;
                ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor,
                    FrameStyle.Dashed);
                // The array has one entry per canvas control, so index i matches
                // pbMonitor.Controls[i]. Each new drag replaces the previous selection.
                ControlliSelezionati = new CtrSelezionati[pbMonitor.Controls.Count];
                Rectangle rct;
                for (int i = 0; i < pbMonitor.Controls.Count; i++)
                {
                    if (!(pbMonitor.Controls[i] is Talmenex_ResizeControl.ResizeControl))
                    {
                        rct = pbMonitor.Controls[i].RectangleToScreen(pbMonitor.Controls[i].ClientRectangle);
                        if (MyIntersectsWith(rct, theRectangle))
                        {
                            XControllo = pbMonitor.Controls[i].Location.X + TrovaOffsetX(this.pbMonitor) - 2;
                            YControllo = pbMonitor.Controls[i].Location.Y + TrovaOffsetY(this.pbMonitor) + 27;
                            CtrlSel = new Rectangle(XControllo,
                                                       YControllo,
                                                        pbMonitor.Controls[i].Size.Width + 17,
                                                        pbMonitor.Controls[i].Size.Height + 10);
                            ControlPaint.DrawReversibleFrame(CtrlSel, this.BackColor, FrameStyle.Dashed);
                            flagAlmeno1Sel = true;
                            if (pbMonitor.Controls[i] is PictureBox)
                                ControlliSelezionati[i].Tipo = "OBJ";

                            ControlliSelezionati[i].Nome = pbMonitor.Controls[i].Tag.ToString();
                            NumSelezioni++;

                        }
                    }
                }
                // With no hit, the control is repainted instead.
                if (!flagAlmeno1Sel)
                    this.Refresh();
                // The rectangle is reset so that the first erase draw of the next drag does not
                // paint this old frame again.
                theRectangle = new Rectangle(0, 0, 0, 0);
                // The alignment and size buttons are enabled only when at least one control was
                // selected. clearSelection disables the same set.
                tsAlignmentSX.Enabled = NumSelezioni > 0;
                tsAlignmentDX.Enabled = NumSelezioni > 0;
                tsAlignmentUp.Enabled = NumSelezioni > 0;
                tsAlignmentBottom.Enabled = NumSelezioni > 0;
                tsResize.Enabled = NumSelezioni > 0;
                ts4_3_1.Enabled = NumSelezioni > 0;
                ts4_3_2.Enabled = NumSelezioni > 0;
                ts4_3_3.Enabled = NumSelezioni > 0;
                ts4_3_4.Enabled = NumSelezioni > 0;
                tsSameH.Enabled = NumSelezioni > 0;
                tsSameW.Enabled = NumSelezioni > 0;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Verifica se l'elemento di un boundingbox di un controllo è interno 
        /// all'area attiva
        /// </summary>
        /// <param name="controlRect">Risctangolo del Controllo</param>
        /// <param name="theRect">Risctangolo area di lavoro</param>
        /// <returns>True=elemento interno all'area di lavoro,false=esemento esterno all'area di lavoro</returns>
        private bool MyIntersectsWith(Rectangle controlRect, Rectangle theRect)
        {
            // Dragging left or upward gives a negative width or height, which IntersectsWith does
            // not test as a normal area, so the rectangle is first turned into one with positive
            // size. Example: from (300,200) dragged to (100,250) gives width -200 and height 50,
            // which becomes X 100, Y 200, W 200, H 50.
            if (theRect.Width < 0 || theRect.Height < 0)
            {
                Rectangle tempRect = new Rectangle();
                if (theRect.Width < 0 && theRect.Height > 0)
                {
                    tempRect.Width = theRect.Width * (-1);
                    tempRect.Height = theRect.Height;
                    tempRect.X = theRect.X + theRect.Width;
                    tempRect.Y = theRect.Y;
                }
                else
                    if (theRect.Width > 0 && theRect.Height < 0)
                    {
                        tempRect.Width = theRect.Width;
                        tempRect.Height = theRect.Height * (-1);
                        tempRect.X = theRect.X;
                        tempRect.Y = theRect.Y + theRect.Height;
                    }
                    else
                        if (theRect.Width < 0 && theRect.Height < 0)
                        {
                            // When both are negative, the origin moves to the opposite corner on
                            // both axes.
                            tempRect.Width = theRect.Width * (-1);
                            tempRect.Height = theRect.Height * (-1);
                            tempRect.X = theRect.X + theRect.Width;
                            tempRect.Y = theRect.Y + theRect.Height;
                        }
                return controlRect.IntersectsWith(tempRect);
            }
            else
                return controlRect.IntersectsWith(theRectangle);
        }
        /// <summary>
        /// Calcola la grandezza dello spostamento in x rispetto all'origine dell'elemento
        /// </summary>
        /// <param name="Obj">Oggetto</param>
        private int TrovaOffsetX(System.Windows.Forms.Control Obj)
        {
            // Sums Left of the control and of all its ancestors. The loop climbs Parent until it
            // reaches null, where reading Left throws and the catch returns the sum. For example,
            // pbMonitor at Left 10 inside a panel at Left 5 on a form at Left 100 gives 115.
            System.Windows.Forms.Control temp;
            int offsetX;
            offsetX = 0;
            offsetX += Obj.Left;
            temp = Obj;
            try
            {
                while (true)
                {
                    temp = temp.Parent;
                    offsetX += temp.Left;
                }
            }
            catch
            {
                return offsetX;
            }
        }
        /// <summary>
        /// Calcola la grandezza dello spostamento in y rispetto all'origine dell'elemento
        /// </summary>
        /// <param name="Obj">Oggetto</param>
        private int TrovaOffsetY(System.Windows.Forms.Control Obj)
        {
            // Same parent walk as TrovaOffsetX, summing Top instead of Left.
            System.Windows.Forms.Control temp;
            int offsetY;
            offsetY = 0;
            offsetY += Obj.Top;
            temp = Obj;
            try
            {
                while (true)
                {
                    temp = temp.Parent;
                    offsetY += temp.Top;
                }
            }
            catch
            {
                return offsetY;
            }
        }
        /// <summary>
        /// Gestisce l'allineamento sulla coordinata di sinistra per gli elementi selezionati
        /// </summary>
        private void tsAlignmentSX_Click(object sender, System.EventArgs e)
        {
            // The reference is the control named by SelectedObj, set by ResizeObj or MoveObj. Each
            // selected entry is looked up by Nome among pbMonitor's direct children, and a
            // PictureBox entry tagged "OBJ" or a Button entry tagged "LNK" takes the reference's
            // Left. If SelectedObj names no child, indexing [0] throws and the catch shows the
            // message.
            System.Windows.Forms.Control ctrlOriginal = null;
            try
            {
                string Nome = "";
                if (this.SelectedObj != "")
                {
                    Nome = this.SelectedObj;
                    if (Nome != "")
                    {
                        Control ctr = pbMonitor.Controls.Find(Nome, false)[0];
                        if (ctr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control ctr1 in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((ctr1 is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") ||
                                             ((ctr1 is Button) && ControlliSelezionati[i].Tipo == "LNK"))
                                            ctrlOriginal = ctr1;
                                    }
                                    if (ctrlOriginal != null)
                                    {
                                        ctrlOriginal.Left = ctr.Left;
                                    }
                                }
                            }
                        }
                    }
                }
                this.pbMonitor.Refresh();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gestisce l'allineamento sulla coordinata superiore per gli elementi selezionati
        /// </summary>
        private void tsAlignmentUp_Click(object sender, System.EventArgs e)
        {
            // Same lookup as tsAlignmentSX, copying Top from the reference control.
            System.Windows.Forms.Control ctrlOriginal = null;
            try
            {
                string Nome = "";
                if (this.SelectedObj != "")
                {
                    Nome = this.SelectedObj;
                    if (Nome != "")
                    {
                        Control ctr = pbMonitor.Controls.Find(Nome, false)[0];
                        if (ctr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control ctr1 in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((ctr1 is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") ||
                                             ((ctr1 is Button) && ControlliSelezionati[i].Tipo == "LNK"))
                                            ctrlOriginal = ctr1;
                                    }
                                    if (ctrlOriginal != null)
                                    {
                                        ctrlOriginal.Top = ctr.Top;
                                    }
                                }
                            }
                        }
                    }
                }
                this.pbMonitor.Refresh();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gestisce il ridimensionamento di altezza e larghezza per l'elemento selezionato
        /// </summary>
        private void tsResize_Click(object sender, EventArgs e)
        {
            // Same lookup as tsAlignmentSX, copying both Height and Width, so the matched controls
            // take the reference's size.
            System.Windows.Forms.Control ctrlOriginal = null;
            try
            {
                string Nome = "";
                if (this.SelectedObj != "")
                {
                    Nome = this.SelectedObj;
                    if (Nome != "")
                    {
                        Control ctr = pbMonitor.Controls.Find(Nome, false)[0];
                        if (ctr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control ctr1 in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((ctr1 is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") ||
                                             ((ctr1 is Button) && ControlliSelezionati[i].Tipo == "LNK"))
                                            ctrlOriginal = ctr1;
                                    }
                                    if (ctrlOriginal != null)
                                    {
                                        ctrlOriginal.Height = ctr.Height;
                                        ctrlOriginal.Width = ctr.Width;
                                    }
                                }

                            }
                        }
                    }
                }
                this.pbMonitor.Refresh();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gestisce lo svuotamento dell'array di oggetti selezionati
        /// </summary>
        public void clearSelection()
        {
            // An empty array makes the selection loops run zero times until the next drag fills it
            // again.
            this.ControlliSelezionati = new CtrSelezionati[0];
            tsAlignmentSX.Enabled = false;
            tsAlignmentDX.Enabled = false;
            tsAlignmentUp.Enabled = false;
            tsAlignmentBottom.Enabled = false;
            tsResize.Enabled = false;
            ts4_3_1.Enabled = false;
            ts4_3_2.Enabled = false;
            ts4_3_3.Enabled = false;
            ts4_3_4.Enabled = false;
            tsSameH.Enabled = false;
            tsSameW.Enabled = false;
        }
        /// <summary>
        /// Gestisce vari ridimensionamenti su larghezza e altezza
        /// </summary>
        private void ts4_3_1_Click(object sender, System.EventArgs e)
        {
            // Shared handler for the four quadrant buttons, told apart by the button's Tag. It
            // searches the whole control tree for the first selected entry that is a PictureBox
            // and resizes it to MAX_FILE_NAME_LENGHT by 180. It then places it on a two-by-two
            // grid of that cell size: "4_3_1" at the top left, "4_3_2" at x =
            // MAX_FILE_NAME_LENGHT, "4_3_3" at y = 180, and "4_3_4" at both. Only that one control
            // changes, and the selection is cleared afterwards in every case.
            int nDefaultW = MAX_FILE_NAME_LENGHT;
            int nDefaultH = 180;
            System.Windows.Forms.ToolStripButton clk = (System.Windows.Forms.ToolStripButton)sender;
            PictureBox ctrObj = null;
            for (int i = 0; i < ControlliSelezionati.Length; i++)
            {
                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                {
                    if (this.Controls.Find(ControlliSelezionati[i].Nome, true)[0] is PictureBox)
                    {
                        ctrObj = (PictureBox)this.Controls.Find(ControlliSelezionati[i].Nome, true)[0];
                        ctrObj.Width = nDefaultW;
                        ctrObj.Height = nDefaultH;
                        break;
                    }
                }
            }
            if (ctrObj != null)
            {
                switch (clk.Tag.ToString())
                {
                    case "4_3_1":
                        ctrObj.Top = 0;
                        ctrObj.Left = 0;
                        break;
                    case "4_3_2":
                        ctrObj.Top = 0;
                        ctrObj.Left = MAX_FILE_NAME_LENGHT;
                        break;
                    case "4_3_3":
                        ctrObj.Top = nDefaultH;
                        ctrObj.Left = 0;
                        break;
                    case "4_3_4":
                        ctrObj.Top = nDefaultH;
                        ctrObj.Left = MAX_FILE_NAME_LENGHT;
                        break;
                }
            }
            clearSelection();
        }
        /// <summary>
        /// Gestisce il ridimensionamento di altezza per l'elemento selezionato
        /// </summary>
        private void tsSameH_Click(object sender, System.EventArgs e)
        {
            // Same lookup as tsAlignmentSX, copying only Height.
            System.Windows.Forms.Control ctrlOriginal = null;
            try
            {
                string Nome = "";
                if (this.SelectedObj != "")
                {
                    Nome = this.SelectedObj;
                    if (Nome != "")
                    {
                        Control ctr = pbMonitor.Controls.Find(Nome, false)[0];
                        if (ctr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control ctr1 in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((ctr1 is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") ||
                                             ((ctr1 is Button) && ControlliSelezionati[i].Tipo == "LNK"))
                                            ctrlOriginal = ctr1;
                                    }
                                    if (ctrlOriginal != null)
                                    {
                                        ctrlOriginal.Height = ctr.Height;
                                    }
                                }
                            }
                        }
                    }
                }
                this.pbMonitor.Refresh();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gestisce il ridimensionamento di larghezza per l'elemento selezionato
        /// </summary>
        private void tsSameW_Click(object sender, System.EventArgs e)
        {
            // Same lookup as tsAlignmentSX, copying only Width.
            System.Windows.Forms.Control ctrlOriginal = null;
            try
            {
                string Nome = "";
                if (this.SelectedObj != "")
                {
                    Nome = this.SelectedObj;
                    if (Nome != "")
                    {
                        Control ctr = pbMonitor.Controls.Find(Nome, false)[0];
                        if (ctr != null)
                        {
                            for (int i = 0; i < ControlliSelezionati.Length; i++)
                            {
                                if (ControlliSelezionati[i].Nome != null && ControlliSelezionati[i].Nome != "")
                                {
                                    foreach (Control ctr1 in pbMonitor.Controls.Find(ControlliSelezionati[i].Nome, false))
                                    {
                                        if ((ctr1 is PictureBox && ControlliSelezionati[i].Tipo == "OBJ") ||
                                             ((ctr1 is Button) && ControlliSelezionati[i].Tipo == "LNK"))
                                            ctrlOriginal = ctr1;
                                    }
                                    if (ctrlOriginal != null)
                                    {
                                        ctrlOriginal.Width = ctr.Width;
                                    }
                                }
                            }
                        }
                    }
                }
                this.pbMonitor.Refresh();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region "Gestione Cursori"
        /// <summary>
        /// Memorizza l'oggetto selezionato nel menu e imposta il cursore di inserimento
        /// </summary>
        private void lvMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Nothing happens until txtImgMap holds an image name. The tag of the first selected
            // item goes into Btn_Sel, the same field that InserisciOggetto sets from its type
            // argument, and the cursor is built from the first image of ImgCursors. With no
            // selected item, Btn_Sel keeps its previous value while the cursor still changes.
            if (txtImgMap.Text.Trim() != "")
            {
                System.Windows.Forms.ListView lv = sender as System.Windows.Forms.ListView;
                System.Windows.Forms.ListViewItem item = null;
                foreach (System.Windows.Forms.ListViewItem i in lv.Items)
                {
                    if (i.Selected == true)
                    {
                        item = i;
                        Btn_Sel = i.Tag.ToString();
                        break;
                    }
                }
                System.Drawing.Bitmap bmp = new Bitmap(ImgCursors.Images[0]);
                System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bmp);
                this.Cursor = CreateCursor(bmp, 3, 3);
                bmp.Dispose();
            }
        }
        /// <summary>
        /// Gestisce il cambio di immagine per il cursore 
        /// </summary>
        private void InserisciOggetto(string Tipo)
        {
            // Same as lvMenu_SelectedIndexChanged, except that the type comes from the caller
            // instead of a list item.
            if (txtImgMap.Text.Trim() != "")
            {
                Btn_Sel = Tipo;
                System.Drawing.Bitmap bmp = new Bitmap(ImgCursors.Images[0]);
                System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bmp);
                this.Cursor = CreateCursor(bmp, 3, 3);
                bmp.Dispose();
            }
        }
        #endregion

        #region "Gestione Resize sugli Oggetti"
        /// <summary>
        /// Gestisce il click su unoggetto ed attiva il resize control
        /// </summary>
        private void ResizeObj(object sender, System.EventArgs e)
        {
            // The clicked PictureBox is bound to resizeControl1, which is made visible. Its Name
            // becomes SelectedObj, the reference that the alignment and size buttons copy from.
            System.Windows.Forms.PictureBox mypb = new PictureBox();
            mypb = (PictureBox)sender;
            resizeControl1.BindControl(mypb);
            resizeControl1.Visible = true;
            SelectedObj = mypb.Name;
        }
        /// <summary>
        /// Gestisce il drag di un oggetto ed lo vincola al resize control
        /// </summary>
        private void MoveObj(object sender, System.EventArgs e)
        {
            // Same as ResizeObj, except that BindControl receives false as its second argument.
            System.Windows.Forms.PictureBox mypb = new PictureBox();
            mypb = (PictureBox)sender;
            resizeControl1.BindControl(mypb, false);
            resizeControl1.Visible = true;
            SelectedObj = mypb.Name;
        }
        #endregion

        #region "Gestione Descrizione Completa Oggetto"
        /// <summary>
        /// Attiva la descrizione completa dell'oggetto corrente
        /// </summary>
        private void MostraToolTip(object sender, System.EventArgs e)
        {
            // Shows the full description of the object behind the PictureBox that raised the
            // event. The tooltip is hidden first, and a new one is shown only for a tag with
            // exactly three '#' parts, whose second part indexes MapObjectAlien.
            int x1 = 0;
            int y1 = 0;
            PictureBox mypb = (PictureBox)sender;
            x1 = Control.MousePosition.X - this.TrovaOffsetX(this.pbMonitor) - 50;
            y1 = Control.MousePosition.Y - this.TrovaOffsetY(this.pbMonitor) - 100;
            toolTip1.Hide(mypb);
            string[] arrtag = mypb.Tag.ToString().Split('#');
            if (arrtag.Length == 3)
            {
                int Indice = Convert.ToInt32(arrtag[1]);
                toolTip1.Show(this.TrovaDescrizioneOggettoCompleto(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[Indice]),
                    mypb);
            }
        }
        #endregion

    }
}
