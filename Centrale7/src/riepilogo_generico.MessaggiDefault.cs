/*
 * Restores default voice messages for the checked grid rows from a message file chosen by language
 * and firmware, and draws the active row's icon as a dot matrix on panel4. It also loads form
 * settings from an INI file and links an extra output to every event that already drives a given
 * output. The restore handler reads the whole flash image into a local buffer, then copies each
 * checked message's 10-byte header and body into _ram.MessaggiVocali.buffmsg. verificaCella reads
 * pixel origins from the x and y matrices, laid out as initMatrix computes them. panel4_Paint
 * calls verificaCella for each cell and is re-run whenever the grid's active row changes on pages
 * 2 and 3. CercaListaEventiUscitaAtt/Rip walk every event type, expand zone-based types into one
 * entry per zone and call the Aggiungi helpers, which set bits in the events' output_added masks
 * in evento4 for firmware 4.0, 5.0, 5.1 and 6.0 and in eventi otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using Infragistics.Win.UltraWinProgressBar;



namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        #region FUNZIONI RIEPILOGO
        /// <summary>
        /// Restore-defaults toolbar handler: after confirmation it picks the message file for the
        /// current language and firmware, reads it into a flash-sized buffer and overwrites only
        /// the messages whose grid row is checked, leaving every other part of
        /// _ram.MessaggiVocali.buffmsg as it was.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // Holds the whole default flash image; any byte the file does not supply stays zero.
            byte[] buffSupport = new byte[general.SIZE_DATA_FLASH];
            int index = 0;

            // Nothing happens unless the user confirms; the prompt text comes from the global
            // string table.
            if (MessageBox.Show(StringheFunct.CercaStringa(9362, _datiglob.StringheGlobali, 0, true), "0x0729", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // nasconde le toolbar
                this.AbilitaDisabilitaOperazioni(1);

                // carica i file da comunicazione di default
                String sFileMsg = "";

                // The file is chosen first by the upper-cased UI language, then by the first three
                // characters of the firmware, e.g. firmware "5.1.x" with ITALIANO selects
                // messaggiIT_5.dat. If no firmware case matches, sFileMsg stays empty and the
                // File.Exists check below tests path_msg with nothing appended.
                switch (_datiglob.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        // Firmware must be at least three characters long or Substring throws;
                        // versions 2.0/2.1 and 5.0/5.1 share one file each.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                sFileMsg = "\\messaggiIT.dat";
                                break;
                            case "2.0":
                                sFileMsg = "\\messaggiIT_2.dat";
                                break;
                            case "2.1":
                                sFileMsg = "\\messaggiIT_2.dat";
                                break;
                            case "3.0":
                                sFileMsg = "\\messaggiIT_3.dat";
                                break;
                            case "4.0":
                                sFileMsg = "\\messaggiIT_4.dat";
                                break;
                            case "5.0":
                                sFileMsg = "\\messaggiIT_5.dat";
                                break;
                            case "5.1":
                                sFileMsg = "\\messaggiIT_5.dat";
                                break;
                            case "6.0":
                                sFileMsg = "\\messaggiIT_6.dat";
                                break;
                        }
                        break;
                    case "ENGLISH":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                sFileMsg = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                sFileMsg = "\\messaggiEN_2.dat";
                                break;
                            case "2.1":
                                sFileMsg = "\\messaggiEN_2.dat";
                                break;
                            case "3.0":
                                sFileMsg = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                sFileMsg = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                sFileMsg = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    // Spanish has its own file only for firmware 2.0 and 2.1; every other version
                    // falls back to the English files.
                    case "ESPANOL":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                sFileMsg = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                sFileMsg = "\\messaggiES_2.dat";
                                break;
                            case "2.1":
                                sFileMsg = "\\messaggiES_2.dat";
                                break;
                            case "3.0":
                                sFileMsg = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                sFileMsg = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                sFileMsg = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    // Portuguese has its own file only for firmware 2.0 and 2.1; every other
                    // version falls back to the English files.
                    case "PORTUGUES":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                sFileMsg = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                sFileMsg = "\\messaggipor_2.dat";
                                break;
                            case "2.1":
                                sFileMsg = "\\messaggipor_2.dat";
                                break;
                            case "3.0":
                                sFileMsg = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                sFileMsg = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                sFileMsg = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                    // Any language not listed above uses the English files for every firmware
                    // version.
                    default:
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                sFileMsg = "\\messaggiEN.dat";
                                break;
                            case "2.0":
                                sFileMsg = "\\messaggiEN_2.dat";
                                break;
                            case "2.1":
                                sFileMsg = "\\messaggiEN_2.dat";
                                break;
                            case "3.0":
                                sFileMsg = "\\messaggiEN_3.dat";
                                break;
                            case "4.0":
                                sFileMsg = "\\messaggiEN_4.dat";
                                break;
                            case "5.0":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "5.1":
                                sFileMsg = "\\messaggiEN_5.dat";
                                break;
                            case "6.0":
                                sFileMsg = "\\messaggiEN_6.dat";
                                break;
                        }
                        break;
                }

                if (File.Exists(_datiglob.path_msg + sFileMsg))
                {
                    //Apre il file
                    FileStream f = new FileStream(_datiglob.path_msg + sFileMsg, FileMode.Open, FileAccess.Read);
                    if (f != null)
                    {
                        // Exactly SIZE_DATA_FLASH bytes are read whatever the file length. Past
                        // the end of the file ReadByte returns -1, Convert.ToByte then throws
                        // OverflowException, and the catch leaves that byte at zero, re-enables
                        // the toolbars and continues with the next index.
                        for (int j = 0; j < general.SIZE_DATA_FLASH; j++)
                        {
                            try
                            {
                                buffSupport[j] = Convert.ToByte(f.ReadByte());

                            }
                            catch
                            {
                                this.AbilitaDisabilitaOperazioni(0);
                                // Resetta il cursore per attesa
                                this.Cursor = Cursors.Default;
                            }
                        }
                        //Chiude il file
                        f.Close();

                    }

                    // Resetta il cursore per WaitCursor
                    this.Cursor = Cursors.Arrow;

                    ((Control)_pb).Visible = true;
                    // The bar advances by one for each checked row in the loop below.
                    _pb.Minimum = 0;
                    _pb.Maximum = DeterminaNumeroSelezionati();
                    _pb.Value = 0;
                    ((Control)_pb).Refresh();

                    //Carica il file secondo le caselle di spunta
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        // Column 1 is the row's selection checkbox and column 2 its 1-based
                        // message number; only checked rows are restored.
                        if (Convert.ToBoolean(row.Cells[1].Value))
                        {
                            // Each message owns a 10-byte header at index*10: bytes 0-3 hold the
                            // start address, 4-7 the end address, both little-endian, and 8-9 the
                            // encoding type. E.g. message number 3 gives index 2 and header bytes
                            // 20 to 29.
                            index = (Convert.ToInt32(row.Cells[2].Value)) - 1;
                            _ram.MessaggiVocali.buffmsg[(index * 10)] = buffSupport[(index * 10)];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 1] = buffSupport[(index * 10) + 1];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 2] = buffSupport[(index * 10) + 2];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 3] = buffSupport[(index * 10) + 3];

                            //restituisce l'indirizzo della posizione di partenza del messaggio
                            int iPosIni = (_ram.MessaggiVocali.buffmsg[(index * 10)] + _ram.MessaggiVocali.buffmsg[(index * 10) + 1] * 256 +
                                    _ram.MessaggiVocali.buffmsg[(index * 10) + 2] * 65536 + _ram.MessaggiVocali.buffmsg[(index * 10) + 3] * 16777216);

                            // The start address above is b0 + b1*256 + b2*65536 + b3*16777216,
                            // e.g. bytes 00 10 00 00 give 4096; the end address is decoded the
                            // same way from bytes 4-7. The body copied is the half-open range
                            // [iPosIni, iPosFin), so nothing is copied when the end is not past
                            // the start, and both addresses must lie inside buffSupport and
                            // buffmsg.
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 4] = buffSupport[(index * 10) + 4];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 5] = buffSupport[(index * 10) + 5];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 6] = buffSupport[(index * 10) + 6];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 7] = buffSupport[(index * 10) + 7];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 8] = buffSupport[(index * 10) + 8];
                            _ram.MessaggiVocali.buffmsg[(index * 10) + 9] = buffSupport[(index * 10) + 9];

                            //restituisce l'indirizzo della posizione finale del messaggio
                            int iPosFin = (_ram.MessaggiVocali.buffmsg[(index * 10) + 4] + _ram.MessaggiVocali.buffmsg[(index * 10) + 5] * 256 +
                                       _ram.MessaggiVocali.buffmsg[(index * 10) + 6] * 65536 + _ram.MessaggiVocali.buffmsg[(index * 10) + 7] * 16777216);
                            //Inizio lettura messaggio
                            for (int i = iPosIni; i < iPosFin; i++)
                                _ram.MessaggiVocali.buffmsg[i] = buffSupport[i];

                            // The two-byte encoding type is stored in a byte field; Convert.ToByte
                            // throws OverflowException unless byte 9 is zero, so only byte 8 can
                            // carry the value.
                            _ram.MessaggiVocali.messaggi[index].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(index * 10) + 8] + (_ram.MessaggiVocali.buffmsg[(index * 10) + 9] * 256));
                            // One step per restored message keeps the bar in step with the checked
                            // rows.
                            _pb.Value += 1;
                            ((Control)_pb).Refresh();
                        }
                    }

                    // displaya il cursore normale
                    this.Cursor = Cursors.Default;
                    ((Control)_pb).Visible = false;

                    // le toolbar tornano visibili
                    AbilitaDisabilitaOperazioni(0);

                    // Reloads the grid rows for the current page so they show the restored
                    // messages.
                    CaricaRigheMessaggi(_pagina);
                }
                else
                {
                    // No file exists for this language and firmware, so only the toolbars are
                    // restored and the message buffer is left untouched.
                    AbilitaDisabilitaOperazioni(0);
                }
            }
        }

        /// <summary>
        /// Writes the screen origin of cell (riga, colonna) into px and py and returns whether that
        /// pixel is set in the icon chosen on the active grid row. Outside pages 2 and 3 the icon
        /// id stays 0, so icon 0 is tested.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref byte px, ref byte py)
        {
            // Restituisce vero quando c'e' un pixel da disegnare
            px = x[riga, colonna];
            py = y[riga, colonna];
            // le icone non hanno scritto sotto, quindi il massimo di righe per dati e 8
            byte index = 0;
            byte idIcona = 0;
            if (_pagina == 2 || _pagina == 3)
            {
                if (_pagina == 2)
                {
                    // On page 2 the icon id sits in a model-dependent grid column: models 0 and 3
                    // use column 6, model 1 column 11, model 2 column 16; any other model leaves
                    // column 0.
                    switch (_Cliente.Modello)
                    {
                        case 3:
                            index = 6;
                            break;
                        case 0:
                            index = 6;
                            break;
                        case 1:
                            index = 11;
                            break;
                        case 2:
                            index = 16;
                            break;
                    }
                }
                if (_pagina == 3)
                {
                    index = 1; //Iconographic pagina 4: il pixel da stampare icona e' il secondo
                }
                if (ultraGrid1.ActiveCell != null)
                {
                    // While the icon cell is being edited, the dropdown's selected index
                    // reflects the choice before it is committed to the cell value. With
                    // nothing selected (-1), or another cell active, the stored cell value is used.
                    if (ultraGrid1.ActiveCell.Column.Index == index && !(ultraGrid1.ActiveCell.ValueListResolved.SelectedItemIndex < 0))
                        idIcona = Convert.ToByte(ultraGrid1.ActiveCell.ValueListResolved.SelectedItemIndex);
                    else
                        idIcona = Convert.ToByte(ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells[index].Value);
                }
                else
                {
                    // With no active cell the active row's stored value is used; if there is no
                    // active row the lookup throws and icon 0 is shown instead.
                    try
                    {
                        idIcona = Convert.ToByte(ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells[index].Value);
                    }
                    catch
                    {
                        idIcona = 0;
                    }
                }
            }

            //Cerca di verificare se la cella riga colonna è settata a 1 nell'icona e restituisce 
            // true, diversamente restituisce false
            if (riga < 8)
            {
                // Icon bitmap data starts at dati[2]: rows 0-7 are bits of one byte per column,
                // rows 8 and up are bits of a second block MAX_NUM_COLONNE bytes further on. E.g.
                // riga 10, colonna 3 tests bit 2 of dati[5 + MAX_NUM_COLONNE].
                return myLib.general.IsBitSet(_ram.Icona[idIcona].DatiIco.dati[colonna + 2], riga);
            }
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[idIcona].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
            }
        }

        /// <summary>
        /// Fills pixel origins on a 6-pixel pitch, x = colonna*6 and y = riga*6, so column 3 starts
        /// at 18. Convert.ToByte throws once an origin exceeds 255, i.e. for any index above 42 in
        /// either direction.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            //risetta i valori di x e y a 0
            x[0, 0] = 0;
            y[0, 0] = 0;

            for (byte riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
            {
                for (byte colonna = 0; colonna < general.MAX_NUM_COLONNE; colonna++)
                {
                    x[riga, colonna] = Convert.ToByte((colonna * 5) + colonna);
                    y[riga, colonna] = Convert.ToByte((riga * 5) + riga);
                }
            }
        }
        
        /// <summary>
        /// Draws only on pages 2 and 3; every cell is filled, black when verificaCella reports the
        /// bit set and white otherwise, so the previous icon is fully overwritten.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            //Creazione e impostazione Pen
            if (_pagina == 2 || _pagina == 3)
            {
                byte px = 0;
                byte py = 0;

                Rectangle oRectangle;
                oRectangle = new Rectangle();

                Graphics gra = e.Graphics;
                Pen pen = new Pen(Color.Black);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                for (byte i = 0; i < general.MAX_NUM_COLONNE; i++)
                {
                    for (byte k = 0; k < general.MAX_NUM_RIGHE; k++)
                    {
                        if (verificaCella(k, i, ref px, ref py))
                        {
                            // The 5x5 square starts one pixel inside its 6-pixel cell, leaving a
                            // one-pixel gap between dots; e.g. origin 18 fills x 19 to 23.
                            oRectangle = new Rectangle(px + 1, py + 1, 5, 5);
                            gra.FillRectangle(Brushes.Black, oRectangle);
                        }
                        else
                        {
                            oRectangle = new Rectangle(px + 1, py + 1, 5, 5);
                            gra.FillRectangle(Brushes.White, oRectangle);
                        }
                    }
                }
            }
        }
        
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (_pagina == 2 || _pagina == 3)
            {
                 // Forces an immediate repaint so the panel follows the icon of the newly active
                 // row.
                 panel4.Refresh();
            }
        }
        
        /// <summary>
        /// Applies saved layout values from param.ini in the current working directory, which need
        /// not be the executable's folder. A missing file leaves the form as designed;
        /// ImpostaParametriForm runs once for each section named RIEPILOGO_GENERICO.
        /// </summary>
        private void inizializzaParametri()
        {
            string percorso_progr = Directory.GetCurrentDirectory();
            if (!File.Exists(percorso_progr + "\\param.ini")) return;

            aejw.cIni cIni_param = new aejw.cIni(percorso_progr + "\\param.ini");
            Array Elenco_Chiavi_Form = new Array[0];
            cIni_param.ReadSections(ref Elenco_Chiavi_Form);
            for (int i = 0; i < Elenco_Chiavi_Form.Length; i++)
            {
                if (Elenco_Chiavi_Form.GetValue(i).ToString() == "RIEPILOGO_GENERICO")
                {
                    Centrale7.general.ImpostaParametriForm(this, cIni_param, "RIEPILOGO_GENERICO");
                }
            }
        }
        #endregion


        #region GESTIONE EVENTI ASSOCIATI AD USCITE
        
        /// <summary>
        /// Returns true when any of the 16 extra activation slots enabled in output_added_on holds
        /// IDUscita. E.g. mask 0x0005 checks only OutAddrOn[0] and OutAddrOn[2].
        /// </summary>
        private bool isAltraUscitaAttivazione(byte[] OutAddrOn, ushort output_added_on, byte IDUscita)
        {
            // verifico se ci sono altre uscite associate alle mie
            for (byte i = 0; i < 16; i++)
            {
                if (myLib.general.IsBitSet16(output_added_on, i))
                {
                    if (OutAddrOn[i] == IDUscita) return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same check for restore outputs, using an 8-bit mask over OutAddrOff[0] to OutAddrOff[7].
        /// </summary>
        private bool isAltraUscitaRipristino(byte[] OutAddrOff, byte output_added_off, byte IDUscita)
        {
            // verifico se ci sono altre uscite associate alle mie
            for (byte i = 0; i < 8; i++)
            {
                if (myLib.general.IsBitSet(output_added_off, i))
                {
                    if (OutAddrOff[i] == IDUscita) return true;
                }
            }
            return false;
        }
        
        // Evento
        private void AggiungiUscitaEventoAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDAtt)
        {
            // Firmware 4.0, 5.0, 5.1 and 6.0 keep events in evento4, other versions in eventi. If
            // the source output already fires on this event, as its main uscita_on or through an
            // extra slot, the extra slot IndiceAltraUscitaDAtt is switched on so the destination
            // output fires too; SetBit16 is called with true and nothing here clears a bit.
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Convert.ToByte throws OverflowException when the remapped output id or the slot
                // index is above 255.
                if (Convert.ToByte(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
                    _ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(_ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }
            else
            {
                if (Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
                    _ram.eventi[IndiceEvento].output_added_on = myLib.general.SetBit16(_ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
            }

        }

        // Evento + zona 
        private void AggiungiUscitaEventoZoneAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDAtt)
        {
            // Same rule as AggiungiUscitaEventoAtt, applied to the zone entry at IndiceEvento.
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                if (Convert.ToByte(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
                    _ram.evento4[IndiceEvento].output_added_on = myLib.general.SetBit16(_ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
                // For the zone alarm, zone exclusion and real-time zone groups, when
                // isDouble(iZona) holds, the companion entry MAX_NUM_ZONE positions later is
                // updated with the same rule.
                if (IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE)
                {
                    if (isDouble(iZona))
                    {
                        if (Convert.ToByte(IDUscitaS) == _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscitaS)))
                            _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on = myLib.general.SetBit16(_ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
                    }
                }
            }
            else
            {
                if (Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
                    _ram.eventi[IndiceEvento].output_added_on = myLib.general.SetBit16(_ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
                if (IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE & _Cliente.Firmware.Substring(0, 3) == "3.0")
                {
                    if (isDouble(iZona))
                    {
                        if (Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].uscita_on || isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscitaS)))
                            _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_on = myLib.general.SetBit16(_ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
                    }
                }
            }
        }
        
        /// <summary>
        /// Restore-side counterpart of AggiungiUscitaEventoAtt: it compares against uscita_off and
        /// sets bit IndiceAltraUscitaDRip in the 8-bit output_added_off mask, again choosing
        /// evento4 or eventi by firmware.
        /// </summary>
        private void AggiungiUscitaEventoRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDRip)
        {
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                if (Convert.ToByte(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_off || isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
                    _ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(_ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
            }
            else
            {
                if (Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento].uscita_off || isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
                    _ram.eventi[IndiceEvento].output_added_off = myLib.general.SetBit(_ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
            }
         }
        // Evento + zona 
        private void AggiungiUscitaEventoZoneRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDRip)
        {
            // Restore-side counterpart of AggiungiUscitaEventoZoneAtt, also updating the companion
            // entry MAX_NUM_ZONE further on when isDouble(iZona) holds for the listed zone groups.
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                if (Convert.ToByte(IDUscitaS) == _ram.evento4[IndiceEvento].uscita_off || isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
                    _ram.evento4[IndiceEvento].output_added_off = myLib.general.SetBit(_ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
                if (IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE)
                {
                    if (isDouble(iZona))
                    {
                        if (Convert.ToByte(IDUscitaS) == _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].uscita_off || isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscitaS)))
                            _ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off = myLib.general.SetBit(_ram.evento4[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
                    }
                }            
            }
            else
            {
                if (Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento].uscita_off || isAltraUscitaAttivazione(_ram.OutAddrOff, _ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
                    _ram.eventi[IndiceEvento].output_added_off = myLib.general.SetBit(_ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
                if (IDGruppo == general.IDX_ALLARME_ZONA | IDGruppo == general.IDX_ESCLUSIONE_ZONA | IDGruppo == general.IDX_TEMPOREALE_ZONE & _Cliente.Firmware.Substring(0, 3) == "3.0")
                {
                    if (isDouble(iZona))
                    {
                        if (Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].uscita_off || isAltraUscitaAttivazione(_ram.OutAddrOff, _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscitaS)))
                            _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_off = myLib.general.SetBit(_ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
                    }
                }
            }
        }

        /// <summary>
        /// Walks every event type and adds the destination's extra activation slot to each event
        /// entry that already drives the source output.
        /// </summary>
        private void CercaListaEventiUscitaAtt(int IDUscitaS, int IDUscitaD, ref string sEventi, int IndiceAltreUsciteAttD)
        {
            int num_evento = 0;
            int idEvento = 0;
            // Output ids are remapped before comparison: a negative id becomes MAX_NUM_ZONE plus
            // its magnitude and any other id is shifted up by one, e.g. 4 becomes 5 and -3 becomes
            // MAX_NUM_ZONE + 3.
            if (IDUscitaS < 0) IDUscitaS = general.MAX_NUM_ZONE + IDUscitaS * -1; else IDUscitaS++;  
            if (IDUscitaD < 0) IDUscitaD = general.MAX_NUM_ZONE + IDUscitaD * -1; else IDUscitaD++;

            for (int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
            {
                num_evento = i;

                short IdxMinZone = 0;
                short IdxMaxZone = 0;
                short IdxMinZone1 = 0;
                short IdxMaxZone1 = 0;

                DeterminaLUBound(num_evento, ref IdxMinZone, ref IdxMaxZone);
                //Determina l'indice LowerUpperBound da esportare nel caso di iAttivazione3/4
                DeterminaLUBound1(num_evento, ref IdxMinZone1, ref IdxMaxZone1);

                // Bounds of 0,0 mark an event type without zones, addressed by the running
                // idEvento counter; otherwise each zone in [IdxMinZone, IdxMaxZone) is tried.
                if (IdxMinZone == 0 && IdxMaxZone == 0)
                {
                    AggiungiUscitaEventoAtt(IDUscitaS, IDUscitaD, idEvento, IndiceAltreUsciteAttD);
                    idEvento++;
                }
                else
                {
                    for (int i2 = IdxMinZone; i2 < IdxMaxZone; i2++)
                    {
                        if (isZona(num_evento, i2))
                        {
                            // Zone entries are addressed by zone number plus IdxMinZone1, not by
                            // idEvento, and only zones that isZona accepts are touched.
                            AggiungiUscitaEventoZoneAtt(IDUscitaS, IDUscitaD, (i2 + IdxMinZone1), i2, num_evento, IndiceAltreUsciteAttD);
                        }
                        // idEvento grows for every zone slot, accepted or not, so a later
                        // zone-less type is indexed after all earlier entries. E.g. a zone-less
                        // type at 0 followed by zones [0,5) puts the next zone-less type at index
                        // 6.
                        idEvento++;
                    }
                }
            }

        }
        /// <summary>
        /// Restore-side twin of CercaListaEventiUscitaAtt, with the same id remapping and event
        /// walk, calling the Rip helpers instead.
        /// </summary>
        private void CercaListaEventiUscitaRip(int IDUscitaS, int IDUscitaD, ref string sEventi, int IndiceAltreUsciteRipD)
        {
            int num_evento = 0;
            int idEvento = 0;
            if (IDUscitaS < 0) IDUscitaS = general.MAX_NUM_ZONE + IDUscitaS * -1; else IDUscitaS++;
            if (IDUscitaD < 0) IDUscitaD = general.MAX_NUM_ZONE + IDUscitaD * -1; else IDUscitaD++;

            for (int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
            {
                num_evento = i;

                short IdxMinZone = 0;
                short IdxMaxZone = 0;
                short IdxMinZone1 = 0;
                short IdxMaxZone1 = 0;

                DeterminaLUBound(num_evento, ref IdxMinZone, ref IdxMaxZone);
                //Determina l'indice LowerUpperBound da esportare nel caso di iAttivazione3/4
                DeterminaLUBound1(num_evento, ref IdxMinZone1, ref IdxMaxZone1);

                // Same zone-less versus per-zone split as the activation walk, including the
                // idEvento counting over every zone slot.
                if (IdxMinZone == 0 && IdxMaxZone == 0)
                {
                    AggiungiUscitaEventoRip(IDUscitaS, IDUscitaD, idEvento, IndiceAltreUsciteRipD);
                    idEvento++;
                }
                else
                {
                    for (int i2 = IdxMinZone; i2 < IdxMaxZone; i2++)
                    {
                        if (isZona(num_evento, i2))
                        {
                            AggiungiUscitaEventoZoneRip(IDUscitaS, IDUscitaD, (i2 + IdxMinZone1), i2, num_evento, IndiceAltreUsciteRipD);
                        }
                        idEvento++;
                    }
                }
            }

        }

        #endregion
    }
}
