/*
 * Shows the loops and zones of unit nCent from the shared _SP_RAMGlobale tables. A panel gets an
 * icon label and a description label for each enrolled device of a loop, and a combo lists the
 * enrolled loops. Two grids show the 240 zones: one counts the devices of a loop per zone, and the
 * other shows a status icon and sixteen colored flag cells per zone. LeggiRealTime reads the 240
 * 16-bit zone masks into the mask member in five blocks over comm. RefreshDGzoneRealTime repaints
 * a grid already built by RiempiGzoneRealTime from such a mask array, but only while RealTime is
 * true. Errors while drawing, refreshing or reading are caught and dropped, and a failed read
 * clears RealTime.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using myLib;
using globaldef;

namespace Centrale2
{
	public partial class FormZone : System.Windows.Forms.Form
	{
        // Metodo per disegnare il Loop corrente (una label per ogni Device)

    public void disegnaIlLoop(ref Panel PanelL, byte nCent, byte LoopNum)
	{
        // Rebuilds PanelL so it shows every enrolled device of loop LoopNum on unit nCent: one
        // icon label per device, stacked 25 px apart, with its description label to the left. Any
        // exception ends the drawing and is dropped, so the panel can be left partly drawn.
        try
        {
		  // The icon set follows the loop type: 2 uses imgLST_Apollo, 0 uses imgLST_Argus and 1
		  // uses imgLST_Wizmart. Any other type keeps this new, empty list, so the first enrolled
		  // device's image lookup throws and the catch ends the drawing.
		  ImageList imgT = new ImageList();
          if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 2)
          {
            imgT = imgLST_Apollo;
          }
          else if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 0)
          {
            imgT = imgLST_Argus;
          }
          else if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 1)
          {
            imgT = imgLST_Wizmart;
          }

         // Disposing a control removes it from its parent's Controls, so disposing index 0 n times
         // empties the panel. n is read before the loop because Count shrinks with each Dispose,
         // and testing Count inside the loop would stop halfway.
         int n = PanelL.Controls.Count;
         for (int i = 0; i < n; i++)
         {
            PanelL.Controls[0].Dispose();
         }
         // Forces a full garbage collection after the old controls are disposed and before the new
         // ones are made.
         System.GC.Collect();


		// h is the top of the next device row. It starts at 50 and grows by 25 per enrolled
		// device, so the fourth enrolled device sits at 125 whatever its index.
		int h=50;

         // Device slots run from 0 to 240, 241 in all. Only enrolled devices get controls, and
         // their index i becomes part of the icon's name.
         for (int i = 0; i < 241; i++)
         {
            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
            {
                // l shows the description: 130 by 25 px, font size 7 through ChangeFontSize, text
                // aligned top right so it ends next to the icon.
                Label l = new Label();
                l.AutoSize = false;
                l.Font = ChangeFontSize(l.Font, 7);
                l.Width = 130;
                l.Height = 25;
                l.TextAlign = ContentAlignment.TopRight;

               // x is the device icon: the device's imgIndex entry of the chosen list, scaled to
               // 20 by 20 with pure white made transparent. Its flat style and size are copied
               // from btPadre.
               Label x = new Label ();
               x.ImageIndex = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].imgIndex;
		       Size s = new System.Drawing.Size(20,20);
               Bitmap bmp = new Bitmap(imgT.Images[_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].imgIndex], s);
               bmp.MakeTransparent(Color.FromArgb(255, 255, 255));
               x.Image = (Image)bmp;

               x.FlatStyle = this.btPadre.FlatStyle;
			   x.Width = this.btPadre.Width;
               x.Height = this.btPadre.Height;
                // Only on panelZoneLoop do icons get the btDeZone name plus the SelectPadreZone
                // click and dragDropDevice mouse-down handlers; elsewhere they are plain btDevice
                // icons. Both kinds use contextMenuZone.
                if (PanelL.Name == "panelZoneLoop")
               {
                  x.Name = "btDeZone" + i;
                  x.Click+= new EventHandler(SelectPadreZone);
                  x.MouseDown+=new MouseEventHandler(dragDropDevice);
               }
               else
               {
                  x.Name = "btDevice" + i;
               }
                x.ContextMenuStrip = this.contextMenuZone;

				x.Top = h;
				h+=25;
				// The horizontal place is the device's stored X, but never less than 160, which
				// leaves room for the 130 px label placed at x.Left-135. With X = 100, Left
				// becomes 160 and the label spans 25 to 155.
				x.Left = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].X;
                if(x.Left<160)
                    x.Left = 160;

               PanelL.Controls.Add(x);

               l.Text = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione;
               l.Top = x.Top;
               l.Left = x.Left-135;
               PanelL.Controls.Add(l);

            }
         }
        }
        catch (Exception)
            {
            }
        }

        // Metodo che riempie la ComboBox con i dispositivi enrollati sul Loop corrente
		
		public void RiempiComboLoop(ref ComboBox cb, byte nCent)
		{
            // Lists each enrolled loop of unit nCent, out of 8, in cb. Indice holds the 0-based
            // loop number as text. Descrizione holds the loop's Label, or, when that is null or
            // empty, string 4021/516 followed by the 1-based number, so an unlabeled loop 2 shows
            // that text plus "3".
            DataSet ds = new DataSet();
			
			// Creo una tabella con due colonne (non ho trovato metdi migliori x riempire la combo)
			ds.Tables.Add();
			DataColumn col0 = new DataColumn("Indice",System.Type.GetType("System.String"));
			DataColumn col1 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add(col0);
			ds.Tables[0].Columns.Add(col1);

            for (int i = 0; i < 8; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                {
                    // LoopPresenti is a member that this method only adds to and never resets, so
                    // it counts enrolled loops over every call. It decides below whether the first
                    // item is selected.
                    LoopPresenti += 1;
                    object[] o = new object[2];
                    o[0] = i.ToString();
                    if (_SP_RAMGlobale.Loops[nCent].Loop[i].Label != null)
                    {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[i].Label != "")
                            o[1] = _SP_RAMGlobale.Loops[nCent].Loop[i].Label;
                        else
                            o[1] = StringheFunct.CercaStringa(4021,_DatiGlobali.StringheGlobali,516, true) + Convert.ToString(i + 1);
                    }
                    else
                        o[1] = StringheFunct.CercaStringa(4021, _DatiGlobali.StringheGlobali, 516, true) + Convert.ToString(i + 1);
                    ds.Tables[0].Rows.Add(o);
                }
            }
			

			// The selection's value comes from the Indice column, so it is text such as "2", not a
			// byte.
			cb.DataSource = ds.Tables[0];
			if (LoopPresenti>0)
				cb.SelectedIndex = 0;
			cb.DisplayMember = "Descrizione";
			cb.ValueMember = "Indice";			
		}

        // Metodo che riempie la griglia
        public void RiempiGzone2(ref DataGridView dg, byte nCent, byte LoopNum)
        {
            // Builds a bound grid of all 240 zones of unit nCent: number, description and how many
            // enrolled devices of loop LoopNum have that zone as Zona_A. Clearing the columns
            // first drops those left by an earlier fill of the same grid.
            dg.Columns.Clear();

            DataSet ds = new DataSet();
            // Creo una tabella con tre colonne (non ho trovato metdi migliori x riempire la griglia (DataBinding))
            ds.Tables.Add();
            DataColumn col0 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn col1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            DataColumn col2 = new DataColumn("Dispositivi", System.Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(col0);
            ds.Tables[0].Columns.Add(col1);
            ds.Tables[0].Columns.Add(col2);
                        
            // Riempio il DataGrid

            for (int i = 0; i < 240; i++)
            {
                object[] o = new object[3];
                // j is the 1-based zone number and row i holds zone j, zero-padded, so zone 7
                // reads 007. The counts below rely on zone z being row z-1.
                int j = i + 1;
                o[0] = j.ToString("000");
                if (_SP_RAMGlobale.Zone[nCent].Zona[i].Label!="")
                {
                    o[1] = _SP_RAMGlobale.Zone[nCent].Zona[i].Label;
                }
                else
                {
                    // A zone whose Label is "" shows string 4501, a space and its number, e.g.
                    // that text + " 012". A null Label is not equal to "", so it goes into the row
                    // unchanged.
                    o[1] = StringheFunct.CercaStringa(4501, _DatiGlobali.StringheGlobali, 0, true) + ' ' + j.ToString("000");
                }
                // Every zone starts with the count "0", and zones found below overwrite it.
                o[2] = "0";
                ds.Tables[0].Rows.Add(o);
            }
                       
            dg.DataSource = ds.Tables[0];

            // These widths are set again to 26 and 250 at the end, so only those later values
            // stay.
            dg.Columns[0].Width = 35;
            dg.Columns[1].Width = 165;
            dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg.Columns[2].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;

            dg.Columns[0].HeaderText = StringheFunct.CercaStringa(15008,_DatiGlobali.StringheGlobali,112, true);
            dg.Columns[1].HeaderText = StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 113, true);
            dg.Columns[2].HeaderText = StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 122, true);
            
            // Conto il numero dei Device leggendo le Zone di provenienza     (* volendo si può fare al mom della lettura)
            System.Collections.Generic.List<byte> _Z = new System.Collections.Generic.List<byte>();
            // _Z and _n are parallel lists: _Z[k] is a zone seen in Zona_A and _n[k] is how many
            // enrolled devices name it, in order of first appearance. A loop has at most 241
            // devices, so the byte counts and Convert.ToByte can't overflow.
            System.Collections.Generic.List<byte> _n = new System.Collections.Generic.List<byte>();
            
            // For each enrolled device, a linear search of _Z bumps the matching count or appends
            // the zone with count 1. Devices with Zona_A 5, 7, 5 give _Z = {5, 7} and _n = {2, 1}.
            // On write-back, zones 0 and above 240 are skipped, and this example puts "2" on row 4
            // and "1" on row 6.
            for (int i = 0; i < 241; i++)
            {
                if ( _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                {
                    if (_Z.Count == 0)
                    {
                        _Z.Add(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A);
                        _n.Add(1);
                    }
                    else
                    {
                        bool trovato=false;
                        for (byte n = 0; n < _Z.Count; n++)
                        {
                            if (_Z[n] == _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A)
                            {
                                _n[n] = Convert.ToByte(_n[n] + 1);
                                trovato = true;
                                break;
                            }
                        }
                        if (!trovato)
                        {
                            _Z.Add(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A);
                            _n.Add(1);
                        }
                    }
                }
            }

            // Scrivo nel campo n° Device della griglia il num dei dev trovati

            for (byte n = 0; n < _Z.Count; n++)
                if (_Z[n] > 0 && _Z[n]<=240)
                {
                    // Sulla casella "n° dispositivi" metto che quella zona contiene "x" dispositivi
                    dg["Dispositivi", _Z[n] - 1].Value = _n[n].ToString();
                }

          // These are the final widths. Columns 0 and 2 are read-only, so only the description can
          // be edited, and rows can't be deleted.
          dg.Columns[0].Width = 26;
          dg.Columns[1].Width = 250;
          dg.Columns[2].Width = 60;
          dg.Columns[0].ReadOnly = true;
          dg.Columns[2].ReadOnly = true;
          dg.AllowUserToDeleteRows = false;
          dg.RowsDefaultCellStyle.SelectionBackColor = Color.DodgerBlue;
          dg.RowsDefaultCellStyle.SelectionForeColor = Color.White;
           
        }
        // Metodo che riempie la griglia in Real Time
        // *****************************************************

        public static Bitmap BitmapFromBitmapData(byte[] BitmapData)
        {
            // The Bitmap decodes from this stream and the stream is not closed here. GDI+ needs
            // the stream of a Bitmap built from a stream to stay open while the bitmap is in use.
            System.IO.MemoryStream bmpStream = new System.IO.MemoryStream(BitmapData);
            return new Bitmap(bmpStream); ;
        }

        public byte[] BitmapDataFromBitmap(System.Drawing.Bitmap objBitmap, System.Drawing.Imaging.ImageFormat imageFormat)
        {
            System.IO.MemoryStream objMemStream = new System.IO.MemoryStream();
            objBitmap.Save(objMemStream, imageFormat);
            // GetBuffer returns the stream's whole internal buffer, which can be longer than the
            // encoded image, so the array may end with unused zero bytes past the data Save wrote.
            return objMemStream.GetBuffer();
        }



        public void RiempiGzoneRealTime(ref DataGridView dg, byte nCent, byte LoopNum,UInt16[] Mask)
        {
            // Builds the real-time zone grid for unit nCent: 240 rows with number, description, a
            // Stato icon and sixteen flag columns a1 to a16 colored from Mask[i]. Mask must hold
            // at least 240 entries. RefreshDGzoneRealTime later updates this grid by column name
            // and row index, so it depends on this layout.
            dg.Columns.Clear();

            DataSet ds = new DataSet();
            // Creo una tabella con le colonne (non ho trovato metdi migliori x riempire la griglia (DataBinding))         
           ds.Tables.Add();
           DataColumn col0 = new DataColumn("N°", System.Type.GetType("System.String"));
           DataColumn col1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
           // Stato holds the status Bitmap so the grid shows the status icon instead of
           // text.
           DataColumn col2 = new DataColumn("Stato", typeof(Image));
            
           // a1 to a16 carry no text. Each is a 20 px cell whose background shows one flag of the
           // zone's mask.
           DataColumn col3 = new DataColumn("a1", System.Type.GetType("System.String"));
           DataColumn col4 = new DataColumn("a2", System.Type.GetType("System.String"));
           DataColumn col5 = new DataColumn("a3", System.Type.GetType("System.String"));
           DataColumn col6 = new DataColumn("a4", System.Type.GetType("System.String"));
           DataColumn col7 = new DataColumn("a5", System.Type.GetType("System.String"));
           DataColumn col8 = new DataColumn("a6", System.Type.GetType("System.String"));
           DataColumn col9 = new DataColumn("a7", System.Type.GetType("System.String"));
           DataColumn col10 = new DataColumn("a8", System.Type.GetType("System.String"));
           DataColumn col11 = new DataColumn("a9", System.Type.GetType("System.String"));
           DataColumn col12 = new DataColumn("a10", System.Type.GetType("System.String"));
           DataColumn col13 = new DataColumn("a11", System.Type.GetType("System.String"));
           DataColumn col14 = new DataColumn("a12", System.Type.GetType("System.String"));
           DataColumn col15 = new DataColumn("a13", System.Type.GetType("System.String"));
           DataColumn col16 = new DataColumn("a14", System.Type.GetType("System.String"));
           DataColumn col17 = new DataColumn("a15", System.Type.GetType("System.String"));
           DataColumn col18 = new DataColumn("a16", System.Type.GetType("System.String"));
           ds.Tables[0].Columns.Add(col0);
            ds.Tables[0].Columns.Add(col1);
            ds.Tables[0].Columns.Add(col2);
           ds.Tables[0].Columns.Add(col3);
           ds.Tables[0].Columns.Add(col4);
           ds.Tables[0].Columns.Add(col5);
           ds.Tables[0].Columns.Add(col6);
           ds.Tables[0].Columns.Add(col7);
           ds.Tables[0].Columns.Add(col8);
           ds.Tables[0].Columns.Add(col9);
           ds.Tables[0].Columns.Add(col10);
           ds.Tables[0].Columns.Add(col11);
           ds.Tables[0].Columns.Add(col12);
           ds.Tables[0].Columns.Add(col13);
           ds.Tables[0].Columns.Add(col14);
           ds.Tables[0].Columns.Add(col15);
           ds.Tables[0].Columns.Add(col16);
           ds.Tables[0].Columns.Add(col17);
           ds.Tables[0].Columns.Add(col18);
      
            // Riempio il DataGrid

            for (int i = 0; i < 240; i++)
            {
                // Only the number and the description are filled. The Stato and flag cells stay
                // empty in the table and are set on the grid below.
                object[] o = new object[18];
                int j = i + 1;
                o[0] = j.ToString("000");
                if (_SP_RAMGlobale.Zone[nCent].Zona[i].Label != "")
                {
                    o[1] = _SP_RAMGlobale.Zone[nCent].Zona[i].Label;
                }
                else
                {
                    o[1] = StringheFunct.CercaStringa(4501, _DatiGlobali.StringheGlobali, 0, true) + ' ' + j.ToString("000");
                }

                ds.Tables[0].Rows.Add(o);
            }

            dg.DataSource = ds.Tables[0];

            dg.Columns[0].Width = 35;
            dg.Columns[1].Width = 165;
            // The Stato column is 31 px wide with an empty header, leaving just the icon.
            dg.Columns[2].Width = 31;
            dg.Columns[2].HeaderText = "";

            dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            dg.Columns[0].HeaderText = StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 112, true);
            dg.Columns[1].HeaderText = StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 113, true);
            
            // The headers of a1 to a16 are entries 100 to 115 of string group 4154, in column
            // order.
            for (int i=0; i < 16; i++)
            {
                dg.Columns[i + 3].HeaderText =
                    StringheFunct.CercaStringa(4154, _DatiGlobali.StringheGlobali, 100 + i, true);
                dg.Columns[i + 3].Width = 20;
            }

            // The Stato icon follows the first group that matches. Any of AM_FireAlarm,
            // AM_DoubleAlarm, AM_Evacuate, AM_Extinction, AM_PreAlarm or AM_WaterFlow gives
            // imageList2 entry 1. Otherwise AM_Fault, AM_Supervisory or AM_InhibitExtinction gives
            // 2, AM_Disable or AM_Test gives 3, and anything else gives 4. So Fault plus Test
            // shows 2, and a zone with only AM_Monitor set shows 4.
            for (int i = 0; i < 240; i++)
            {
                if (myLib.general.IsBitSet16(Mask[i], AM_FireAlarm) ||
                    myLib.general.IsBitSet16(Mask[i], AM_DoubleAlarm) ||
                    myLib.general.IsBitSet16(Mask[i], AM_Evacuate) ||
                    myLib.general.IsBitSet16(Mask[i], AM_Extinction) ||
                    myLib.general.IsBitSet16(Mask[i], AM_PreAlarm) ||
                    myLib.general.IsBitSet16(Mask[i], AM_WaterFlow))
                {
                    dg["Stato", i].Value = new Bitmap(imageList2.Images[1]);
                }
                else if (myLib.general.IsBitSet16(Mask[i], AM_Fault) ||
                    myLib.general.IsBitSet16(Mask[i], AM_Supervisory) ||
                    myLib.general.IsBitSet16(Mask[i], AM_InhibitExtinction))
                {
                    dg["Stato", i].Value = new Bitmap(imageList2.Images[2]); 
                }
                else if (myLib.general.IsBitSet16(Mask[i], AM_Disable) ||
                    myLib.general.IsBitSet16(Mask[i], AM_Test))
                {
                   dg["Stato", i].Value = new Bitmap(imageList2.Images[3]);
                }
                else
                {
                    dg["Stato", i].Value = new Bitmap(imageList2.Images[4]); 
                }


                // Each flag writes its own cell whether set or clear, so no color from an earlier
                // state survives. Red marks the alarm flags in a1, a2, a3, a4, a7 and a8, and
                // yellow marks AM_Fault in a10, AM_Supervisory in a11 and AM_InhibitExtinction in
                // a5. The columns do not follow the order of the flags.
                if (myLib.general.IsBitSet16(Mask[i], AM_FireAlarm))
                {
                    dg["a1", i].Style.BackColor = Color.Red;                    
                }
                else
                {
                    dg["a1", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_DoubleAlarm))
                {
                    dg["a2", i].Style.BackColor = Color.Red;                    
                }
                else
                {
                    dg["a2", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_Evacuate))
                {
                    dg["a3", i].Style.BackColor = Color.Red;                    
                }
                else
                {
                    dg["a3", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_Extinction))
                {
                    dg["a4", i].Style.BackColor = Color.Red;                    
                }
                else
                {
                    dg["a4", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_PreAlarm))
                {
                    dg["a7", i].Style.BackColor = Color.Red;                    
                }
                else
                {
                    dg["a7", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_WaterFlow))
                {
                    dg["a8", i].Style.BackColor = Color.Red;                    
                }
                else
                {
                    dg["a8", i].Style.BackColor = System.Drawing.Color.White;
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_Fault))
                {
                    dg["a10", i].Style.BackColor = Color.Yellow;
                }
                else
                {
                    dg["a10", i].Style.BackColor = System.Drawing.Color.White;
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_Supervisory))
                {
                    dg["a11", i].Style.BackColor = Color.Yellow;                    
                }
                else
                {
                    dg["a11", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_InhibitExtinction))
                {
                    dg["a5", i].Style.BackColor = Color.Yellow;                    
                }
                else
                {
                    dg["a5", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                // The orange flags are AM_Disable in a15, AM_Test in a16, AM_Monitor in a12,
                // AM_EarlyWarning in a9, AM_ReleaseDoorHolder in a6, AM_FireDrill in a13 and
                // AM_Voice in a14.
                if (myLib.general.IsBitSet16(Mask[i], AM_Disable))
                {
                    dg["a15", i].Style.BackColor = Color.Orange;                    
                }
                else
                {
                    dg["a15", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_Test))
                {
                    dg["a16", i].Style.BackColor = Color.Orange;                    
                }
                else
                {
                    dg["a16", i].Style.BackColor = System.Drawing.Color.White;                  
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_Monitor))
                {
                    dg["a12", i].Style.BackColor = Color.Orange;                    
                }
                else
                {
                    dg["a12", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_EarlyWarning))
                {
                    dg["a9", i].Style.BackColor = Color.Orange;                    
                }
                else
                {
                    dg["a9", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_ReleaseDoorHolder))
                {
                    dg["a6", i].Style.BackColor = Color.Orange;                    
                }
                else
                {
                    dg["a6", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_FireDrill))
                {
                    dg["a13", i].Style.BackColor = Color.Orange;                    
                }
                else
                {
                    dg["a13", i].Style.BackColor = System.Drawing.Color.White;                    
                }

                if (myLib.general.IsBitSet16(Mask[i], AM_Voice))
                {
                    dg["a14", i].Style.BackColor = Color.Orange;                   
                }
                else
                {
                    dg["a14", i].Style.BackColor = System.Drawing.Color.White;                    
                }
            }

            // Column 1 is set twice, and 98 is the width that stays.
            dg.Columns[0].Width = 26;
            dg.Columns[1].Width = 118;
            dg.Columns[1].Width = 98;
            dg.Columns[2].Width = 31;
            // Selection colors are a transparent back and black text, and any selection of row 0
            // is cleared, so no zone looks picked out.
            dg.RowsDefaultCellStyle.SelectionBackColor = Color.Transparent ;
            dg.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dg.AllowUserToDeleteRows = false;

            if (dg.Rows.Count > 0)
                dg.Rows[0].Selected = false;
            dg.Refresh();

        }
        // *****************************************
        
        public void RefreshDGzoneRealTime(ref DataGridView dg, byte nCent, byte LoopNum,UInt16[] Mask)
        {
            // Repaints the grid built by RiempiGzoneRealTime from a new Mask without rebuilding
            // it, and only while RealTime is true. Any exception ends the refresh silently, for
            // example on a grid without the Stato or a1 to a16 columns, or with fewer than 240
            // rows or Mask entries.
            try
            {
                if (RealTime)
                {

                    // Riempio il DataGrid

                    for (int i = 0; i < 240; i++)
                    {
                        // Each row first gets imageList2 entry 0 and keeps it unless an alarm,
                        // fault or disable/test flag matches. The build uses entry 4 for that
                        // quiet case.
                        dg["Stato", i].Value = new Bitmap(imageList2.Images[0]);

                        if (myLib.general.IsBitSet16(Mask[i], AM_FireAlarm) ||
                            myLib.general.IsBitSet16(Mask[i], AM_DoubleAlarm) ||
                            myLib.general.IsBitSet16(Mask[i], AM_Evacuate) ||
                            myLib.general.IsBitSet16(Mask[i], AM_Extinction) ||
                            myLib.general.IsBitSet16(Mask[i], AM_PreAlarm) ||
                            myLib.general.IsBitSet16(Mask[i], AM_WaterFlow))
                        {
                            dg["Stato", i].Value = new Bitmap(imageList2.Images[1]);
                        }
                        else if (myLib.general.IsBitSet16(Mask[i], AM_Fault) ||
                            myLib.general.IsBitSet16(Mask[i], AM_Supervisory) ||
                            myLib.general.IsBitSet16(Mask[i], AM_InhibitExtinction))
                        {
                            dg["Stato", i].Value = new Bitmap(imageList2.Images[2]);
                        }
                        else if (myLib.general.IsBitSet16(Mask[i], AM_Disable) ||
                            myLib.general.IsBitSet16(Mask[i], AM_Test))
                        {
                            dg["Stato", i].Value = new Bitmap(imageList2.Images[3]);
                        }


                        // Uses the same flag-to-column and color map as RiempiGzoneRealTime: red,
                        // yellow or orange when a flag is set, white when it is clear.
                        if (myLib.general.IsBitSet16(Mask[i], AM_FireAlarm))
                        {
                            dg["a1", i].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            dg["a1", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_DoubleAlarm))
                        {
                            dg["a2", i].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            dg["a2", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Evacuate))
                        {
                            dg["a3", i].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            dg["a3", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Extinction))
                        {
                            dg["a4", i].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            dg["a4", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_PreAlarm))
                        {
                            dg["a7", i].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            dg["a7", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_WaterFlow))
                        {
                            dg["a8", i].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            dg["a8", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Fault))
                        {
                            dg["a10", i].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            dg["a10", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Supervisory))
                        {
                            dg["a11", i].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            dg["a11", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_InhibitExtinction))
                        {
                            dg["a5", i].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            dg["a5", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Disable))
                        {
                            dg["a15", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            dg["a15", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Test))
                        {
                            dg["a16", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            dg["a16", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Monitor))
                        {
                            dg["a12", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            dg["a12", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_EarlyWarning))
                        {
                            dg["a9", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            dg["a9", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_ReleaseDoorHolder))
                        {
                            dg["a6", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            dg["a6", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_FireDrill))
                        {
                            dg["a13", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            dg["a13", i].Style.BackColor = System.Drawing.Color.White;
                        }

                        if (myLib.general.IsBitSet16(Mask[i], AM_Voice))
                        {
                            dg["a14", i].Style.BackColor = Color.Orange;
                        }
                        else
                        {
                            dg["a14", i].Style.BackColor = System.Drawing.Color.White;
                        }
                    }
                    dg.RowsDefaultCellStyle.SelectionBackColor = Color.Transparent;
                    dg.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
                    dg.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }
        // *****************************************
        // Metodo che Legge in Real time ...
        
        public void LeggiRealTime()
        {
            // Reads the 240 zone masks of unit nCent into mask. If open returns -1, nothing else
            // happens and RealTime keeps its value. A rejected init, a failed block or an
            // exception closes the link and clears RealTime, which stops RefreshDGzoneRealTime
            // from painting.
            try
            {
                if (comm.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) == -1)
                { }
                else
                {
                    // The return code of init_com_rw goes to err_manager, and a false answer ends
                    // the read before any block is requested.
                    int rc = comm.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent,0, true);
                    if (!general.err_manager(rc, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                    {
                        comm.close();
                        RealTime = false;
                        return;
                    }
                    bool resp = true;         
                    // echo receives each reply. A 50-word block is decoded from bytes 12 to 111,
                    // well inside its 254 bytes.
                    byte[] echo = new byte[254];

                    // ******************************************************
                    resp = comm.EseguiComando(20, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 255, 1, 50, ref echo);
                    // A failed block stops the read here. Blocks already decoded stay in mask, and
                    // later ones keep their old values.
                    if (!resp)
                    {
                        comm.close();
                        RealTime = false;
                        return;
                    }

                    for (int i = 0; i < 50; i++)
                    {
                        // Words are big-endian from byte 12, and word k of a reply uses bytes
                        // 12+2k and 13+2k. With 0x01 and 0x02 in echo[12] and echo[13], mask[0] =
                        // 0x0102 = 258.
                        mask[i] = (UInt16)((echo[2 * i + 12] * 256) + (echo[2 * i + 1 + 12]));
                    }
                    // echo is zeroed between blocks so that bytes of this reply can't be decoded
                    // again if the next reply fills less of the array.
                    for (int i = 0; i < echo.Length; i++)
                        echo[i] = (byte)0;

                    resp = comm.EseguiComando(20, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 255, 51, 50, ref echo);
                    if (!resp)
                    {
                        comm.close();
                        RealTime = false;
                        return;
                    }

                    for (int i = 50; i < 100; i++)
                    {
                        // This is the same decode shifted by the block: mask index i uses word
                        // i-50 of this reply.
                        mask[i] = (UInt16)((echo[2 * (i - 50) + 12] * 256) + (echo[2 * (i - 50) + 1 + 12]));
                    }
                    for (int i = 0; i < echo.Length; i++)
                        echo[i] = (byte)0;

                    resp = comm.EseguiComando(20, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 255, 101, 50, ref echo);
                    if (!resp)
                    {
                        comm.close();
                        RealTime = false;
                        return;
                    }

                    for (int i = 100; i < 150; i++)
                    {
                        mask[i] = (UInt16)((echo[2 * (i - 100) + 12] * 256) + (echo[2 * (i - 100) + 1 + 12]));
                    }
                    for (int i = 0; i < echo.Length; i++)
                        echo[i] = (byte)0;

                    resp = comm.EseguiComando(20, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 255, 151, 50, ref echo);
                    if (!resp)
                    {
                        comm.close();
                        RealTime = false;
                        return;
                    }

                    for (int i = 150; i < 200; i++)
                    {
                        mask[i] = (UInt16)((echo[2 * (i - 150) + 12] * 256) + (echo[2 * (i - 150) + 1 + 12]));
                    }
                    for (int i = 0; i < echo.Length; i++)
                        echo[i] = (byte)0;

                    resp = comm.EseguiComando(20, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 255, 201, 40, ref echo);
                    if (!resp)
                    {
                        comm.close();
                        RealTime = false;
                        return;
                    }

                    for (int i = 200; i < 240; i++)
                    {
                        // The last block has 40 words, for mask indices 200 to 239.
                        mask[i] = (UInt16)((echo[2 * (i - 200) + 12] * 256) + (echo[2 * (i - 200) + 1 + 12]));
                    }

                    // finish_com_rw ends the read session, and the link is closed next whatever it
                    // returns.
                    resp &= (comm.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0) == 0);

                    comm.close();
                }
            }
            catch (Exception)
            {
                // An exception also closes the link and clears RealTime, so a later
                // RefreshDGzoneRealTime does nothing until RealTime is set again.
                comm.close();
                RealTime = false;
            }
        }
    }
}
