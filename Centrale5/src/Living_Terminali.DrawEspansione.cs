/*
 * Paints one expansion board and the devices on its five terminals onto a paint event's Graphics.
 * The board image goes down first, then the radio-link overlay when the firmware prefix and
 * viaradio allow it, then one pass per terminal, so each later image covers the earlier ones. For
 * each terminal a digit of conf picks what to draw. On the radio paths, a type nibble read from
 * _ram picks the device image. Device icons alternate between two rows below the board, each
 * joined to the board's bottom edge by a stretched pbConnessioniV lead.
 */
using globaldef;
using static globaldef.globaldatatype;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Talmenex;
using Talmenex.Linear;
using Talmenex.LinearLR;
using TALMENEX;
using Personal;
using System;
using System.Drawing;
using System.ServiceModel.Channels;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali : Form
    {



        /// <summary>
        /// Draws board number quale together with its radio-link overlay and its five terminals.
        /// conf holds one digit per terminal: 0 unused, 2 one area, 3 and 4 other wired devices, 5
        /// two areas. Abilitato picks the board image, and viaradio enables radio data lookups.
        /// </summary>
        private void DrawEspansione(PaintEventArgs e, short quale, string conf, bool Abilitato, bool viaradio)
        {
            // This is created on every paint call. It is read only for the isLorvivo choice of
            // the type-12 image.
            personalSettings ps = new personalSettings();

            // posX and posY are shorts, so every sum below goes through Convert.ToInt16, which
            // throws an OverflowException if a coordinate leaves the range -32768 to 32767. Both
            // are reused as scratch values. Each terminal case overwrites them before it draws, so
            // no coordinate carries over from one terminal to the next.
            short posX = 0;
            short posY = 0;
            // indice is assigned only on the one-area and two-area paths, each time just before it
            // is read. A value left by an earlier terminal is therefore never used to pick data
            // for the current one.
            short indice = 0;
            // temp holds the device type nibble for the current terminal. Like indice, it is
            // assigned right before each switch that tests it, so a value left by a previous
            // terminal can never select an image.
            byte temp = 0;

            // The board position depends only on quale. Every terminal coordinate below is
            // recomputed from it instead of using posX and posY, which change in each step.
            posX = CalcolaPosizioneXEspansione(quale);
            // The board's bottom edge, this Y plus pbEspansione.Height, is the line that every
            // device row and every lead below is measured from. With a board at Y 200 and a height
            // of 60, leads start at Y 260, even-row devices at 265 and odd-row devices at 297.
            posY = CalcolaPosizioneYEspansione(quale);
            // A disabled board is drawn with its dimmed image at the same place and size as an
            // enabled one. The overlays and terminals are still drawn on top of it.
            if (!Abilitato)
                e.Graphics.DrawImage(pbEspansioneD.Image, posX, posY, pbEspansioneD.Width,
                    pbEspansioneD.Height);
            else
                e.Graphics.DrawImage(pbEspansione.Image, posX, posY, pbEspansione.Width, pbEspansione.Height);

            // Only firmware strings starting with one of these seven three-character prefixes get
            // the radio-link overlay. Any other firmware skips it even when viaradio is true.
            // Substring(0, 3) throws if Firmware is shorter than three characters.
            if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" ||
                _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" ||
                _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" ||
                _cliente.Firmware.Substring(0, 3) == "6.0")
                if (viaradio)
                {
                    // The overlay is chosen by the bit for this board's number in
                    // _ram.expander.presenti. A set bit draws PBwireless and a clear bit draws
                    // pbWirelessoff. Both images use PBwireless's size, so they cover the same
                    // area over the board image.
                    if (myLib.general.IsBitSet64(_ram.expander.presenti, Convert.ToByte(quale)))
                        e.Graphics.DrawImage(PBwireless.Image, posX, posY, PBwireless.Width, PBwireless.Height);
                    else
                        e.Graphics.DrawImage(pbWirelessoff.Image, posX, posY, PBwireless.Width,
                            PBwireless.Height);
                }

            // The loop visits terminals 0 to 4 in order and reads only the first five characters
            // of conf, ignoring any beyond. Later terminals are painted after earlier ones, so
            // where icons of neighbouring terminals on the same row overlap, the higher-numbered
            // one ends up on top.
            for (int ix = 0; ix < 5; ix++)
            {
                // conf must hold at least five characters, one digit per terminal, or Substring
                // throws. A non-digit character makes Convert.ToInt16 throw. A digit with no case
                // below, such as 6 to 9, and case 1 both leave that terminal undrawn.
                switch (Convert.ToInt16(conf.Substring(ix, 1)))
                {
                    // An unused terminal gets only the off-terminal image, with no lead and no
                    // device, and nothing in _ram is read for it.
                    case 0:
                        // Terminals are spaced by the terminal image width plus a 2-pixel gap.
                        // With a width of 20, terminal 3 starts 66 pixels right of the board's X.
                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + (pbMorsettoOFFO.Width + 2) * ix);
                        // An unused terminal is drawn inside the board's lower edge, 2 pixels
                        // above the bottom. This differs from used terminals, whose devices are
                        // drawn below the board.
                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height -
                                               pbMorsettoOFFO.Height - 2);
                        // Because this image is painted after the board, it covers that part of
                        // the board image. Trace: board Y 200, pbEspansione.Height 60 and
                        // pbMorsettoOFFO.Height 12 give posY 200 + 60 - 12 - 2 = 246, so the image
                        // spans Y 246 to 257. DrawImage is given the control's width and height,
                        // so the image is scaled to the control, and resizing the control resizes
                        // what is painted here.
                        e.Graphics.DrawImage(pbMorsettoOFFO.Image, posX, posY, pbMorsettoOFFO.Width,
                            pbMorsettoOFFO.Height);
                        // Every case ends in break because C# does not let control fall out of a
                        // non-empty case into the next one.
                        break;
                    // A present terminal draws nothing here. The board image already shows it.
                    case 1: //-1 terminale presente: lo scheletro in quel punto è per forza un varipolari
                        break;
                    // A one-area terminal draws its device and lead under its slot.
                    case 2: //1 un area
                        // The firmware check above gates only the overlay, while this test reads
                        // viaradio alone. A board whose firmware prefix is not in the list
                        // therefore still takes the radio branch and reads type data from _ram
                        // when viaradio is true.
                        if (viaradio)
                        {
                            // Radio devices on a one-area terminal are shifted 5 pixels left of
                            // the terminal slot. Wired double and I/O devices use 6 pixels.
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 5 +
                                                   (pbMorsettoOFFO.Width + 2) * ix); //-5 ED 8 PERSONALIZZ

                            // Even terminals (0, 2, 4) hang their device 5 pixels below the board,
                            // and odd terminals (1, 3) hang it 37 pixels below. The two rows keep
                            // neighbouring icons from overlapping. The lead image height matches:
                            // 5 for even terminals and 37 for odd ones.
                            if (ix % 2 == 0)
                            {
                                // The index is looked up from the panel model, the board number
                                // and the terminal position. It goes through
                                // VettoreTerminaliFisici to select the wls_pgm_data entry whose
                                // type_amp low nibble picks the icon.
                                indice = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), 2,
                                    quale, Convert.ToInt16(ix));
                                // The nibble comes from a chain of three lookups. indice selects
                                // an entry of VettoreTerminaliFisici, that entry selects a record
                                // in wls_pgm_data, and RestituisciNibble with 0 extracts the part
                                // of its type_amp field that the switch below tests. Each value in
                                // the chain is used directly as an index, with no range check in
                                // this method.
                                temp = general.RestituisciNibble(0,
                                    _ram.wls_pgm_data[_ram.VettoreTerminaliFisici[indice]].type_amp);
                                // A nibble read of 255 is folded into 0. From here on it takes the
                                // same path as a type of 0.
                                if (temp == 255)
                                    temp = 0;

                                // The type nibble only chooses which image to draw. Every branch
                                // then draws the same 5-pixel lead from the board edge down to the
                                // device.
                                switch (temp)
                                {
                                    case 2: //RADIO
                                        // The device sits 5 pixels under the board, and the lead
                                        // below starts exactly at the board's bottom edge.
                                        // Together they fill the 5-pixel gap between them.
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        // Type 2 draws pbSensore, the same image as the default
                                        // branch, so on the even row a type-2 device and an
                                        // unlisted type look identical. posX here is still the
                                        // slot X minus 5, set before the parity test.
                                        e.Graphics.DrawImage(pbSensore.Image, posX, posY, pbSensore.Width,
                                            pbSensore.Height);
                                        // posY moves back up to the board's bottom edge so the
                                        // lead starts where the board ends. With the bottom at
                                        // 260, the device sits at 265 and the lead covers 260 to
                                        // 264, directly above it.
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        // The lead is moved 6 pixels right of the slot's X, which
                                        // places it under the device icon. So the device X and the
                                        // lead X differ by 11 pixels for radio devices and 12 for
                                        // wired ones.
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix); //+6 MOD 2.0
                                        // The lead's height is the literal 5, not
                                        // pbConnessioniV.Height, so DrawImage stretches or
                                        // squeezes the lead image to fill exactly the gap above
                                        // the device. Its width still follows the control.
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Type 3 draws pbcontattomagn at the same even-row position.
                                    // Only the image differs from case 2, and the lead is
                                    // identical.
                                    case 3:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbcontattomagn.Image, posX, posY, pbcontattomagn.Width,
                                            pbcontattomagn.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Type 6 draws pbSensfumo, with the same device offset and the
                                    // same 5-pixel lead as the other branches.
                                    case 6:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbSensfumo.Image, posX, posY, pbSensfumo.Width,
                                            pbSensfumo.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Type 11 draws pbXIR200. The two-area switches map type 11 to
                                    // the same image, so this device looks the same whether its
                                    // conf digit is 2 or 5.
                                    case 11:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbXIR200.Image, posX, posY, pbXIR200.Width,
                                            pbXIR200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Type 12 appears in all four radio switches. Every copy reads
                                    // the same ps instance created at the top of the method, so
                                    // all type-12 icons painted in one call use the same image.
                                    case 12:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        // The personalSettings flag selects between two images for
                                        // type 12. The lead that follows is the same either way.
                                        if (ps.isLorvivo)
                                            e.Graphics.DrawImage(pbOTT100_H.Image, posX, posY, pbOTT100_H.Width,
                                                pbOTT100_H.Height);
                                        else
                                            e.Graphics.DrawImage(pbOTT100.Image, posX, posY, pbOTT100.Width,
                                                pbOTT100.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        // Both lead coordinates are recomputed from the board
                                        // position rather than adjusted from the device's.
                                        // Changing a device offset above therefore never moves the
                                        // lead.
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Any type nibble not listed above, including 0 after the 255
                                    // fold, draws the generic sensor image.
                                    default:
                                        // The default also catches types that only the two-area
                                        // switches list, such as 7 to 10. On a one-area terminal
                                        // those draw the generic pbSensore instead of their
                                        // two-area images.
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbSensore.Image, posX, posY, pbSensore.Width,
                                            pbSensore.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                }
                            }
                            else
                            {
                                // The odd row repeats the index and nibble lookup instead of
                                // sharing one with the even row. Only one of the two branches runs
                                // for a given terminal, so the lookup still happens once per
                                // terminal.
                                indice = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), 2,
                                    quale, Convert.ToInt16(ix));
                                temp = general.RestituisciNibble(0,
                                    _ram.wls_pgm_data[_ram.VettoreTerminaliFisici[indice]].type_amp);
                                if (temp == 255)
                                    temp = 0;

                                // On odd terminals types 0 and 2 share one branch. Type 1 falls
                                // through to the default, which draws the same generic sensor
                                // image at the 37-pixel row.
                                switch (temp)
                                {
                                    // Types 0 and 2 both draw pbSensore, the same image the
                                    // even-terminal path uses for type 2 and for its default.
                                    case 2:
                                    case 0:
                                        // With a board bottom at 260, the device is drawn at Y
                                        // 297, while an even-row device is at 265. This 32-pixel
                                        // difference between the rows separates the icons of
                                        // neighbouring terminals vertically.
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbSensore.Image, posX, posY, pbSensore.Width,
                                            pbSensore.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        // The lead height of 37 equals the row offset, so the lead
                                        // runs from the board bottom at 260 down to 296 and meets
                                        // the device whose top is at 297.
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37); //1E 37
                                        break;
                                    // Type 3 on the odd row draws pbcontattomagn 37 pixels under
                                    // the board, with the matching 37-pixel lead.
                                    case 3:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbcontattomagn.Image, posX, posY, pbcontattomagn.Width,
                                            pbcontattomagn.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Type 6 on the odd row draws pbSensfumo at the lower row.
                                    case 6:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbSensfumo.Image, posX, posY, pbSensfumo.Width,
                                            pbSensfumo.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Type 11 on the odd row draws pbXIR200 at the lower row.
                                    case 11:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbXIR200.Image, posX, posY, pbXIR200.Width,
                                            pbXIR200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Type 12 on the odd row applies the same ps.isLorvivo choice
                                    // as the even row.
                                    case 12:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        if (ps.isLorvivo)
                                            e.Graphics.DrawImage(pbOTT100_H.Image, posX, posY, pbOTT100_H.Width,
                                                pbOTT100_H.Height);
                                        else
                                            e.Graphics.DrawImage(pbOTT100.Image, posX, posY, pbOTT100.Width,
                                                pbOTT100.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Case 1 has no body of its own, so it runs the default
                                    // branch.
                                    case 1:

                                    default:
                                        // Types 7 to 10, and any other value without its own case,
                                        // end here with pbSensore. For every unlisted type, the
                                        // odd row thus shows the same generic image as the even
                                        // row.
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbSensore.Image, posX, posY, pbSensore.Width,
                                            pbSensore.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // When viaradio is false, no radio data is read for a one-area
                            // terminal. Only whether a physical terminal is associated with the
                            // index decides the icon.
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 5 +
                                                   (pbMorsettoOFFO.Width + 2) * ix); //-5 ED 8 PERSONALIZZ
                            // The index is computed once here, before the even/odd split, because
                            // both rows use it.
                            indice = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), 2,
                                quale, Convert.ToInt16(ix));
                            // On this path only the row and the lead length depend on parity. The
                            // icon test is the same on both rows.
                            if (ix % 2 == 0)
                            {
                                // No type nibble is read on the wired path, so wls_pgm_data is
                                // never touched. indice goes only to
                                // EsisteTerminaleFisicoAssociato together with _ram and -1.
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                // A terminal with an associated physical terminal shows the
                                // video-sensor image. Otherwise it shows the plain sensor image.
                                if (general.EsisteTerminaleFisicoAssociato(_ram, indice, -1))
                                    e.Graphics.DrawImage(pbVideoSensore.Image, posX, posY, pbVideoSensore.Width,
                                        pbVideoSensore.Height);
                                else
                                    e.Graphics.DrawImage(pbSensore.Image, posX, posY, pbSensore.Width,
                                        pbSensore.Height);
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                // The lead is placed exactly as on the radio path, 6 pixels right
                                // of the slot and 5 pixels high. Wired and radio one-area
                                // terminals therefore share the same lead position even though the
                                // icons differ.
                                posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                       (pbMorsettoOFFO.Width + 2) * ix);
                                e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                    5);
                            }
                            else
                            {
                                // The odd-terminal row uses the same icon choice as the even row,
                                // only 37 pixels lower with a 37-pixel lead.
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                // The same association test runs for the odd row. For a given
                                // indice, its result alone decides between pbVideoSensore and
                                // pbSensore.
                                if (general.EsisteTerminaleFisicoAssociato(_ram, indice, -1))
                                    e.Graphics.DrawImage(pbVideoSensore.Image, posX, posY, pbVideoSensore.Width,
                                        pbVideoSensore.Height);
                                else
                                    e.Graphics.DrawImage(pbSensore.Image, posX, posY, pbSensore.Width,
                                        pbSensore.Height);
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                       (pbMorsettoOFFO.Width + 2) * ix);
                                // The 37-pixel lead spans from the board bottom to the top of the
                                // device drawn 37 pixels lower.
                                e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                    37);
                            }
                        }

                        // This break ends the whole one-area case after whichever of its four
                        // paths ran: radio or wired, even or odd.
                        break;
                    // This draws pbBadenia on the same staggered rows as the other terminal kinds.
                    case 3: //varistore alla morte
                        // I/O and double devices are shifted 6 pixels left, one more than radio
                        // devices. The lead below is still placed 6 pixels right of the slot.
                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 6 +
                                               (pbMorsettoOFFO.Width + 2) * ix);
                        // Digit 3 reads no data from _ram and ignores viaradio. Only parity
                        // changes where pbBadenia and its lead are drawn.
                        if (ix % 2 == 0)
                        {
                            // With a board X of 100, a terminal width of 20 and ix 2, the icon is
                            // drawn at X 100 - 6 + 44 = 138 and the lead at 100 + 6 + 44 = 150, 12
                            // pixels further right.
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                            // The height used here is that of the terminal image, not the device
                            // image. Changing the terminal image's height therefore resizes this
                            // icon.
                            e.Graphics.DrawImage(pbBadenia.Image, posX, posY, pbBadenia.Width,
                                pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                   (pbMorsettoOFFO.Width + 2) * ix);
                            // The even row gets a 5-pixel lead, as for the other terminal kinds,
                            // ending where the icon starts.
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                5);
                        }
                        else
                        {
                            // The odd row moves the icon down to the board bottom plus 37, keeping
                            // the stagger used by every other kind.
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                            e.Graphics.DrawImage(pbBadenia.Image, posX, posY, pbBadenia.Width,
                                pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                   (pbMorsettoOFFO.Width + 2) * ix);
                            // The odd row gets a 37-pixel lead, matching the icon's offset above.
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                37);
                        }

                        // Case 3 ends here. Like case 4, it draws the same layout whether or not
                        // the board is on radio.
                        break;
                    // This draws pbIO on the same staggered rows.
                    case 4: //io
                        // Digit 4 follows exactly the layout of digit 3, with the icon 6 pixels
                        // left of the slot, and swaps only pbBadenia for pbIO. It too reads
                        // nothing from _ram and ignores viaradio.
                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 6 +
                                               (pbMorsettoOFFO.Width + 2) * ix);
                        if (ix % 2 == 0)
                        {
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                            // The height here is also taken from the terminal image, as in case 3.
                            e.Graphics.DrawImage(pbIO.Image, posX, posY, pbIO.Width,
                                pbMorsettoOFFO.Height);
                            // The lead starts at the board bottom and is stretched to 5 pixels,
                            // meeting the icon at board bottom plus 5.
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                   (pbMorsettoOFFO.Width + 2) * ix);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                5);
                        }
                        else
                        {
                            // Odd I/O terminals sit on the lower row at the board bottom plus 37.
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                            e.Graphics.DrawImage(pbIO.Image, posX, posY, pbIO.Width,
                                pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                   (pbMorsettoOFFO.Width + 2) * ix);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                37);
                        }

                        break;
                    // A two-area terminal draws its device and lead under its slot.
                    case 5: //2 aree
                        // A two-area terminal works like case 2. The type nibble picks a
                        // dual-technology style image when the board is on radio, and the double
                        // image otherwise.
                        if (viaradio)
                        {
                            // On the radio path the two-area icon is offset 5 pixels left, like
                            // the one-area radio icons, while the wired two-area path below uses
                            // 6. The same terminal's icon therefore shifts by one pixel when
                            // viaradio changes, while its lead stays put.
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 5 +
                                                   (pbMorsettoOFFO.Width + 2) * ix); //-5 ED 8 PERSONALIZZ

                            if (ix % 2 == 0)
                            {
                                indice = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), 2,
                                    quale, Convert.ToInt16(ix));
                                temp = general.RestituisciNibble(0,
                                    _ram.wls_pgm_data[_ram.VettoreTerminaliFisici[indice]].type_amp);
                                // As on the one-area path, 255 becomes 0. Type 0 has no case here,
                                // so it ends in the default with pbDouble.
                                if (temp == 255)
                                    temp = 0;

                                // Types 8 and 9 draw the same image. Types 7 to 12 each have their
                                // own branch, and anything else, including 0, draws the double
                                // image.
                                switch (temp)
                                {
                                    // Type 7 draws pbMC200, which only a two-area terminal shows.
                                    // On a one-area terminal, type 7 reaches that switch's default
                                    // and draws pbSensore.
                                    case 7:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        // This icon uses pbMC200's own width and height, unlike
                                        // the default branch, which takes its height from the
                                        // terminal image.
                                        e.Graphics.DrawImage(pbMC200.Image, posX, posY, pbMC200.Width,
                                            pbMC200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix); //+6 MOD 2.0
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Types 8 and 9 are separate cases with identical bodies, both
                                    // drawing pbDT200.
                                    case 8:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbDT200.Image, posX, posY, pbDT200.Width,
                                            pbDT200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    case 9:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbDT200.Image, posX, posY, pbDT200.Width,
                                            pbDT200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Type 10 draws pbXDT200, again reachable only on a two-area
                                    // terminal.
                                    case 10:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbXDT200.Image, posX, posY, pbXDT200.Width,
                                            pbXDT200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Type 11 maps to pbXIR200 here, as it does on the one-area
                                    // path.
                                    case 11:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbXIR200.Image, posX, posY, pbXIR200.Width,
                                            pbXIR200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Type 12 applies the same ps.isLorvivo choice as the one-area
                                    // switches.
                                    case 12:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        if (ps.isLorvivo)
                                            e.Graphics.DrawImage(pbOTT100_H.Image, posX, posY, pbOTT100_H.Width,
                                                pbOTT100_H.Height);
                                        else
                                            e.Graphics.DrawImage(pbOTT100.Image, posX, posY, pbOTT100.Width,
                                                pbOTT100.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                    // Unknown types on a radio two-area terminal fall back to the
                                    // double image. Its height comes from the terminal image, as
                                    // on the wired path.
                                    default:
                                        // Types 2, 3 and 6 have their own images on a one-area
                                        // terminal. Here they fall to this default and draw
                                        // pbDouble.
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbDouble.Image, posX, posY, pbDouble.Width,
                                            pbMorsettoOFFO.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            5);
                                        break;
                                }
                            }
                            else
                            {
                                // The odd row repeats the even row's lookup and uses the same
                                // index, formed from the model, the board and the terminal
                                // position.
                                indice = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), 2,
                                    quale, Convert.ToInt16(ix));
                                temp = general.RestituisciNibble(0,
                                    _ram.wls_pgm_data[_ram.VettoreTerminaliFisici[indice]].type_amp);
                                if (temp == 255)
                                    temp = 0;

                                // The odd-terminal copy of the switch above uses the same
                                // type-to-image mapping at the 37-pixel row.
                                switch (temp)
                                {
                                    // Type 7 on the odd row draws pbMC200 at the board bottom plus
                                    // 37.
                                    case 7:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbMC200.Image, posX, posY, pbMC200.Width,
                                            pbMC200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix); //+6 MOD 2.0
                                        // 37 matches the odd-row offset, so the lead meets the
                                        // icon's top edge, as on the one-area path.
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37); //1E 37
                                        break;
                                    // Types 8 and 9 again share pbDT200 on the odd row.
                                    case 8:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbDT200.Image, posX, posY, pbDT200.Width,
                                            pbDT200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    case 9:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbDT200.Image, posX, posY, pbDT200.Width,
                                            pbDT200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Type 10 on the odd row draws pbXDT200 at the lower row.
                                    case 10:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbXDT200.Image, posX, posY, pbXDT200.Width,
                                            pbXDT200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Type 11 on the odd row draws pbXIR200 at the lower row.
                                    case 11:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbXIR200.Image, posX, posY, pbXIR200.Width,
                                            pbXIR200.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Type 12 on the odd row uses the same image choice as every
                                    // other type-12 branch.
                                    case 12:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        if (ps.isLorvivo)
                                            e.Graphics.DrawImage(pbOTT100_H.Image, posX, posY, pbOTT100_H.Width,
                                                pbOTT100_H.Height);
                                        else
                                            e.Graphics.DrawImage(pbOTT100.Image, posX, posY, pbOTT100.Width,
                                                pbOTT100.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                    // Any other type on the odd row draws pbDouble with the
                                    // terminal image's height, as the even-row default does.
                                    default:
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbDouble.Image, posX, posY, pbDouble.Width,
                                            pbMorsettoOFFO.Height);
                                        posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) +
                                                               pbEspansione.Height);
                                        posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                               (pbMorsettoOFFO.Width + 2) * ix);
                                        e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                            37);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // On the wired path the icon for a two-area terminal is always the
                            // double image, whatever the data in _ram holds.
                            posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 6 +
                                                   (pbMorsettoOFFO.Width + 2) * ix);
                            // Here only parity decides the position. The image is pbDouble on both
                            // rows.
                            if (ix % 2 == 0)
                            {
                                // The even row sits at the board bottom plus 5, so with a bottom
                                // at 260 the icon is at 265.
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                e.Graphics.DrawImage(pbDouble.Image, posX, posY, pbDouble.Width,
                                    pbMorsettoOFFO.Height);
                                // The lead is placed 6 pixels right of the slot, the same as on
                                // every other path, so leads line up identically for all terminal
                                // kinds.
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                       (pbMorsettoOFFO.Width + 2) * ix);
                                e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                    5);
                            }
                            else
                            {
                                // On the odd row the icon sits at the board bottom plus 37, which
                                // is 297 for a bottom at 260.
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                e.Graphics.DrawImage(pbDouble.Image, posX, posY, pbDouble.Width,
                                    pbMorsettoOFFO.Height);
                                posY = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                posX = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 +
                                                       (pbMorsettoOFFO.Width + 2) * ix);
                                // For that example, the 37-pixel lead covers 260 to 296 and
                                // touches the icon's top edge.
                                e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width,
                                    37);
                            }
                        }

                        // This break ends the two-area case. The loop then moves to the next
                        // terminal, and after terminal 4 the method returns.
                        break;
                }
            }
        }
    }
}
