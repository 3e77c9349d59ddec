/*
 * Shows the status of keypads, expanders and proxy readers on the monitoring form and builds its
 * grids. For each device, a small PictureBox copied from a pbTX_* template is added beside the
 * device's picture or taken away. Its name is a prefix, a status code and the 1-based device
 * number, so Controls.Find can tell whether it is already shown. InizializzaTASTIERE reads keypad
 * state from the panel, enables one button per usable keypad tagged "index#type", and selects a
 * default through btnTT_Click, which stores the index in TTY. The zone and output grids are built
 * lazily by CreaTabella; the walk-test grid gets its columns once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    /// <summary>
    /// Members of this monitoring form its code calls and no piece declares, as Living_Monitoring
    /// has them (status icons of keypads, readers and expanders, the zone, output and walk-test
    /// grids, the thermostat sliders' labels).
    /// </summary>
    public partial class Living_Monitoring_Brirolix
    {
        /// <summary>
        /// Expander count of the model, read from general on each access.
        /// </summary>
        private static int MAX_NUM_EXPANDER { get { return general.MAX_NUM_EXPANDER; } }
        /// <summary>
        /// These stay null until CreaTabellaZone or CreaTabellaUscite runs; CreaTabella treats a
        /// null data source as "grid not built yet".
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdZone, grdUscite;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataZone, ultraDataUscite;

        /// <summary>
        /// Keypad count of the model, read from general.MAX_NUM_TASTIERE on each access.
        /// </summary>
        private static int MAX_NUM_TTX { get { return general.MAX_NUM_TASTIERE; } }

        /// <summary>
        /// The icon's Left is the keypad picture's Left plus dx: 46, 68, 89 or 113 for the four
        /// statuses. The last argument is the number of the tooltip string. For example, with
        /// keypad 0's picture at Left 10, the Scomparsa icon "_pbTX_SC1" lands at Left 56.
        /// </summary>
        void AggiungiIMGTXScomparsa(byte i) { AggiungiIMGTX(i, "SC", pbTX_SC1, 46, 146); }
        void AggiungiIMGTXSabotaggio(byte i) { AggiungiIMGTX(i, "SA", pbTX_SA1, 46 + 22, 147); }
        void AggiungiIMGTXClonazione(byte i) { AggiungiIMGTX(i, "CL", pbTX_CL1, 46 + 43, 148); }
        void AggiungiIMGTXAttivazione(byte i) { AggiungiIMGTX(i, "AT", pbTX_AT1, 70 + 22 + 21, 149); }
        /// <summary>
        /// Removal rebuilds the same name from tipo, so each Togli must pass the code its Aggiungi
        /// used.
        /// </summary>
        void TogliIMGTXScomparsa(byte i) { TogliIMGTX(i, "SC"); }
        void TogliIMGTXSabotaggio(byte i) { TogliIMGTX(i, "SA"); }
        void TogliIMGTXClonazione(byte i) { TogliIMGTX(i, "CL"); }
        void TogliIMGTXAttivazione(byte i) { TogliIMGTX(i, "AT"); }

        /// <summary>
        /// Puts the status icon "_pbTX_" + tipo + n beside the picture of keypad i, once, with the
        /// template's image and the tooltip of the status.
        /// </summary>
        private void AggiungiIMGTX(byte i, string tipo, PictureBox modello, int dx, int testo)
        {
            // The lookup covers only direct children of the group, so a second call for the same
            // keypad and status does nothing. i is 0-based and names are 1-based: i = 2 with "SA"
            // looks for "_pbTX_SA3".
            if (GrpTastierePER.Controls.Find("_pbTX_" + tipo + (i + 1).ToString(), false).Length > 0) return;
            // The reference picture "pbTXn" must be a direct child of GrpTastierePER; if it is not
            // there, indexing the empty result array throws IndexOutOfRangeException.
            PictureBox pict = (PictureBox)(GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0]);
            PictureBox img = new PictureBox();
            // The template's Image object is assigned, not redrawn, so the icon and its template
            // share one Image instance and size.
            img.Image = modello.Image;
            img.Name = "_pbTX_" + tipo + (i + 1).ToString();
            img.Width = modello.Width;
            img.Height = modello.Height;
            // The icon sits 5 pixels below the top of the keypad picture, on the same row for
            // every status.
            img.Top = pict.Top + 5;
            img.Left = pict.Left + dx;
            // Tag keeps the 0-based keypad index, not the 1-based number used in the name.
            img.Tag = i;
            // The tooltip text is looked up by number (testo) in the tamper-message strings of the
            // global string set.
            toolTip1.SetToolTip(img, StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, testo, true));
            GrpTastierePER.Controls.Add(img);
        }

        private void TogliIMGTX(byte i, string tipo)
        {
            Control[] c = GrpTastierePER.Controls.Find("_pbTX_" + tipo + (i + 1).ToString(), false);
            // The name found is used as the key, so the first child with that name is removed from
            // the group.
            if (c.Length > 0) GrpTastierePER.Controls.RemoveByKey(c[0].Name);
        }

        /// <summary>The walk-test grid: zone number, name, status image and time it was seen.</summary>
        private void CreaTabellaZoneWT()
        {
            // Once the band has columns, later calls return early, so the walk-test band gets its
            // four columns only on the first call.
            if (ultraDataZoneWT.Band.Columns.Count > 0) return;
            ultraDataZoneWT.Band.Columns.Add("_ID", typeof(int));
            ultraDataZoneWT.Band.Columns.Add("_DESCRIZIONE", typeof(string));
            ultraDataZoneWT.Band.Columns.Add("_STATO", typeof(Image));
            ultraDataZoneWT.Band.Columns.Add("_ORA", typeof(string));
            // The data source is bound after the columns exist, so the grid picks up all four of
            // them.
            grdZoneWT.DataSource = ultraDataZoneWT;
        }

        /// <summary>The zone grid: number, name and status image of each zone.</summary>
        private void CreaTabellaZone()
        {
            // Tab page 0 receives the grid when the tab control has any page; otherwise the grid
            // goes straight onto the form.
            CreaTabella(ref ultraDataZone, ref grdZone, tabPages.TabPages.Count > 0 ? (Control)tabPages.TabPages[0] : this, "_ID", "_DESCRIZIONE", "_STATO");
        }

        /// <summary>The output grid: number, name and status image of each output.</summary>
        private void CreaTabellaUscite()
        {
            // Tab page 1 is used only when at least two pages exist; with zero or one page, the
            // output grid is added to the form itself.
            CreaTabella(ref ultraDataUscite, ref grdUscite, tabPages.TabPages.Count > 1 ? (Control)tabPages.TabPages[1] : this, "_ID", "_DESCRIZIONE", "_STATO");
        }

        /// <summary>
        /// The ref parameters let the new data source and grid land in the caller's fields. A
        /// non-null data source ends the call, so each grid is built once. Column types come from
        /// the name: "_STATO" holds an Image, "_ID" an int, and any other name, such as
        /// "_DESCRIZIONE", a string.
        /// </summary>
        private static void CreaTabella(ref Infragistics.Win.UltraWinDataSource.UltraDataSource dati, ref Infragistics.Win.UltraWinGrid.UltraGrid griglia, Control pagina, params string[] colonne)
        {
            if (dati != null) return;
            dati = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            foreach (string c in colonne)
                dati.Band.Columns.Add(c, c == "_STATO" ? typeof(Image) : c == "_ID" ? typeof(int) : typeof(string));
            griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            // Dock Fill makes the grid take the whole page or form it is added to.
            griglia.Dock = DockStyle.Fill;
            griglia.DataSource = dati;
            pagina.Controls.Add(griglia);
        }

        /// <summary>
        /// Same scheme as the keypad icons, applied to expander n in GrpExpanderPER with the
        /// "_pbEX_" prefix, reusing the keypad templates and tooltip strings.
        /// </summary>
        void AggiungiIMGEXScomparsa(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_SC1.Image;
                img.Name = "_pbEX_SC" + (i + 1).ToString();
                img.Width = pbTX_SC1.Width;
                img.Height = pbTX_SC1.Height;
                img.Top = pict.Top + 5;
                // The offset 46 matches the keypad Scomparsa icon, so expander and keypad icons
                // line up in their columns.
                img.Left = pict.Left + 46;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(img, temp);
                GrpExpanderPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// The icon is found by the rebuilt name "_pbEX_SC" + n and removed only when present, so a
        /// repeated call does nothing.
        /// </summary>
        void TogliIMGEXScomparsa(byte i)
        {
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpExpanderPER.Controls.RemoveByKey(pict.Name);
            }
        }

        /// <summary>
        /// The expander Sabotaggio icon uses the SA template image and string 147 and sits at
        /// offset 46 + 22 = 68.
        /// </summary>
        void AggiungiIMGEXSabotaggio(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_SA1.Image;
                img.Name = "_pbEX_SA" + (i + 1).ToString();
                img.Width = pbTX_SC1.Width;
                img.Height = pbTX_SC1.Height;
                img.Top = pict.Top + 5;
                img.Left = pict.Left + 46 + 22;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(img, temp);
                GrpExpanderPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// Takes away the expander Sabotaggio icon "_pbEX_SA" + n if one is shown.
        /// </summary>
        void TogliIMGEXSabotaggio(byte i)
        {
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpExpanderPER.Controls.RemoveByKey(pict.Name);
            }
        }

        /// <summary>
        /// The expander Clonazione icon uses the CL template, string 148 and offset 46 + 43 = 89,
        /// the same column as on keypads.
        /// </summary>
        void AggiungiIMGEXClonazione(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_CL" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_CL1.Image;
                img.Name = "_pbEX_CL" + (i + 1).ToString();
                img.Width = pbTX_CL1.Width;
                img.Height = pbTX_CL1.Height;
                img.Top = pict.Top + 5;
                img.Left = pict.Left + 46 + 43;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 148, true);
                toolTip1.SetToolTip(img, temp);
                GrpExpanderPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// Takes away the expander Clonazione icon "_pbEX_CL" + n if one is shown.
        /// </summary>
        void TogliIMGEXClonazione(byte i)
        {
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_CL" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpExpanderPER.Controls.RemoveByKey(pict.Name);
            }
        }

        /// <summary>
        /// Proxy reader icons follow the same scheme in GrpProxyPER with the "_pbPR_" prefix and
        /// reference pictures "pbPR" + n, but with offsets of their own.
        /// </summary>
        void AggiungiIMGPRScomparsa(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_SC1.Image;
                img.Name = "_pbPR_SC" + (i + 1).ToString();
                img.Width = pbTX_SC1.Width;
                img.Height = pbTX_SC1.Height;
                img.Top = pict.Top + 5;
                // 70 - 10 - 10 - 10 gives an offset of 40, six pixels left of the keypad column.
                img.Left = pict.Left + 70 - 10 - 10 - 10;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// Takes away the reader Scomparsa icon "_pbPR_SC" + n if one is shown.
        /// </summary>
        void TogliIMGPRScomparsa(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }

        void AggiungiIMGPRSabotaggio(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_SA1.Image;
                img.Name = "_pbPR_SA" + (i + 1).ToString();
                img.Width = pbTX_SA1.Width;
                img.Height = pbTX_SA1.Height;
                img.Top = pict.Top + 5;
                // 70 - 5 - 3 gives an offset of 62.
                img.Left = pict.Left + 70 - 5 - 3;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// Takes away the reader Sabotaggio icon "_pbPR_SA" + n if one is shown.
        /// </summary>
        void TogliIMGPRSabotaggio(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }

        void AggiungiIMGPRClonazione(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_CL" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_CL1.Image;
                img.Name = "_pbPR_CL" + (i + 1).ToString();
                img.Width = pbTX_CL1.Width;
                img.Height = pbTX_CL1.Height;
                img.Top = pict.Top + 5;
                // 70 - 2 + 21 gives an offset of 89, the same as the Clonazione column of keypads
                // and expanders.
                img.Left = pict.Left + 70 - 2 + 21;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 148, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// Takes away the reader Clonazione icon "_pbPR_CL" + n if one is shown.
        /// </summary>
        void TogliIMGPRClonazione(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_CL" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }

        void AggiungiIMGPRAttivazione(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_AT1.Image;
                img.Name = "_pbPR_AT" + (i + 1).ToString();
                img.Width = pbTX_AT1.Width;
                img.Height = pbTX_AT1.Height;
                img.Top = pict.Top + 5;
                // 70 + 22 + 21 gives an offset of 113, the same as the keypad Attivazione offset.
                img.Left = pict.Left + 70 + 22 + 21;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// Takes away the reader Attivazione icon "_pbPR_AT" + n if one is shown.
        /// </summary>
        void TogliIMGPRAttivazione(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }

        /// <summary>
        /// Fills a 32 by 96 grid of pixel coordinates spaced 3 apart: x grows with the column and y
        /// with the row. For example, cell [2, 5] gets x = 15 and y = 6. Both arrays must be at
        /// least [32, 96], or the loops throw IndexOutOfRangeException.
        /// </summary>
        private void initMatrix(ref short[,] x, ref short[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;


            for (byte i = 0; i < 32; i++)
            {
                for (byte j = 0; j < 96; j++)
                {
                    x[i, j] = Convert.ToInt16(j * 3);
                    y[i, j] = Convert.ToInt16(i * 3);
                }

            }
        }

        /// <summary>
        /// Sets up the keypad buttons from the panel's state and selects a default keypad. The bits
        /// in _ram (present, missing, cloned, activated) drive which buttons are usable.
        /// </summary>
        private void InizializzaTASTIERE()
        {
	        byte Type=0;
			bool bDefAssigned = false;
			// If the firmware revision cannot be read, the method returns before touching any
			// button. Otherwise, the missing and cloned keypads are read into _ram before the loop
			// tests them.
			if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
				{return;}

				//===Leggo scomparsi e cloni
			myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
            //================== decodifica icona TTY 4,3,2,1,0
			System.Windows.Forms.Button btn;
            // One button per keypad slot, named "btnTT" + i with a 0-based i, must be a direct
            // child of pnlTastiere. Each one is made visible here, even when it ends up disabled.
            for (Int16 i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
				btn = (System.Windows.Forms.Button)pnlTastiere.Controls.Find("btnTT" + i.ToString(), false)[0];
                //=== inizializzo true devo decidere se disabilitare perche non configurata
                btn.Visible = true;
                // A keypad is usable only if its bit is set in DevPresenti and isTTYEsistente
                // accepts it.
                if (general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) && isTTYEsistente(i))
                {

                    // The type read from the panel selects the button image: type 0 and unknown
                    // types get 0, types 1 and 2 share 2, and 3 and 4 map to themselves.
                    Type = myComm.LeggiTipoTastiera(Convert.ToByte(i));
					// btnTT_Click reads this Tag back; keypad 3 of type 2 gives "3#2".
					btn.Tag = i.ToString() + "#" + Type.ToString();
					switch (Type)
                    {
                        case 0:
							btn.ImageIndex = 0;
                            break;

                        case 1:
                        case 2:
							btn.ImageIndex = 2;

                            break;

                        case 3:
							btn.ImageIndex = 3;

                            break;

                        case 4:
							btn.ImageIndex = 4;

                            break;

                        default:
							btn.ImageIndex = 0;

                            break;
                    }
					//disegno e abilito solo se configurata
					btn.Enabled = true;
                    // The first usable keypad in slot order becomes the default; later ones leave
                    // it unchanged.
                    if (!bDefAssigned)
                    {
                        bDefAssigned = true;
                        btnDefaultTastiera = btn;
                    }

                }
                else
                {
					// An unusable keypad keeps a visible but disabled button with image 0.
					btn.ImageIndex = 0;
                    btn.Enabled = false;
                }
            }
            // btnDefaultTastiera is not cleared here, so if no keypad qualifies, the button chosen
            // by an earlier btnTT_Click (if any) is selected again; e is null, which btnTT_Click
            // does not read.
            if (btnDefaultTastiera != null)
                btnTT_Click(btnDefaultTastiera, null);

        }

        /// <summary>
        /// Returns 0 on success and 1 when the configured keypads cannot be read. In the failure
        /// case, the voice keypads are not read.
        /// </summary>
        private byte LeggiInformazioniMonitoringTastiere()
        {
          
            if (!(myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)))
            {
		
                return 1;
            }

            // Voice keypads are read only when the firmware string does not start with "1.0",
            // "2.0" or "2.1". Substring(0, 3) throws ArgumentOutOfRangeException when the string
            // has fewer than three characters.
            if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1"))
            {
                // The result is stored in TTY_Vocali.
                myComm.LeggiTastiereVocali(ref TTY_Vocali);
            }
            return 0;
        }

        /// <summary>The slider's tooltip shows its temperature (the slider holds the value + 100).</summary>
        private void tb_Scroll(object sender, EventArgs e)
        {
            // The slider stores the temperature plus 100; a value of 121 shows "21".
            TrackBar tb = (TrackBar)sender;
            toolTip1.SetToolTip(tb, (tb.Value - 100).ToString());
        }

        /// <summary>
        /// A keypad counts as existing unless its missing bit is set, its cloned bit is set, or its
        /// activated bit is clear. The 64-bit test is used on the cloned and activated masks after
        /// widening them to ulong.
        /// </summary>
        private bool isTTYEsistente(short i)
        {
	        if (general.IsBitSet16 (_ram.DevScomparsi.Tastiere, Convert.ToByte (i))) return false;
	        if (general.IsBitSet64((ulong)_ram.DevClonati.Tastiere, Convert.ToByte(i))) return false;
            if (!general.IsBitSet64((ulong)_ram.DevAttivati.Tastiere, Convert.ToByte(i))) return false;
			return true;
		}

        /// <summary>A keypad button picks the keypad shown: its Tag is "index#type".</summary>
        private void btnTT_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The text before '#' is the keypad index; "3#2" sets TTY to 3. The Tag must hold a
            // number there, or Convert.ToByte throws FormatException.
            TTY = Convert.ToByte(Convert.ToString(btn.Tag).Split('#')[0]);
            // Keeping the clicked button as default means a later InizializzaTASTIERE with no
            // usable keypad reselects it.
            btnDefaultTastiera = btn;
            MostraTastiera();
        }

        private void MostraTastiera()
        {
        }

    }
}
