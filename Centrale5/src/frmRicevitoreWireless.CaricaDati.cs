/*
 * Paints each receiver tab panel on the form, and loads, shows and saves the settings of each
 * radio receiver kept in _ram. The disegnatab paint handler works out which receiver index the
 * panel's Tag names from the bitmask bytes in _ram.Radiointerfaces. It sets the panel height
 * through ImpostaAltezzaPanel and then calls one Draw method per programmed sensor slot; each Draw
 * method places a separator, two labels reused through EtichettaRiga, and an image. On tab change
 * FormToStruct saves the receiver named in txtIDRicevitore before CaricaInfoRicevitore loads the
 * next one. The CaricaDati methods each build a Comm and run read steps in order, each step only
 * after the earlier ones succeed, and report the outcome as a bool.
 */
using System;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using System.Globalization;

namespace Centrale5
{
    public partial class frmRicevitoreWireless : Form
    {
        /// <summary>
        /// Returns the label that an earlier paint added to the panel under this name, or a new one
        /// added now, so that each repaint of a row sets its labels again instead of adding more.
        /// </summary>
        private Label EtichettaRiga(Panel panel, string nome)
        {
            // The string indexer of the panel's control collection finds a child by its Name and
            // gives null when none matches. The as cast also gives null when the match is not a
            // Label, and in either case a new label is built below.
            Label l = panel.Controls[nome] as Label;
            if (l == null)
            {
                l = new Label();
                // The Name is set before the label is added, so the next paint finds it by the
                // same key instead of adding a duplicate.
                l.Name = nome;
                panel.Controls.Add(l);
            }
            return l;
        }

        /// <summary>
        /// Draws one XIR200 sensor row at vertical offset top on the receiver panel. quale is the
        /// sensor slot and centrale the receiver index, both used to reach the slot's terminal
        /// association. The text column starts at 77 (42 + 35), to the right of the image drawn at
        /// 42.
        /// </summary>
        private void DrawXIR200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            try
            {
                Pen _Pen2 = new Pen(Color.DarkGray);
                Graphics g;
                Point p;
                Point p1;
                // The separator line is drawn through a Graphics created from the panel, while the
                // image at the end goes through the paint event's own Graphics.
                g = panel.CreateGraphics();
            
                // The separator sits 3 px above the row and stops 50 px short of the right edge.
                // For example, with a panel 600 px wide and top 77 it runs from (10,74) to
                // (550,74).
                p = new Point(10, top - 3);
                p1 = new Point(panel.Width - 50, top - 3);
                g.DrawLine(_Pen2, p, p1);

                short x = 42;
                
                // The name joins the method name with the row's top, so each row keeps its own
                // pair of labels across repaints. For example, top 77 gives DrawXIR200_label1977.
                Label label19 = EtichettaRiga(panel, "DrawXIR200_label19" + top);
                label19.Left = (x + 35);
                label19.Top =top;
                label19.Text = seriale;
                label19.Font = myfont;
                label19.AutoSize = true;

                Label label23 = EtichettaRiga(panel, "DrawXIR200_label23" + top);
                label23.Left = (x + 35);
                // The second label sits directly under the serial label, so it depends on
                // label19's height being known.
                label23.Top = top + label19.Height;
                label23.Font = myfont;

                // A Terminale1 of 255 is treated as "no associated terminal" and shows "---"
                // instead of a description.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // The physical slot is 10 + 5*centrale + Terminale1, and the value stored
                        // there indexes the description table. For example, receiver 2 with
                        // Terminale1 3 reads vettfisici_par[23].
                        label23.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5*centrale +_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                    }
                    catch
                    {
                        // When either lookup throws, for instance on an index past the end of an
                        // array, the label shows a localized text followed by the slot number that
                        // was computed, e.g. 23.
                        int aa = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        label23.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + Convert.ToString(aa);
                    }
                }
                else
                    label23.Text = "---";

                label23.AutoSize = true;

                // The image and its size come from the form's pbXIR200W picture box, so resizing
                // that box changes every painted row.
                e.Graphics.DrawImage((Image)pbXIR200W.Image, x, top, pbXIR200W.Width, pbXIR200W.Height);
            }
            catch
            {
                // Any exception ends this row silently, and whatever was already drawn or set on
                // the labels stays.
                ;
            }
        }
        /// <summary>
        /// Draws a UT100S sensor row with the same layout and lookup rules as DrawXIR200. The first
        /// label also gets a localized suffix, the second label also gets the slot's firmware
        /// release, and the image comes from pbUT100S.
        /// </summary>
        private void DrawUT100S(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            try
            {
                Pen _Pen2 = new Pen(Color.DarkGray);
                Graphics g;
                Point p;
                Point p1;
                g = panel.CreateGraphics();

                p = new Point(10, top - 3);
                p1 = new Point(panel.Width - 50, top - 3);
                g.DrawLine(_Pen2, p, p1);

                short x = 42;

                Label label19 = EtichettaRiga(panel, "DrawUT100S_label19" + top);
                label19.Left = (x + 35);
                label19.Top = top;
                // The serial is followed by a space and a localized string, so this label is wider
                // than in the other row kinds.
                label19.Text = seriale + " " + myLib.StringheFunct.CercaStringa(25007, _DatiGlobali.StringheGlobali, 107, true);
                label19.Font = myfont;
                label19.AutoSize = true;

                Label label23 = EtichettaRiga(panel, "DrawUT100S_label23" + top);
                label23.Left = (x + 35);
                label23.Top = top + label19.Height;
                label23.Font = myfont;

                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        label23.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                        // The firmware release is appended straight after the description with no
                        // separator. If this index throws, the catch below replaces the whole text
                        // with the fallback, so no firmware shows.
                        label23.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
                    }
                    catch
                    {
                        int aa = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        label23.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + Convert.ToString(aa);
                    }
                }
                else
                    label23.Text = "---";

                label23.AutoSize = true;

                e.Graphics.DrawImage((Image)pbUT100S.Image, x, top, pbUT100S.Width, pbUT100S.Height);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Draws an OTT100 sensor row exactly as DrawXIR200 does, but the image comes from
        /// pbOTT100W.
        /// </summary>
        private void DrawOTT100(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            try
            {
                Pen _Pen2 = new Pen(Color.DarkGray);
                Graphics g;
                Point p;
                Point p1;
                g = panel.CreateGraphics();

                p = new Point(10, top - 3);
                p1 = new Point(panel.Width - 50, top - 3);
                g.DrawLine(_Pen2, p, p1);

                short x = 42;

                Label label19 = EtichettaRiga(panel, "DrawOTT100_label19" + top);
                label19.Left = (x + 35);
                label19.Top = top;
                label19.Text = seriale;
                label19.Font = myfont;
                label19.AutoSize = true;

                Label label23 = EtichettaRiga(panel, "DrawOTT100_label23" + top);
                label23.Left = (x + 35);
                label23.Top = top + label19.Height;
                label23.Font = myfont;

                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        label23.Text = _ram.descrizioni_par[_ram.vettfisici_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1]];
                    }
                    catch
                    {
                        int aa = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        label23.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + Convert.ToString(aa);
                    }
                }
                else
                    label23.Text = "---";

                label23.AutoSize = true;

                e.Graphics.DrawImage((Image)pbOTT100W.Image, x, top, pbOTT100W.Width, pbOTT100W.Height);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Works out the panel height for receiver struttura and returns it through altezza. It
        /// counts the sensor slots whose data4 is not 255, then adds a fixed 30 + 40 + 5 px plus 32
        /// + 5 px per counted slot. For example, 3 slots give 75 + 111 = 186.
        /// </summary>
        private void ImpostaAltezzaPanel (byte struttura,  ref int altezza)
        {
            byte numSensori = 0;
            byte cconf1 = 30;
            byte cconf2 = 40;
            byte altezzaRiga = 32; //Altezza standard
            byte spaziatura = 5;
            for(byte i=0; i<general.MAX_NUM_SENSORI_RICEVITORE; i++)
            {
                if(_ram.Ricevitore_viaradio[struttura].prg_sensori_ricevitore[i].data4 != 255)
                {
                    numSensori++;            
                }
            }
            // The byte operands are promoted to int, so the sum cannot wrap at 255. No slots gives
            // the 75 px minimum. The 32 + 5 per row matches the startx step in disegnatab.
            altezza = cconf1 + cconf2 + spaziatura + (numSensori * altezzaRiga) + (numSensori*spaziatura);
        }

        /// <summary>
        /// Paint handler shared by the receiver panels. It draws only the receiver whose index
        /// equals the panel's Tag, then lays out one 37 px row for each recognised sensor slot.
        /// </summary>
        private void disegnatab(object sender, PaintEventArgs e)
        {
            short startx = 0;
            string tmps = "";
            int _altezza;
            // Each bit of a Radiointerfaces byte marks a present receiver: bit j of byte i stands
            // for receiver j + 8*i. For example, bit 2 of byte 1 is receiver 10.
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte j = 0; j < 8; j++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], j))
                    {
                        // Receiver indices at or above MAX_NUM_PROXI are ignored even if their bit
                        // is set.
                        if(j+8*i < general.MAX_NUM_PROXI)
                        {
                            // The index is compared as a string against the panel's Tag. A panel
                            // whose Tag matches no set bit is left unpainted by this handler.
                            if (((Panel)sender).Tag.ToString() == (j + 8 * i).ToString())
                            {
                                _altezza = 0;
                                this.ImpostaAltezzaPanel((byte)(j + 8 * i),ref _altezza);
                                ((Panel)sender).Height = _altezza;
                                DrawCentrale(e, (byte)(j + 8 * i), (Panel)sender);
                                // The first sensor row starts below the header drawn by
                                // DrawCentrale. For example, if pbRicevitore is 40 px high, the
                                // first row's top is 25 + 40 + 5 = 70.
                                startx = (short)((25) + pbRicevitore.Height + 5);

                                for (byte k=0; k < general.MAX_NUM_SENSORI_RICEVITORE; k++)
                                {
                                    // data1, data2 and data3 are each turned from decimal to base
                                    // 16 and padded to two digits, giving six characters. For
                                    // example, 1, 35 and 69 give 012345.
                                    tmps = myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data1.ToString(), 10, 16).PadLeft(2, '0') + myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data2.ToString(), 10, 16).PadLeft(2, '0') +
                                                                    myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data3.ToString(), 10, 16).PadLeft(2, '0');
                                    // The low nibble of data4 picks the device kind. An empty slot
                                    // (data4 255) has low nibble 15 and falls to default, so it
                                    // draws nothing and does not move startx.
                                    switch (System.Convert.ToByte(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data4 & 0x0F))
                                    {
                                        case 6:
                                            DrawTastiera((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                            // Every drawn row moves the next row down by 32 + 5 =
                                            // 37 px, the same step ImpostaAltezzaPanel uses for
                                            // the height.
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 7:
                                            DrawSounder((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 2:
                                            DrawPir((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 3:
                                            // For kinds with variants, the high nibble picks the
                                            // model. For example, data4 0x03 draws MC100 and 0x13
                                            // draws MC300. Any other high nibble draws nothing,
                                            // but startx still advances below, leaving a blank
                                            // row.
                                            switch (System.Convert.ToByte(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data4 & 0xF0)>>4)
                                            {
                                                case 0:
                                                    DrawContattoMC100((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                case 1:
                                                    DrawContattoMC300((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                default:
                                                    break;
                                            }
                                            
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 8:
                                            DrawSmoke((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 10:
                                            // Kind 10 variants: 0x0A draws MC200 and 0x1A draws
                                            // MC200_S.
                                            switch (System.Convert.ToByte(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data4 & 0xF0) >> 4)
                                            {
                                                case 0:
                                                    DrawMC200((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                case 1:
                                                    DrawMC200_S((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                default:
                                                    break;
                                            }

                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 9:
                                            // Kind 9 variants: 0x09 draws DT200 and 0x19 draws
                                            // QDT600W.
                                            switch(System.Convert.ToByte(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data4 & 0xF0)>>4)
                                            {
                                                case 0:
                                                    DrawDT200((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                case 1:
                                                    DrawQDT600W((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                default:
                                                    break;
                                            }
                                            
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 11:
                                            // Kind 11 variants: 0x0B draws XDT200 and 0x1B draws
                                            // QDT200.
                                            switch(System.Convert.ToByte(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data4 & 0xF0)>>4)
                                            {
                                                case 0:
                                                    DrawXDT200((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                case 1:
                                                    DrawQDT200((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                default:
                                                    break;
                                            }
                                            
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 12:
                                            // Kind 12 variants: 0x0C draws OTT100 and 0x1C draws
                                            // UT100S.
                                            switch(System.Convert.ToByte(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data4 & 0xF0)>>4)
                                            {
                                                case 0:
                                                    DrawOTT100((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                case 1:
                                                    DrawUT100S((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                default:
                                                    break;
                                            }
                                            
                                            startx = (short)(startx + 32 + 5);
                                            break;
                                        case 13:
                                            // Kind 13 variants: 0x0D draws XIR200 and 0x1D draws
                                            // QIR200.
                                            switch (System.Convert.ToByte(_ram.Ricevitore_viaradio[(j + 8 * i)].prg_sensori_ricevitore[k].data4 & 0xF0) >> 4)
                                            {
                                                case 0:
                                                    DrawXIR200((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                case 1:
                                                    DrawQIR200((Panel)sender, e, startx, tmps, (j + 8 * i).ToString(), k, (byte)(j + 8 * i));
                                                    break;
                                                default:
                                                    break;
                                            }

                                            startx = (short)(startx + 32 + 5);
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }
                        }    
                    }
                    
                }

            
            }            
        }

        /// <summary>
        /// Opens the frmClonaradioChiavi dialog for the receiver whose index is the Tag of the
        /// selected tab's first control, passing _ram by reference. After the modal dialog closes,
        /// the selected tab is checked again and the receiver is reloaded so the group shows any
        /// changes.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if(tabRicevitori.SelectedTab != null)
            {
                if(tabRicevitori.SelectedTab.Controls.Count > 0)
                {
                    frmClonaradioChiavi _frmClonaradioChiavi = new frmClonaradioChiavi(ref _ram, _DatiGlobali, _Cliente, _myForm, System.Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                    _frmClonaradioChiavi.ShowDialog();
                    if (tabRicevitori.SelectedTab != null)
                    {
                        if (tabRicevitori.SelectedTab.Controls.Count > 0)
                            CaricaInfoRicevitore(System.Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                    }
                }
            }
        }
        /// <summary>
        /// Copies the editing controls back into _ram for the receiver whose index is in
        /// txtIDRicevitore. Empty text means no receiver has been loaded yet, so nothing is
        /// written. data6 takes the radio channel, and bits 0 and 1 of data7 are set from whether
        /// cmbTamper and cmbRollingCode hold 1.
        /// </summary>
        void FormToStruct()
        {
            int _IDRicevitore = 0;
            if (txtIDRicevitore.Text != "")
            {
                _IDRicevitore = Convert.ToInt32(txtIDRicevitore.Text);
                _ram.Ricevitore_viaradio[_IDRicevitore].ric_dati_extra.data6 = System.Convert.ToByte(cmbRadioChannel.Value);
                _ram.Ricevitore_viaradio[_IDRicevitore].ric_dati_extra.data7 = myLib.general.SetBit(_ram.Ricevitore_viaradio[_IDRicevitore].ric_dati_extra.data7, 0, System.Convert.ToByte(cmbTamper.Value) == 1);
                _ram.Ricevitore_viaradio[_IDRicevitore].ric_dati_extra.data7 = myLib.general.SetBit(_ram.Ricevitore_viaradio[_IDRicevitore].ric_dati_extra.data7, 1, System.Convert.ToByte(cmbRollingCode.Value) == 1);
            }
        }
        /// <summary>
        /// Fills the receiver group from _ram for IDRicevitore. It also stores that index in
        /// txtIDRicevitore, which is what FormToStruct later reads to know where to write back.
        /// </summary>
        void CaricaInfoRicevitore(int IDRicevitore)
        {
            double _releasenum = 0;
            // A fixed "." separator makes the release text parse the same under any culture. For
            // example, "1.07" gives 1.07 even where "," is the decimal separator. If parsing
            // fails, _releasenum stays 0.
            NumberFormatInfo _releasenumformat = new NumberFormatInfo();
            _releasenumformat.NumberDecimalSeparator = ".";
            try
            {
                _releasenum = double.Parse(_ram.RadioReleases[IDRicevitore], _releasenumformat);
            }
            catch
            {
            }

            txtIDRicevitore.Text = IDRicevitore.ToString();
            GrpRicevitore.Visible = true;
            // The title shows IDRicevitore + 1, so index 0 is displayed as 1.
            GrpRicevitore.Text = myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (IDRicevitore + 1).ToString();

            cmbRadioChannel.Value = _ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data6;
            // For TipoRicevitore 0 the channel can be edited only above release 1.06. For example,
            // "1.06" leaves it disabled, "1.07" enables it, and unparsable text (0) disables it.
            // Every other type keeps it enabled.
            if (_ram.Ricevitore_viaradio[IDRicevitore].TipoRicevitore == 0)
                cmbRadioChannel.Enabled = _releasenum > 1.06;
            else
                cmbRadioChannel.Enabled = true;
            // Bits 0 and 1 of data7 are read here with the same positions FormToStruct writes.
            if (myLib.general.IsBitSet(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 0))
                cmbTamper.Value = 1;
            else
                cmbTamper.Value = 0; 
            if (myLib.general.IsBitSet(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 1))
                cmbRollingCode.Value = 1;
            else
                cmbRollingCode.Value = 0;

            lblReleaseFW.Text = myLib.StringheFunct.CercaStringa(182, _DatiGlobali.StringheGlobali, 103, true) + " " + _ram.RadioReleases[IDRicevitore];

            if (_ram.Ricevitore_viaradio[IDRicevitore].TipoRicevitore == 0)
                lblTIPO.Text = myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 101, true);
            else
                lblTIPO.Text = myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 102, true);

            // The type label ends with "/" followed by NDispositivi.
            lblTIPO.Text = lblTIPO.Text + "/" + _ram.Ricevitore_viaradio[IDRicevitore].NDispositivi;
        }
        
        /// <summary>
        /// Unless a tab is being deleted, FormToStruct runs first while txtIDRicevitore and the
        /// controls still hold the receiver being left. Loading the new receiver first would
        /// overwrite them, and those edits would be lost.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isDeleteTab)
            {
                FormToStruct();
                if (tabRicevitori.SelectedTab != null)
                {
                    if (tabRicevitori.SelectedTab.Controls.Count > 0)
                    {
                        CaricaInfoRicevitore(System.Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                        // The button is enabled only when the selected tab has a child control,
                        // which is where toolStripButton4_Click reads the receiver index.
                        toolStripButton4.Enabled = true;
                    }
                    else
                        toolStripButton4.Enabled = false;
                }
                else
                    toolStripButton4.Enabled = false;
            }
        }

        /// <summary>
        /// Reads keypad data in four chained steps: configured list, keypads, WLS devices, then
        /// descriptions. Each step runs only if every earlier step returned true. The result is the
        /// AND of the first three steps, and any exception gives false.
        /// </summary>
        private bool CaricaDatiTastiere(ref general.Tag_RAM_Globale _RamApp)
        {
            bool ret = true;
            try
            {
                    bool retcktastierecfg = true;
                    bool retcktastiere = true;
                    bool retckWL = true;
                    bool retckd = true;
                    // Each loader builds its own Comm from _RamApp, _DatiGlobali and _Cliente, and
                    // the reads fill _RamApp through the ref parameter.
                    Comm _myComm = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                    retcktastierecfg = _myComm.LeggiTastiereConfigurate(ref _RamApp, ref toolStripProgressBar2);
                    if (retcktastierecfg)
                        retcktastiere = _myComm.LeggiTastiere(ref _RamApp, 65535, ref toolStripProgressBar2);
                    if ((retcktastierecfg && retcktastiere))
                        retckWL = _myComm.LeggiWLSDevice_Tastiere(ref _RamApp);
                    if (retcktastierecfg && retcktastiere && retckWL)
                        retckd = _myComm.LeggiDescrizioniTastiere(ref _RamApp, 65535, ref toolStripProgressBar2);                
                _myComm = null;
                    ret = (retcktastierecfg && retcktastiere && retckWL);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Shorter keypad load: the configured list, then the WLS devices only if that succeeded.
        /// The result is true only when both reads ran and succeeded.
        /// </summary>
        private bool CaricaDatiTastiera(ref general.Tag_RAM_Globale _RamApp)
        {
            bool ret = true;
            try
            {
                bool retcktastierecfg = true;
                bool retckWL = true;
                Comm _myComm = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                retcktastierecfg = _myComm.LeggiTastiereConfigurate(ref _RamApp, ref toolStripProgressBar2);
                if (retcktastierecfg)
                    retckWL = _myComm.LeggiWLSDevice_Tastiere(ref _RamApp);
                _myComm = null;
                ret = (retcktastierecfg && retckWL);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Reads the terminals with a single LeggiTerminali call. The result is that call's
        /// outcome, and an exception gives false.
        /// </summary>
        private bool CaricaDatiTerminaliZone(ref general.Tag_RAM_Globale _RamApp)
        {
            bool ret  = true;
            try
            {
                bool retckt = true;
                    Comm _myComm = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                    retckt = _myComm.LeggiTerminali(ref _RamApp, ref toolStripProgressBar2);
                _myComm = null;
                ret = retckt;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Reads sirens in three chained steps: configured list, WLS devices, descriptions. The
        /// result is true only when all three ran and succeeded, and an exception gives false.
        /// </summary>
        private bool CaricaDatiSirene(ref general.Tag_RAM_Globale _RamApp)
        {
            bool ret = true;
            try
            {
                    bool retckcfg = true;
                    bool retckWL = true;
                    bool retckd = true;
                    Comm _myComm = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                retckcfg = _myComm.LeggiSireneConfigurate(ref _RamApp);
                    if (retckcfg) retckWL = _myComm.LeggiWLSDevice_Sirene(ref _RamApp);
                    // The descriptions are read only when both the configured list and the WLS
                    // read succeeded; otherwise retckd keeps its initial true.
                    if (retckcfg & retckWL & retckcfg) retckd = _myComm.LeggiDescrizioniSirene(ref _RamApp, 65535, ref toolStripProgressBar2);
                _myComm = null;
                    ret = retckcfg && retckWL && retckd;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Shorter siren load: the configured list, then the WLS devices only if that succeeded.
        /// The result is the AND of both.
        /// </summary>
        private bool CaricaDatiSirena(ref general.Tag_RAM_Globale _RamApp)
        {
            bool ret = true;
            try
            {
                Comm _myComm = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);
                bool retckcfg = true;
                bool retckWL = true;
                retckcfg = _myComm.LeggiSireneConfigurate(ref _RamApp);
                if (retckcfg)
                    retckWL = _myComm.LeggiWLSDevice_Sirene(ref _RamApp);
                _myComm = null;
                ret = retckcfg && retckWL;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Finds the radio interfaces, then reads every receiver whose bit is set, showing progress
        /// in MyLbl. A failed read closes the connection and makes the result false, but the loop
        /// still tries the remaining receivers. An exception clears the label and returns false.
        /// </summary>
        private bool CaricaDatiRicevitori(ref general.Tag_RAM_Globale _RamApp, ref ToolStripLabel MyLbl)
        {
            bool _ret = true;
            try
            {
                Comm _myComm = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);

                if (_myComm.FindRadioInterface30(ref _RamApp, ref toolStripProgressBar2))
                {
                    System.Threading.Thread.Sleep(1000);
                    uint groups = 0;

                    // Up to four Radiointerfaces bytes are packed into one mask with byte 0
                    // lowest. For example, [0x05, 0x01] gives 0x0105, which is receivers 0, 2 and
                    // 8. Any other length leaves the mask 0, so no receiver is read.
                    if (_RamApp.Radiointerfaces.Length == 1)
                        groups = Convert.ToUInt32(_RamApp.Radiointerfaces[0]);
                    if (_RamApp.Radiointerfaces.Length == 2)
                        groups = Convert.ToUInt32(_RamApp.Radiointerfaces[0] | _RamApp.Radiointerfaces[1] << 8);
                    if (_RamApp.Radiointerfaces.Length == 3)
                        groups = Convert.ToUInt32(_RamApp.Radiointerfaces[0] | _RamApp.Radiointerfaces[1] << 8 | _RamApp.Radiointerfaces[2] << 16);
                    if (_RamApp.Radiointerfaces.Length == 4)
                        groups = _RamApp.Radiointerfaces[0] | (uint)_RamApp.Radiointerfaces[1] << 8 | (uint)_RamApp.Radiointerfaces[2] << 16 | (uint)_RamApp.Radiointerfaces[3] << 24;

                    for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (myLib.general.IsBitSet32(groups, i))
                        {
                            // The label shows the receiver number counted from 1.
                            MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 161, true) + " " + Convert.ToString(i + 1) + " ... ";
                            // DoEvents lets the label repaint while the loop is still running on
                            // the UI thread.
                            Application.DoEvents();
                            this.Cursor = Cursors.WaitCursor;
                            if (!_myComm.LeggiRicevitore(ref _RamApp, i, ref toolStripProgressBar2))
                            {
                                _myComm.ChiudiConnessione();
                                _ret = false;
                            }
                        }
                    }
                }
                else
                {
                    _myComm.ChiudiConnessione();
                    _ret = false;
                }
            }
            catch
            {
                MyLbl.Text = "";
                _ret = false;
            }
            return _ret;
        }

        /// <summary>
        /// Runs the interface, expander and programming-data reads, then reads each receiver as
        /// CaricaDatiRicevitori does. The first three characters of the firmware string choose the
        /// interface search: 2.0 and 2.1 use FindRadioInterface; 3.0, 4.0, 5.0, 5.1 and 6.0 use
        /// FindRadioInterface30. Any other prefix skips these steps and goes straight to the
        /// receivers. A firmware string shorter than 3 characters makes Substring throw, which
        /// returns false.
        /// </summary>
        private bool CaricaDatiRicevitori_Sensori(ref general.Tag_RAM_Globale _RamApp, ref ToolStripLabel MyLbl)
        {
            bool _ret = true;
            bool _ret2 = true;
            try
            {
                Comm _myComm = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);

                if ((_Cliente.Firmware.Substring(0, 3) == "2.0") || (_Cliente.Firmware.Substring(0, 3) == "2.1"))
                {
                    // The 2.x branch reports interface progress on toolStripProgressBar2, while
                    // the other branch uses toolStripProgressBar1.
                    if (_myComm.FindRadioInterface(ref _RamApp, ref toolStripProgressBar2))
                    {
                        if (_myComm.FindRadioExpander(ref _RamApp, ref toolStripProgressBar1))
                        {
                            if (!_myComm.ReadWlsPgmData(ref _RamApp, 65535, ref toolStripProgressBar1))
                            {
                                _myComm.ChiudiConnessione();
                                _ret2 = false;
                            }
                        }
                        else
                        {
                            _myComm.ChiudiConnessione();
                            _ret2 = false;
                        }
                    }
                    else
                    {
                        _myComm.ChiudiConnessione();
                        _ret2 = false;
                    }
                }                
                else if ((_Cliente.Firmware.Substring(0, 3) == "3.0") ||
                    (_Cliente.Firmware.Substring(0, 3) == "4.0") ||
                    (_Cliente.Firmware.Substring(0, 3) == "5.0") ||
                    (_Cliente.Firmware.Substring(0, 3) == "5.1") ||
                    (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                {
                    // Same chain as the 2.x branch, but the interface search goes through
                    // FindRadioInterface30.
                    if (_myComm.FindRadioInterface30(ref _RamApp, ref toolStripProgressBar1))
                    {
                        if (_myComm.FindRadioExpander(ref _RamApp, ref toolStripProgressBar1))
                        {
                            if (!_myComm.ReadWlsPgmData(ref _RamApp, 65535, ref toolStripProgressBar1))
                            {
                                _myComm.ChiudiConnessione();
                                _ret2 = false;
                            }
                            
                        }
                        else
                        {
                            _myComm.ChiudiConnessione();
                            _ret2 = false;
                        }
                    }
                    else
                    {
                        _myComm.ChiudiConnessione();
                        _ret2 = false;
                    }                    
                }

                // Receivers are read only when the interface, expander and programming data steps
                // all succeeded; otherwise the result is false.
                _ret = _ret2;
                if(_ret2)
                {
                    System.Threading.Thread.Sleep(1000);
                    uint groups = 0;

                    // The mask is built exactly as in CaricaDatiRicevitori, with byte 0 lowest and
                    // lengths other than 1 to 4 giving 0.
                    if (_RamApp.Radiointerfaces.Length == 1)
                        groups = Convert.ToUInt32(_RamApp.Radiointerfaces[0]);
                    if (_RamApp.Radiointerfaces.Length == 2)
                        groups = Convert.ToUInt32(_RamApp.Radiointerfaces[0] | _RamApp.Radiointerfaces[1] << 8);
                    if (_RamApp.Radiointerfaces.Length == 3)
                        groups = Convert.ToUInt32(_RamApp.Radiointerfaces[0] | _RamApp.Radiointerfaces[1] << 8 | _RamApp.Radiointerfaces[2] << 16);
                    if (_RamApp.Radiointerfaces.Length == 4)
                        groups = _RamApp.Radiointerfaces[0] | (uint)_RamApp.Radiointerfaces[1] << 8 | (uint)_RamApp.Radiointerfaces[2] << 16 | (uint)_RamApp.Radiointerfaces[3] << 24;

                    for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                    {
                        if (myLib.general.IsBitSet32(groups, i))
                        {

                            MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 161, true) + " " + Convert.ToString(i + 1) + " ... ";
                            Application.DoEvents();
                            this.Cursor = Cursors.WaitCursor;
                            // A failed read closes the connection and sets the result to false,
                            // but the remaining receivers are still attempted.
                            if (!_myComm.LeggiRicevitore(ref _RamApp, i, ref toolStripProgressBar2))
                            {
                                _myComm.ChiudiConnessione();
                                _ret = false;
                            }
                        }
                    }                   
                }
            }
            catch
            {
                // An exception at any step clears the progress label and returns false.
                MyLbl.Text = "";
                _ret = false;
            }
            return _ret;
        }
    }
}
