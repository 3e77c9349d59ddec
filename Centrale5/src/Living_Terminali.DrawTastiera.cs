/*
 * Draws one keyboard of the installation diagram, plus the devices wired to its two terminals,
 * onto the graphics surface passed in by a paint event. The keyboard bitmap is chosen from the
 * enabled flag, the keyboard type stored in _ram.tastiere and flags in the personal settings. It
 * is placed at the point returned by CalcolaPosizioneXTastiera and CalcolaPosizioneYTastiera. The
 * picture boxes act only as image sources and size templates, since everything is drawn through
 * e.Graphics. For keyboard types other than Area and Alien, the first two characters of conf pick
 * what is drawn beside each of the two terminals.
 */
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System;
using System.Drawing;
using System.Windows.Forms;
using Talmenex.LinearLR;

namespace Centrale5
{
    /// <summary>
    /// Gestione delle impostazioni generali dei terminali della centrale
    /// </summary>
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// quale indexes both _ram.tastiere and the position helpers. conf needs at least two digit
        /// characters whenever the terminal loop runs, otherwise Substring or Convert.ToInt16
        /// throws.
        /// </summary>
        private void DrawTastiera(PaintEventArgs e, short quale, string conf, bool Abilitato)
        {
            short x = 0;
            short y = 0;
            short tmp;

            // A new settings object is read on every call, and its flags only choose between
            // bitmap variants.
            Personal.personalSettings p = new Personal.personalSettings();
            x = CalcolaPosizioneXTastiera(quale);
            y = CalcolaPosizioneYTastiera(quale);

            // A disabled keyboard ignores its type and uses the _D variant. Execution still
            // continues to the terminal drawing below, which depends on type, not on Abilitato.
            if (!Abilitato)
            {
                if (p.isSIM)
                    e.Graphics.DrawImage(pbTastieraAriaWire_D.Image, x, y, pbTastieraAriaWire_D.Width, pbTastieraAriaWire_D.Height);
                else
                    e.Graphics.DrawImage(pbTastieraD.Image, x, y, pbTastieraD.Width, pbTastieraD.Height);
            }
            else
            {
                // Types are tested in order, and any type not listed falls back to the wire-area
                // image when isSIM is set, or to the standard keyboard otherwise.
                if (_ram.tastiere[quale].TipoTastiera == (int)enum_KeyboardType.WireArea)
                    e.Graphics.DrawImage(pbTastieraAriaWire.Image, x, y, pbTastieraAriaWire.Width, pbTastieraAriaWire.Height);
                else if (_ram.tastiere[quale].TipoTastiera == (int)enum_KeyboardType.Area)
                    e.Graphics.DrawImage(pbTastieraAria.Image, x, y, pbTastieraAria.Width, pbTastieraAria.Height);
                else if (_ram.tastiere[quale].TipoTastiera == (int)enum_KeyboardType.Alien)
                {
                    // The _Gen variant is drawn at the size of pbTastieraAlienS, so both variants
                    // must share that box's dimensions to line up.
                    if(p.isLorvivo || p.isBrirolix || p.isBrirolix2)
                        e.Graphics.DrawImage(pbTastieraAlienS_Gen.Image, x, y, pbTastieraAlienS.Width, pbTastieraAlienS.Height);
                    else
                        e.Graphics.DrawImage(pbTastieraAlienS.Image, x, y, pbTastieraAlienS.Width, pbTastieraAlienS.Height);
                }
                else if (_ram.tastiere[quale].TipoTastiera == (int)enum_KeyboardType.AlienGrey)
                {
                    if (p.isLorvivo || p.isBrirolix || p.isBrirolix2)
                        e.Graphics.DrawImage(pbTastieraAlienG_Gen.Image, x, y, pbTastieraAlienG.Width, pbTastieraAlienG.Height);
                    else
                        e.Graphics.DrawImage(pbTastieraAlienG.Image, x, y, pbTastieraAlienG.Width, pbTastieraAlienG.Height);
                }

                else if (p.isSIM)
                    e.Graphics.DrawImage(pbTastieraAriaWire.Image, x, y, pbTastieraAriaWire.Width, pbTastieraAriaWire.Height);
                else
                    e.Graphics.DrawImage(pbTastiera.Image, x, y, pbTastiera.Width, pbTastiera.Height);
            }

            // Only Area and Alien keyboards skip terminals, so WireArea, AlienGrey and the default
            // type still get devices drawn, even when disabled.
            if (_ram.tastiere[quale].TipoTastiera != (int)enum_KeyboardType.Area && _ram.tastiere[quale].TipoTastiera != (int)enum_KeyboardType.Alien)
            {
                // Each keyboard has exactly two terminals, i = 0 and i = 1, and i selects both the
                // conf character and the left/right layout branch.
                for (int i = 0; i < 2; i++)
                {
                    // A digit character becomes its numeric value, for example "3" gives 3, and a
                    // non-digit throws FormatException.
                    tmp = Convert.ToInt16(conf.Substring(i, 1));
                    // The index computed from the client model, device type, keyboard and terminal
                    // number is used only by the Radar case, to check whether a physical terminal
                    // is associated.
                    var terminaleProduttore = myLib.general.TrovaIndiceCorrispondente(
                        Convert.ToByte(_cliente.Modello),
                        (short)myLib.Tipi_Dispositivi_Base.DEVICE_KEYBOARD,
                        quale,
                        (short)i
                    );
                    switch (tmp)
                    {
                        case (int)enum_KeyboardTerminalConfiguration.Ritardo:  //Ritardata
                            // Because of precedence, the offset is 35 + i*height - 2. With a
                            // height of 20, terminal 0 sits 33 px and terminal 1 sits 53 px below
                            // the keyboard top. Convert.ToInt16 throws OverflowException if the
                            // sum leaves the short range.
                            y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + 35 + (i * pbMorsettoOFFV.Height - 2));
                            x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale));
                            e.Graphics.DrawImage(pbMorsettoOFFV.Image, x, y, pbMorsettoOFFV.Width, pbMorsettoOFFV.Height);
                            break;
                        // Instantaneous terminals and any unrecognised value draw nothing, which
                        // the default label shares with this case.
                        case (int)enum_KeyboardTerminalConfiguration.Istantaneo:  //Istantanea
                        default:
                            break;
                        case (int)enum_KeyboardTerminalConfiguration.Radar:  //Radar
                            // Rows are spaced by the terminal image width plus 9. With a width of
                            // 20, terminal 0 is at +30 and terminal 1 at +59.
                            y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + 30 + (pbMorsettoOFFV.Width + 9) * i);
                            // The first terminal's sensor sits 55 px left of the keyboard with a
                            // 32 px connector. The second sits 32 px left, with an N_TTX-wide
                            // connector ending at the keyboard edge.
                            if (i % 2 == 0)
                            {
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 55);
                                // The video-sensor image is used when a physical terminal is
                                // associated with the computed index, and the plain sensor image
                                // otherwise.
                                if (general.EsisteTerminaleFisicoAssociato(_ram, terminaleProduttore, -1))
                                    e.Graphics.DrawImage(pbVideoSensore.Image, x, y, pbVideoSensore.Width, pbVideoSensore.Height);
                                else
                                    e.Graphics.DrawImage(pbSensore.Image, x, y, pbSensore.Width, pbSensore.Height);
                                // MAX_NUM_EXPANDER serves here as a vertical pixel offset. With i
                                // always 0 in this branch, 30 * i adds nothing.
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 30 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 32);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, 32, pbConnessioniO.Height);
                            }
                            else
                            {
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 32);
                                if (general.EsisteTerminaleFisicoAssociato(_ram, terminaleProduttore, -1))
                                    e.Graphics.DrawImage(pbVideoSensore.Image, x, y, pbVideoSensore.Width, pbVideoSensore.Height);
                                else
                                    e.Graphics.DrawImage(pbSensore.Image, x, y, pbSensore.Width, pbSensore.Height);
                                // In this branch i is 1, so this connector is 25 px lower than the
                                // first one.
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 25 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - N_TTX);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, N_TTX, pbConnessioniO.Height);
                            }
                            break;
                        // Badenia, IOModule and DoubleInput share one layout and differ only in
                        // the image. Each image takes its width from its own picture box and its
                        // height from pbMorsettoOFFV.
                        case (int)enum_KeyboardTerminalConfiguration.Badenia:
                            // The second row is lower by the terminal image width plus N_TTX.
                            y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + 30 + (pbMorsettoOFFV.Width + N_TTX) * i);
                            if (i % 2 == 0)
                            {
                                // The first terminal's device sits 50 px left, and its 20 px
                                // connector ends exactly at the keyboard's left edge.
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 50);
                                e.Graphics.DrawImage(pbBadenia.Image, x, y, pbBadenia.Width, pbMorsettoOFFV.Height);
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 30 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 20);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, 20, pbConnessioniO.Height);
                            }
                            else
                            {
                                // The second terminal's device sits 32 px left, with only a 3 px
                                // connector starting 2 px inside the keyboard's left edge.
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 32);
                                e.Graphics.DrawImage(pbBadenia.Image, x, y, pbBadenia.Width, pbMorsettoOFFV.Height);
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 25 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 2);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, 3, pbConnessioniO.Height);
                            }
                            break;
                        // Same positions as Badenia, drawing pbIO instead.
                        case (int)enum_KeyboardTerminalConfiguration.IOModule:
                            y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + 30 + (pbMorsettoOFFV.Width + N_TTX) * i);
                            if (i % 2 == 0)
                            {
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 50);
                                e.Graphics.DrawImage(pbIO.Image, x, y, pbIO.Width, pbMorsettoOFFV.Height);
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 30 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 20);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, 20, pbConnessioniO.Height);
                            }
                            else
                            {
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 32);
                                e.Graphics.DrawImage(pbIO.Image, x, y, pbIO.Width, pbMorsettoOFFV.Height);
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 25 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 2);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, 3, pbConnessioniO.Height);
                            }
                            break;
                        // Same positions as Badenia, drawing pbDouble instead.
                        case (int)enum_KeyboardTerminalConfiguration.DoubleInput:
                            y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + 30 + (pbMorsettoOFFV.Width + N_TTX) * i);
                            if (i % 2 == 0)
                            {
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 50);
                                e.Graphics.DrawImage(pbDouble.Image, x, y, pbDouble.Width, pbMorsettoOFFV.Height);
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 30 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 20);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, 20, pbConnessioniO.Height);
                            }
                            else
                            {
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 32);
                                e.Graphics.DrawImage(pbDouble.Image, x, y, pbDouble.Width, pbMorsettoOFFV.Height);
                                y = Convert.ToInt16(CalcolaPosizioneYTastiera(quale) + MAX_NUM_EXPANDER + 25 * i);
                                x = Convert.ToInt16(CalcolaPosizioneXTastiera(quale) - 2);
                                e.Graphics.DrawImage(pbConnessioniO.Image, x, y, 3, pbConnessioniO.Height);
                            }
                            break;
                    }
                }
            }
        }

    }
}
