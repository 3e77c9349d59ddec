/*
 * Each method draws one row of a device list on a panel while that panel is being painted. A row
 * has three parts. A dark gray separator sits 3 pixels above the row's top. A serial label starts
 * at x 77, with a description label directly below it. A device picture, taken from a picture box,
 * is drawn at x 42 and the row's top. Descriptions come from the shared _ram tables, indexed by
 * centrale and the device slot quale. Some methods then pass the same arguments on to further
 * drawing methods. If an inner fallback does not catch an exception, it ends the row silently, and
 * whatever was drawn before it stays on screen.
 */
using System;
using System.Windows.Forms;


using System.Drawing;
using System.Drawing.Text;
using System.Media;



namespace Centrale5
{
    public partial class frmRicevitoreWireless : Form
    {
        /// <summary>
        /// Draws a row with the pbContattomagnetico picture, then hands the same arguments to
        /// DrawContatto_terminale1 and DrawContatto_terminale2. top is the row's vertical offset in
        /// panel pixels, centrale selects the receiver's entries in the _ram tables, and quale
        /// selects the device slot inside them.
        /// </summary>
        private void DrawContattoMC100(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                // The separator runs from x 10 to 50 pixels short of the panel's right edge, 3
                // pixels above top, so it does not overlap the serial label placed at top. It is
                // drawn on a Graphics created from the panel, not on the paint event's Graphics.
                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                // w is the picture's left edge; both labels start 35 pixels to its right, so Left
                // is 42 + 35 = 77.
                w = 42;

                // The label key joins the method name with top, so a row at another offset, or a
                // row of another device kind at the same offset, asks EtichettaRiga for a
                // different label.
                Label lseriale = EtichettaRiga(panel, "DrawContattoMC100_lseriale" + top);
                lseriale.Font = myfont;
                lseriale.AutoSize = true;
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;

                // Receiver type 0 shows the serial bare; any other type decides by the first
                // character of this centrale's radio release text.
                if (_ram.Ricevitore_viaradio[centrale].TipoRicevitore == 0)
                    lseriale.Text = seriale;
                else
                {
                    try
                    {
                        // The first character is parsed as a number. A release text starting with
                        // "5" gives 5 and gets the suffix string appended; one starting with "4"
                        // shows the serial alone. A non-digit first character throws
                        // FormatException, and an empty release string fails in Substring. Both
                        // land in the catch below, which also shows the serial alone.
                        if (Convert.ToByte(_ram.RadioReleases[centrale].Substring(0, 1)) >= 5)
                            lseriale.Text = seriale + " " +
                        myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 100, true);
                        else
                            lseriale.Text = seriale;

                    }
                    catch
                    {
                        //e rimasto il firmware ORION
                        lseriale.Text = seriale;
                    }

                }




                // The description label goes directly under the serial label, so its Top reads the
                // serial label's Height after that label's font, text and AutoSize were set.
                Label lmessaggio = EtichettaRiga(panel, "DrawContattoMC100_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // A Terminale1 of 255 skips every lookup and shows the placeholder "---"; any
                // other value is an offset added to this centrale's base position.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // The position is 10 + 5 * centrale + Terminale1; with centrale 2 and
                        // Terminale1 3 it is 10 + 10 + 3 = 23. vettfisici_par[23] then gives the
                        // index into descrizioni_par whose text is shown.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                    }
                    catch
                    {


                        // If either lookup throws, the same position is recomputed. It is shown
                        // after the string returned by CercaStringa, e.g. that string followed by
                        // " 23", so the row still tells which position it refers to.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }



                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;



                // The picture is painted on the paint event's Graphics at (w, top), scaled to the
                // picture box's own Width and Height; the box supplies both image and size.
                e.Graphics.DrawImage(pbContattomagnetico.Image, (int)w, (int)top, pbContattomagnetico.Width, pbContattomagnetico.Height);
                // Both terminal drawers run only after the labels and picture are done. If the
                // first one throws, the outer catch skips the second.
                DrawContatto_terminale1(panel, e, top, seriale, pannello, quale, centrale);
                DrawContatto_terminale2(panel, e, top, seriale, pannello, quale, centrale);

            }
            catch { }

        }

        /// <summary>
        /// Same layout and lookups as DrawContattoMC100, but with the pbContattomagnetico300
        /// picture and 101 instead of 100 as the last-but-one argument of the serial suffix lookup.
        /// </summary>
        private void DrawContattoMC300(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                // Separator 3 pixels above the row, from x 10 to panel width minus 50.
                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                // Unique label key per method and offset, as in the other rows.
                Label lseriale = EtichettaRiga(panel, "DrawContattoMC300_lseriale" + top);
                lseriale.Font = myfont;
                lseriale.AutoSize = true;
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                // Only a receiver type other than 0 can get the serial suffix.
                if (_ram.Ricevitore_viaradio[centrale].TipoRicevitore == 0)
                    lseriale.Text = seriale;
                else
                {
                    try
                    {
                        // Only a release whose first character parses to 5 or more gets the
                        // suffix. A text starting with "7" does, one starting with "3" does not,
                        // and a null, empty or non-numeric text ends in the catch below.
                        if (Convert.ToByte(_ram.RadioReleases[centrale].Substring(0, 1)) >= 5)
                            lseriale.Text = seriale + " " +
                         myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 101, true);
                        else
                            lseriale.Text = seriale;
                    }
                    catch
                    {
                        //e rimasto il firmware ORION
                        lseriale.Text = seriale;
                    }

                }





                Label lmessaggio = EtichettaRiga(panel, "DrawContattoMC300_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Font = myfont;
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                // 255 in Terminale1 gives "---" instead of a lookup.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // Same 10 + 5 * centrale + Terminale1 position as the other parameter
                        // rows; for centrale 0 and Terminale1 4 it reads vettfisici_par[14].
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];

                    }
                    catch
                    {

                        // The fallback appends the computed position, e.g. " 14", to the string
                        // returned by CercaStringa.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;


                // pbContattomagnetico300 supplies picture and size; the two terminal drawers
                // follow, in the same order as in DrawContattoMC100.
                e.Graphics.DrawImage(pbContattomagnetico300.Image, (int)w, (int)top, pbContattomagnetico300.Width, pbContattomagnetico300.Height);
                DrawContatto_terminale1(panel, e, top, seriale, pannello, quale, centrale);
                DrawContatto_terminale2(panel, e, top, seriale, pannello, quale, centrale);

            }
            catch { }

        }




        /// <summary>
        /// Draws a row whose serial label never gets a suffix and whose description comes from
        /// _ram.Descrizioni.sirene instead of the parameter tables.
        /// </summary>
        private void DrawSounder(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                // Serial label at x 77 and the row's top, showing seriale unchanged.
                Label lseriale = EtichettaRiga(panel, "DrawSounder_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                lseriale.Font = myfont;
                lseriale.Text = seriale;
                lseriale.AutoSize = true;



                Label lmessaggio = EtichettaRiga(panel, "DrawSounder_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Font = myfont;
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                // Terminale1 only chooses between the lookup and "---"; the lookup itself uses
                // Terminale2.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // Terminale2 indexes Descrizioni.sirene directly, with no 10 + 5 *
                        // centrale offset; a Terminale2 of 3 shows sirene[3].descrizione whatever
                        // centrale is.
                        lmessaggio.Text = (_ram.Descrizioni.sirene[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione);
                    }
                    catch
                    {
                        // An out-of-range Terminale2 shows a single CercaStringa text with no
                        // position appended, unlike the parameter rows.
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);
                    }
                }
                else
                    lmessaggio.Text = "---";

                lmessaggio.AutoSize = true;

                // The sounder picture depends on MyPers.isLorvivo, while the label layout is the
                // same in both cases.
                if (MyPers.isLorvivo)
                    e.Graphics.DrawImage(pbSounder_LORVIVO.Image, (int)w, (int)top, pbSounder_LORVIVO.Width, pbSounder_LORVIVO.Height);
                else
                    e.Graphics.DrawImage(pbSounder.Image, (int)w, (int)top, pbSounder.Width, pbSounder.Height);


                Rectangle rif = Rectangle.FromLTRB(w + 37, lmessaggio.Top + 1, w + 37 + 100, lmessaggio.Top);



            }
            catch { }
        }
        /// <summary>
        /// Draws a row like DrawSounder, with the description read from _ram.Descrizioni.tastiere
        /// and the pbTastiera picture.
        /// </summary>
        private void DrawTastiera(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                // Label key built from this method's name and top.
                Label lseriale = EtichettaRiga(panel, "DrawTastiera_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                lseriale.Font = myfont;
                lseriale.Text = seriale;
                lseriale.AutoSize = true;



                Label lmessaggio = EtichettaRiga(panel, "DrawTastiera_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Font = myfont;
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                // A Terminale1 of 255 shows "---", even when Terminale2 holds a usable index.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // Indexed by Terminale2 with no centrale offset, as in DrawSounder;
                        // Convert.ToInt32 turns the value into an int array index.
                        lmessaggio.Text = _ram.Descrizioni.tastiere[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione;

                    }
                    catch
                    {
                        // A failed lookup shows the same fallback string as DrawSounder.
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;




                // pbTastiera supplies picture and size, drawn at (42, top).
                e.Graphics.DrawImage(pbTastiera.Image, (int)w, (int)top, pbTastiera.Width, pbTastiera.Height);


                Rectangle rif = Rectangle.FromLTRB(w + 37, lmessaggio.Top + 1, w + 37 + 100, lmessaggio.Top);



            }
            catch { }
        }

        /// <summary>
        /// Draws a row with a bare serial, a description from the parameter tables and the pbPir
        /// picture.
        /// </summary>
        private void DrawPir(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                // Serial label shows seriale with no suffix and no release check.
                Label lseriale = EtichettaRiga(panel, "DrawPir_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                lseriale.Font = myfont;
                lseriale.Text = seriale;
                lseriale.AutoSize = true;



                Label lmessaggio = EtichettaRiga(panel, "DrawPir_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Font = myfont;
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                // 255 in Terminale1 gives "---".
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // With centrale 1 and Terminale1 0 the position is 10 + 5 + 0 = 15, so the
                        // text is descrizioni_par[vettfisici_par[15]].
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];

                    }
                    catch
                    {
                        // A failed lookup shows the CercaStringa text followed by the computed
                        // position, here " 15".
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;




                // pbPir is drawn after both labels, so an exception in the labels leaves the row
                // without a picture.
                e.Graphics.DrawImage(pbPir.Image, (int)w, (int)top, pbPir.Width, pbPir.Height);


                Rectangle rif = Rectangle.FromLTRB(w + 37, lmessaggio.Top + 1, w + 37 + 100, lmessaggio.Top);



            }
            catch { }
        }

        /// <summary>
        /// Draws a row with the pbSensfumo picture; labels and lookups follow DrawPir, with no
        /// extra drawing afterwards.
        /// </summary>
        private void DrawSmoke(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                // Serial label with no suffix.
                Label lseriale = EtichettaRiga(panel, "DrawSmoke_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                lseriale.Text = seriale;
                lseriale.Font = myfont;
                lseriale.AutoSize = true;



                Label lmessaggio = EtichettaRiga(panel, "DrawSmoke_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---".
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // descrizioni_par is read at the value stored in vettfisici_par, not at
                        // the computed position, so a missing entry in either table sends control
                        // to the fallback.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];

                    }
                    catch
                    {
                        // Fallback shows the CercaStringa text and the computed position.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;



                // pbSensfumo supplies picture and size.
                e.Graphics.DrawImage(pbSensfumo.Image, (int)w, (int)top, pbSensfumo.Width, pbSensfumo.Height);



            }
            catch { }
        }

        /// <summary>
        /// Draws a row like DrawPir, with the pbMC200 picture, no serial suffix and no firmware
        /// text in the description.
        /// </summary>
        private void DrawMC200(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                // Serial label showing seriale alone.
                Label lseriale = EtichettaRiga(panel, "DrawMC200_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                lseriale.Text = seriale;
                lseriale.Font = myfont;
                lseriale.AutoSize = true;





                Label lmessaggio = EtichettaRiga(panel, "DrawMC200_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---".
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // Position 10 + 5 * centrale + Terminale1, mapped through vettfisici_par
                        // into descrizioni_par.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];

                    }
                    catch
                    {
                        // Fallback text plus the computed position.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;




                // pbMC200 supplies picture and size.
                e.Graphics.DrawImage(pbMC200.Image, (int)w, (int)top, pbMC200.Width, pbMC200.Height);

          
            }
            catch { }
        }

        /// <summary>
        /// Draws a row where the serial suffix is appended without the receiver-type or release
        /// check, and release_firmware[quale] is added to the description. The picture comes from
        /// pbMC200_S.
        /// </summary>
        private void DrawMC200_S(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                Label lseriale = EtichettaRiga(panel, "DrawMC200_S_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                // The suffix lookup uses 109 as its last-but-one argument; unlike
                // DrawContattoMC100, nothing here can leave the serial bare.
                lseriale.Text = seriale + " " + myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 109, true);
                lseriale.Font = myfont;
                lseriale.AutoSize = true;





                Label lmessaggio = EtichettaRiga(panel, "DrawMC200_S_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---", and no firmware text is added then.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {

                        // Description from the parameter tables, as in the other parameter rows.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                       
                            // The value is appended with no separator. Because this runs inside
                            // the try, a failure here replaces the whole description with the
                            // fallback text, discarding the lookup that already succeeded.
                            lmessaggio.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
                        

                    }
                    catch
                    {
                        // Fallback text plus the computed position, e.g. " 15" for centrale 1 and
                        // Terminale1 0.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }


                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;




                // pbMC200_S supplies picture and size.
                e.Graphics.DrawImage(pbMC200_S.Image, (int)w, (int)top, pbMC200_S.Width, pbMC200_S.Height);



            }
            catch { }
        }

        /// <summary>
        /// Draws a row with a serial suffix (102), a description followed by
        /// release_firmware[quale], and the pbQDT600 picture. Draw_tenda_QDT600W then runs with the
        /// same arguments.
        /// </summary>
        private void DrawQDT600W(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                Label lseriale = EtichettaRiga(panel, "DrawQDT600W_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                // Suffix appended unconditionally, after a single space.
                lseriale.Text = seriale + " " + myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 102, true);
                lseriale.Font = myfont;
                lseriale.AutoSize = true;





                Label lmessaggio = EtichettaRiga(panel, "DrawQDT600W_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---" and skips the firmware text.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {

                        // Parameter-table description for position 10 + 5 * centrale + Terminale1.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                        // Appended inside the same try, so a failure here falls back for the whole
                        // label.
                        lmessaggio.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];

                    }
                    catch
                    {
                        // Fallback shows the computed position after the CercaStringa text.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }


                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;




                // pbQDT600 supplies picture and size.
                e.Graphics.DrawImage(pbQDT600.Image, (int)w, (int)top, pbQDT600.Width, pbQDT600.Height);

                // Runs last and only if nothing above threw; it receives top unchanged, so its
                // drawing is placed relative to the same row.
                Draw_tenda_QDT600W(panel, e, top, seriale, pannello, quale, centrale);

            }
            catch { }
        }
        /// <summary>
        /// Draws a row with a serial suffix (103), a plain parameter-table description, the pbDT200
        /// picture, then Draw_tenda with the same arguments.
        /// </summary>
        private void DrawDT200(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                Label lseriale = EtichettaRiga(panel, "DrawDT200_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                // Suffix appended without any receiver-type check.
                lseriale.Text = seriale + " " + myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 103, true);
                lseriale.Font = myfont;
                lseriale.AutoSize = true;





                Label lmessaggio = EtichettaRiga(panel, "DrawDT200_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---".
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // No firmware text is appended in this row, unlike DrawQDT600W.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];

                    }
                    catch
                    {
                        // Fallback text plus the computed position.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;





                // pbDT200 supplies picture and size.
                e.Graphics.DrawImage(pbDT200.Image, (int)w, (int)top, pbDT200.Width, pbDT200.Height);

                // Draw_tenda, not Draw_tenda_QDT600W, follows this picture; it runs only if
                // everything above succeeded.
                Draw_tenda(panel, e, top, seriale, pannello, quale, centrale);


            }
            catch { }
        }
        /// <summary>
        /// Draws a row with a serial suffix (111), a description followed by
        /// release_firmware[quale], and the pbQDT200 picture, with no further drawing.
        /// </summary>
        private void DrawQDT200(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                Label lseriale = EtichettaRiga(panel, "DrawQDT200_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                // Suffix appended after a single space, with no release check.
                lseriale.Text = seriale + " " + myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 111, true);
                lseriale.Font = myfont;
                lseriale.AutoSize = true;





                Label lmessaggio = EtichettaRiga(panel, "DrawQDT200_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---".
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // Parameter-table description, e.g. vettfisici_par[12] for centrale 0 and
                        // Terminale1 2.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                        // A failure here replaces the description with the fallback, as in
                        // DrawMC200_S.
                        lmessaggio.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];

                    }
                    catch
                    {
                        // Fallback text plus the computed position.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;



                // pbQDT200 supplies picture and size.
                e.Graphics.DrawImage(pbQDT200.Image, (int)w, (int)top, pbQDT200.Width, pbQDT200.Height);

            }
            catch { }
        }
        /// <summary>
        /// Draws a row with a bare serial, a plain parameter-table description and the pbXDT200
        /// picture.
        /// </summary>
        private void DrawXDT200(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                Label lseriale = EtichettaRiga(panel, "DrawXDT200_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                lseriale.Font = myfont;
                lseriale.AutoSize = true;
                // Text is set after AutoSize here. The label still resizes to the serial before
                // lmessaggio reads its Height.
                lseriale.Text = seriale;





                Label lmessaggio = EtichettaRiga(panel, "DrawXDT200_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---".
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // Position 10 + 5 * centrale + Terminale1 mapped through vettfisici_par.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];

                    }
                    catch
                    {
                        // Fallback text plus the computed position.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }
                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;



                // pbXDT200 supplies picture and size.
                e.Graphics.DrawImage(pbXDT200.Image, (int)w, (int)top, pbXDT200.Width, pbXDT200.Height);


            }
            catch { }
        }
        /// <summary>
        /// Draws a row with a serial suffix (105), a description followed by
        /// release_firmware[quale], and the pbQIR200 picture.
        /// </summary>
        private void DrawQIR200(Panel panel, PaintEventArgs e, System.Int16 top, String seriale, String pannello, byte quale, byte centrale)
        {
            Pen blackPen;
            Graphics paper;
            Point supsx;
            Point supdex;
            System.Int16 w;
            System.Int16 imm;
            System.Int16 l;
            try
            {
                blackPen = new Pen(Color.DarkGray);
                paper = panel.CreateGraphics();

                supsx = new Point(10, top - 3);
                supdex = new Point(panel.Width - 50, top - 3);
                paper.DrawLine(blackPen, supsx, supdex);

                l = 0;

                w = 42;
                Label lseriale = EtichettaRiga(panel, "DrawQIR200_lseriale" + top);
                lseriale.Left = (System.Int16)(w + 35);
                lseriale.Top = (System.Int16)top;
                // Suffix appended unconditionally.
                lseriale.Text = seriale + " " + myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 105, true);
                lseriale.Font = myfont;
                lseriale.AutoSize = true;





                Label lmessaggio = EtichettaRiga(panel, "DrawQIR200_lmessaggio" + top);
                lmessaggio.Left = (System.Int16)(w + 35);
                lmessaggio.Top = (System.Int16)(top + lseriale.Height);
                lmessaggio.Font = myfont;
                // 255 in Terminale1 gives "---" and no firmware text.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // Parameter-table description for this centrale and terminal.
                        lmessaggio.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                        // Firmware text appended with no separator; a failure here falls back for
                        // the whole label.
                        lmessaggio.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];

                    }
                    catch
                    {
                        // Fallback text plus the computed position, e.g. " 23" for centrale 2 and
                        // Terminale1 3.
                        int i = Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lmessaggio.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + i.ToString();
                    }

                }
                else
                    lmessaggio.Text = "---";
                lmessaggio.AutoSize = true;





                // pbQIR200 supplies picture and size; it is drawn last in the row.
                e.Graphics.DrawImage(pbQIR200.Image, (int)w, (int)top, pbQIR200.Width, pbQIR200.Height);


            }
            catch { }
        }
    }
}
