/*
 * Paints a diagram of the current installation on a panel. The paint handler walks the
 * installation's components in order and, based on each one's device code, calls a drawing routine
 * and passes it that component's terminal configuration string. The routine for device code 3
 * draws the board image first. It then draws one picture per terminal, chosen by the digit at that
 * terminal's position in the string, and finally three fixed terminals at the left. Even and odd
 * terminals sit at two different heights, each joined to the board by a vertical connector
 * stretched to fit. A helper reports whether a component slot holds a device.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Expects conf to have at least N_TTX characters, each a digit. A shorter string makes
        /// Substring throw, and a non-digit makes Convert.ToInt16 throw a FormatException. Digits 1
        /// and 6–9 draw nothing for that terminal.
        /// </summary>
        private void DrawCentrale10Z(PaintEventArgs e, string conf)
        {
            short i;
            short p = 0;
            i = 20;
            p = 5;
            // The board is drawn at (20, 5) at its picture box size. Every other y coordinate is
            // measured from this board's bottom edge, 5 + pbCentrale10Z.Height.
            e.Graphics.DrawImage(pbCentrale10Z.Image, i, p, pbCentrale10Z.Width, pbCentrale10Z.Height);

            for (int x = 0; x < N_TTX; x++)
            {
                switch (Convert.ToInt16(conf.Substring(x, 1)))
                {
                    case 0:
                        // Terminal columns are pbMorsettoOFFO.Width + 3 pixels apart. With a width
                        // of 20, terminal 2 sits at x = 88 + 23 * 2 = 134. The y value places the
                        // picture's bottom 2 pixels above the board's bottom edge, so it overlaps
                        // the board.
                        i = Convert.ToInt16(88 + ((pbMorsettoOFFO.Width + 3) * x));
                        p = Convert.ToInt16(5 + pbCentrale10Z.Height + -pbMorsettoOFFO.Height - 2);
                        e.Graphics.DrawImage(pbMorsettoOFFO.Image, i, p, pbMorsettoOFFO.Width, pbMorsettoOFFO.Height);
                        break;

                    case 1:

                        break;

                    case 2:
                        i = Convert.ToInt16(80 + ((pbMorsettoOFFO.Width + 3) * x));
                        // Staggering keeps neighbouring device pictures from colliding. Even
                        // terminals hang N_TTX pixels below the board, with a connector N_TTX
                        // tall. Odd terminals hang 50 pixels below, with a connector 50 tall. Each
                        // connector therefore spans exactly the gap between the board and its
                        // device.
                        if (x % 2 == 0)
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            // The video sensor picture replaces the plain sensor picture when the
                            // general helper reports true for this terminal index, with -1 as its
                            // third argument.
                            if (general.EsisteTerminaleFisicoAssociato(_ram, x, -1))
                                e.Graphics.DrawImage(pbVideoSensore.Image, i, p, pbVideoSensore.Width, pbVideoSensore.Height);
                            else
                                e.Graphics.DrawImage(pbSensore.Image, i, p, pbSensore.Width, pbSensore.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            // The connector starts 12 pixels right of the device picture (92
                            // versus 80), which lines it up over the device rather than at its
                            // left edge.
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            if (general.EsisteTerminaleFisicoAssociato(_ram, x, -1))
                                e.Graphics.DrawImage(pbVideoSensore.Image, i, p, pbVideoSensore.Width, pbVideoSensore.Height);
                            else
                                e.Graphics.DrawImage(pbSensore.Image, i, p, pbSensore.Width, pbSensore.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, 50);
                        }
                        break;

                    case 3:
                        // Cases 3, 4 and 5 use the same staggered layout as case 2 and differ only
                        // in the picture drawn. The picture's height is taken from pbMorsettoOFFO
                        // rather than from its own box, so all terminals share one height.
                        i = Convert.ToInt16(80 + ((pbMorsettoOFFO.Width + 3) * x));
                        if (x % 2 == 0)
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            e.Graphics.DrawImage(pbBadenia.Image, i, p, pbBadenia.Width, pbMorsettoOFFO.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(pbBadenia.Image, i, p, pbBadenia.Width, pbMorsettoOFFO.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, 50);
                        }
                        break;

                    case 4:
                        i = Convert.ToInt16(80 + ((pbMorsettoOFFO.Width + 3) * x));
                        if (x % 2 == 0)
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            e.Graphics.DrawImage(pbIO.Image, i, p, pbIO.Width, pbMorsettoOFFO.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(pbIO.Image, i, p, pbIO.Width, pbMorsettoOFFO.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, 50);
                        }
                        break;

                    case 5:
                        i = Convert.ToInt16(80 + ((pbMorsettoOFFO.Width + 3) * x));
                        if (x % 2 == 0)
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            e.Graphics.DrawImage(pbDouble.Image, i, p, pbDouble.Width, pbMorsettoOFFO.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(pbDouble.Image, i, p, pbDouble.Width, pbMorsettoOFFO.Height);
                            p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            i = Convert.ToInt16(92 + ((pbMorsettoOFFO.Width + 3) * x));
                            e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, 50);
                        }
                        break;
                }
            }

            // Three extra terminals are drawn left of the configurable ones regardless of conf,
            // always with the pbBadenia picture. Their x starts at 13 and their connectors at 25,
            // which keeps the same 12-pixel offset. Indices 0 and 2 use the N_TTX drop and index 1
            // the 50-pixel drop.
            for (int bm = 0; bm < 3; bm++)
            {
                i = Convert.ToInt16(13 + ((pbMorsettoOFFO.Width + 3) * bm));
                if (bm % 2 == 0)
                {
                    p = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                    e.Graphics.DrawImage(pbBadenia.Image, i, p, pbBadenia.Width, pbMorsettoOFFO.Height);

                    p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                    i = Convert.ToInt16(25 + ((pbMorsettoOFFO.Width + 3) * bm));
                    e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, N_TTX);
                }
                else
                {
                    p = Convert.ToInt16(5 + pbCentrale10Z.Height+50);
                    e.Graphics.DrawImage(pbBadenia.Image, i, p, pbBadenia.Width, pbMorsettoOFFO.Height);

                    p = Convert.ToInt16(5 + pbCentrale10Z.Height);
                    i = Convert.ToInt16(25 + ((pbMorsettoOFFO.Width + 3) * bm));
                    e.Graphics.DrawImage(pbConnessioniV.Image, i, p, pbConnessioniV.Width, 50);
                }
            }


        }
        /// <summary>
        /// Components are drawn in array order, so a later component paints over any earlier one
        /// that overlaps it. Device codes other than 0 to 3 are skipped.
        /// </summary>
        private void pnlDrawing_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                switch (currimpianto.componenti[i].device)
                {
                    case 0:
                        DrawCentrale(e, currimpianto.componenti[i].terminali);
                        break;
                    case 1:
                        // ord is narrowed to a 16-bit value here; a value outside that range makes
                        // Convert.ToInt16 throw an OverflowException while painting.
                        DrawTastiera(e,Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                        break;
                    case 2:
                        DrawEspansione(e, Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                        break;
                    case 3:
                        DrawCentrale10Z(e, currimpianto.componenti[i].terminali);
                        break;

                }
            }






        }
        /// <summary>
        /// A slot holds a device when its device code is anything other than -1.
        /// </summary>
        private bool EsisteDevice(Int16 Indice)
        {
            try
            {
                if (!(currimpianto.componenti[Indice].device == -1))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // Any exception ends up here and returns false, for example an index outside the
                // array, which includes negative indices.
                return false;
            }
        }
    } // class
} // namespace
