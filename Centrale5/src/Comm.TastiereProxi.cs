/*
 * Moves keypad, proximity-reader and icon data between the panel's device memory and the in-memory
 * Tag_RAM_Globale image over the serial port, in both directions. Each method first returns false
 * when PortaSeriale equals PORTA_SERIALE_NULLA, then calls read_d_d or write_d_d on an address
 * taken from mappaRam and treats a return of 0x00 as success. Bytes are packed and unpacked field
 * by field, and 16-bit values are stored low byte first. Most methods take a quale index, where
 * 0xFFFF selects the whole table and any other value a single record, and they drive a
 * ToolStripProgressBar that they show while working and hide again once done.
 */
using Talmenex.LinearLR;

using myLib;

using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;

using static Centrale5.general;
using static globaldef.globaldatatype;

namespace Centrale5
{
    internal partial class Comm
    {
        #region ***************************************************** FUNZIONI CONFIGURAZIONE DISPOSITIVI ********************************************************
        /// <summary>
        /// Fills _ram.Icona from the device's icon area, either every icon in one bulk read or the
        /// single icon at index quale. It returns false without touching the progress bar when the
        /// port is not open, and returns false after reporting the error when the read fails,
        /// leaving _ram unchanged.
        /// </summary>
        public bool LeggiIcone(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Starts as a non-zero value so that nothing counts as success until read_d_d actually
            // returns 0x00.
            byte Errore = 0xFF;

            // Se la seriale non è stata aperta esci

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // 0xFFFF is the "all icons" sentinel; any other value is used directly as an icon
            // index, both for the address offset and for _ram.Icona[quale], so it must stay below
            // MAX_NUM_ICONE.
            if (quale == 0xFFFF)
            {
                // Lettura icone
                byte[] i = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                // In the bulk path the bar counts icons, from 0 up to MAX_NUM_ICONE, with one step
                // per icon copied into RAM.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = MAX_NUM_ICONE;
                pb1.Value = 0;
                // A single transfer fetches the whole icon table starting at eep_icon_16x20, so
                // the buffer must hold mappaRam.MAX_NUM_STRUCT_ICONA bytes.
                Errore = read_d_d(ref i, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xFF, 0, PortaSeriale, 0);

                // Only a 0x00 return counts as success; any other byte is passed to
                // MessaggioErrore unchanged.
                if (Errore == 0x00)
                {
                    // Inserimento in RAM
                    for (byte icona = 0; icona < MAX_NUM_ICONE; icona++)
                    {
                        // Icons lie back to back with MAX_NUM_DATI_ICONA bytes each, so icon n
                        // starts at n * MAX_NUM_DATI_ICONA; for example, with 40 bytes per icon,
                        // icon 2 would occupy buffer bytes 80 to 119.
                        for (byte dato = 0; dato < MAX_NUM_DATI_ICONA; dato++)
                            _ram.Icona[icona].DatiIco.dati[dato] = i[(icona * MAX_NUM_DATI_ICONA) + dato];
                        // One step per icon, so the bar reaches its Maximum exactly when the loop
                        // ends.
                        pb1.Value++;
                    }
                }
                else
                {
                    // In this file the third argument of MessaggioErrore is 0 after a failed read
                    // and 1 after a failed write.
                    MessaggioErrore("{0x0257}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                // Reached only on success; the failure branch has already hidden the bar and
                // returned.
                pb1.Visible = false;
            }

            else
            {
                // Lettura icona singola
                byte[] i = new byte[MAX_NUM_DATI_ICONA];
                // In the single-icon path the bar has three states: 0 before the read, 1 after it,
                // and 2 once the bytes are in RAM.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The single icon's device address is the table base plus quale records; for
                // example, quale 3 reads from eep_icon_16x20 + 3 * MAX_NUM_DATI_ICONA.
                Errore = read_d_d(ref i, MAX_NUM_DATI_ICONA, mappaRam.eep_icon_16x20 + (MAX_NUM_DATI_ICONA * quale), MAX_NUM_DATI_ICONA, 0xFF, 0, PortaSeriale, 0);
                // Set before the result is checked, so the bar moves on even when the read fails.
                pb1.Value = 1;
                if (Errore == 0x00)
                {
                    // Copies the record byte for byte into the chosen icon, with the same layout
                    // as one slice of the bulk table.
                    for (byte dato = 0; dato < MAX_NUM_DATI_ICONA; dato++)
                        _ram.Icona[quale].DatiIco.dati[dato] = i[dato];
                    pb1.Value = 2;
                }
                else
                {
                    // Uses a different error code from the bulk path, so the two failures can be
                    // told apart.
                    MessaggioErrore("{0x0258}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Writes icon bitmaps from _ram.Icona to the device, the whole table when quale is 0xFFFF
        /// or a single record otherwise. It is the mirror of LeggiIcone and uses the same addresses
        /// and record size, so data written here reads back into the same slots.
        /// </summary>
        public bool ScriviIcone(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Same sentinel as in LeggiIcone; any other quale is an index into _ram.Icona and into
            // the device table.
            if (quale == 0xFFFF)
            {
                // Scrivi tutte le icone
                byte[] i = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Unlike the bulk read, the bulk write uses a fixed 0–2 scale: step 1 after
                // packing, step 2 after the transfer.
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Packs every icon into one contiguous buffer with the same per-icon stride that
                // LeggiIcone unpacks.
                for (byte icona = 0; icona < MAX_NUM_ICONE; icona++)
                {
                    for (byte dato = 0; dato < MAX_NUM_DATI_ICONA; dato++)
                        i[(icona * MAX_NUM_DATI_ICONA) + dato] = _ram.Icona[icona].DatiIco.dati[dato];
                }
                pb1.Value = 1;
                // A single write_d_d call sends the whole table, so a failure leaves the caller
                // unable to tell how much of it reached the device.
                Errore = write_d_d(i, mappaRam.MAX_NUM_STRUCT_ICONA,
                         mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                // The bar is already hidden before this check, so both outcomes return with it
                // hidden.
                if (Errore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore("{0x0259}", Errore, 1);
                    return false;
                }
            }
            else
            {
                // Scrivi lal singola icona
                byte[] i = new byte[MAX_NUM_DATI_ICONA];
                // Uses the same three-state bar as the single-icon read.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Only this icon's bytes are copied; the rest of the device table is not
                // rewritten.
                for (byte dato = 0; dato < MAX_NUM_DATI_ICONA; dato++)
                    i[dato] = _ram.Icona[quale].DatiIco.dati[dato];

                pb1.Value = 1;
                // The address offset matches the one in LeggiIcone, so writing icon quale here
                // overwrites exactly the record that the single read would load.
                Errore = write_d_d(i, MAX_NUM_DATI_ICONA,
                         mappaRam.eep_icon_16x20 + (MAX_NUM_DATI_ICONA * quale), MAX_NUM_DATI_ICONA, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (Errore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore("{0x0260}", Errore, 1);
                    return false;
                }
            }
        }


        /// <summary>
        /// Reads three keypad status masks from the device and stores each as a 16-bit value in
        /// _ram: the missing keypads in DevScomparsi, the tampered ones in DevSabotati and the
        /// enabled ones in DevAttivati. Bit n of each mask stands for keypad n.
        /// </summary>
        public bool LeggiTastiereScomparse(ref Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte scom_tastRet = 0xFF;
            byte scom_tastSab = 0xFF;
            byte scom_tastClonRet = 0xFF;
            byte ena_userTast = 0xFF;
            // Each status area gets its own buffer sized by its own mappaRam constant.
            byte[] scomparsi = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            byte[] sabotati = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE];
            byte[] clonati = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_CLONATE];
            byte[] attivati = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI];

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Lettura Scomparsi
            pb1.Visible = true;
            // This method does not step through the bar; it is set straight to 1 and moves to 2
            // only on success.
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            // The three reads run one after another on the same port, with no check between them,
            // so a failed first read does not stop the second or third.
            scom_tastRet = read_d_d(ref scomparsi, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, mappaRam.eep_tast_scomparse, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, 0, 0, PortaSeriale, 0);
            scom_tastSab = read_d_d(ref sabotati, mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE, mappaRam.eep_tast_sabotate, mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE, 0, 0, PortaSeriale, 0);
            ena_userTast = read_d_d(ref attivati, mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI, mappaRam.eep_user_tast_enable, mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI, 0xFF, 0, PortaSeriale, 0);

            // Success here requires both the missing-keypad and tampered-keypad reads to return
            // 0x00; the non-short-circuit & still evaluates both comparisons.
            if (scom_tastRet == 0x00 & scom_tastSab == 0x00)
            {
                // Inserimento in RAM variabile di comodo
                _ram.DevScomparsi.Tastiere = (ushort)(scomparsi[0] + (scomparsi[1] << 8));
                // Each mask is built low byte first: bytes 0x05 and 0x01 give 0x0105, which has
                // bits 0, 2 and 8 set.
                _ram.DevSabotati.Tastiere = (ushort)(sabotati[0] + (sabotati[1] << 8));
                // Only the first two bytes of each buffer are used, so at most 16 keypads are
                // represented.
                _ram.DevAttivati.Tastiere = (ushort)(attivati[0] + (attivati[1] << 8));
                pb1.Value = 2;
            }
            else
            {
                // The error reported is the return value of the missing-keypad read.
                MessaggioErrore("{0x0261}", scom_tastRet, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Loads the 16-bit mask of configured keypads from eep_tast_presenti into
        /// _ram.DevPresenti.Tastiere. LeggiTastiere checks this mask before querying each keypad's
        /// type, so it has to be loaded first for that query to run.
        /// </summary>
        public bool LeggiTastiereConfigurate(ref Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte scom_tastRet = 0xFF;
            byte[] configurate = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Lettura Configurati
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            // Reads the full presence area, but only the first two bytes feed the mask.
            scom_tastRet = read_d_d(ref configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0, PortaSeriale, 0);
            // On success the mask is assembled low byte first, just as LeggiTastiereScomparse
            // does.
            if (scom_tastRet == 0x00)
            {
                // Inserimento in RAM variabile di comodo
                _ram.DevPresenti.Tastiere = (ushort)(configurate[0] + (configurate[1] << 8));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore("{0x0262}", scom_tastRet, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads one byte from eep_sl_bus_presenti and stores 1 in _ram.DevPresenti.Nexus when bit
        /// 0 of that byte is set, or 0 otherwise.
        /// </summary>
        public bool LeggiPresenzaNexus(ref Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte scom_nexusRet = 0xFF;
            byte[] configurato = new byte[1];

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Lettura Configurati
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            // Reads exactly one byte; the other bits of the byte are read but not kept.
            scom_nexusRet = read_d_d(ref configurato, 1, mappaRam.eep_sl_bus_presenti, 1, 0xFF, 0, PortaSeriale, 0);
            // On failure it reports the same error code that LeggiTastiereConfigurate uses, hides
            // the bar and returns false.
            if (scom_nexusRet == 0x00)
            {
                // Inserimento in RAM variabile di comodo
                _ram.DevPresenti.Nexus = Convert.ToByte(myLib.general.IsBitSet(configurato[0], (byte)0) ? 1 : 0);
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore("{0x0262}", scom_nexusRet, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }


        /// <summary>
        /// Reads the 16-bit keypad mask stored at eep_tastiere_vocali into TTY_Vocali. It uses no
        /// progress bar and shows no error message.
        /// </summary>
        public bool LeggiTastiereVocali(ref ushort TTY_Vocali)
        {
            byte scom_tastRet = 0xFF;
            byte[] configurate = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Lettura Configurati
            scom_tastRet = read_d_d(ref configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tastiere_vocali, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0, 0, PortaSeriale, 0);
            // A failed read is not reported; it only decides which value TTY_Vocali receives.
            if (scom_tastRet == 0x00)
            {
                // Built low byte first from the first two bytes, as with the other keypad masks.
                TTY_Vocali = (ushort)(configurate[0] + (configurate[1] << 8));
            }
            else
            {
                // After a read failure the mask is cleared, so every keypad appears without that
                // flag.
                TTY_Vocali = 0;
            }
            // Returns false only when the port is closed; after any read attempt it returns true,
            // so callers must rely on the zeroed mask to spot a failed read.
            return true;
        }



        /// <summary>
        /// Writes the whole configured-keypad mask from _ram.DevPresenti.Tastiere to
        /// eep_tast_presenti with no progress bar. _ram is taken by value and only read, so nothing
        /// in the caller's copy changes.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(Tag_RAM_Globale _ram)
        // Scrive solo i dati di configurazione e non i dati funzionali delle tastiere
        {
            byte scom_tastRet = 0xFF;

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Salvataggio tastiere configurate in EEPROM
            byte[] configurate = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            // The 16-bit mask is split low byte first into bytes 0 and 1; for example, 0x0105
            // becomes 0x05 then 0x01.
            configurate[0] = (byte)(_ram.DevPresenti.Tastiere & 0xFF);
            configurate[1] = (byte)((_ram.DevPresenti.Tastiere & 0xFF00) >> 8);
            // The remaining bytes of the buffer, if any, are still zero from allocation and are
            // written as zero.
            scom_tastRet = write_d_d(configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0, PortaSeriale, 0);

            // Controllo dati.
            if (scom_tastRet == 0x00)
            {
                // Fatto.
                return true;
            }
            else
            {
                // This overload reports its own error code, separate from the one used by the
                // progress-bar overload.
                MessaggioErrore("{0x0291}", scom_tastRet, 1);
                return false;
            }
        }

        /// <summary>
        /// Updates the configured-keypad mask on the device. With quale 0xFFFF it overwrites the
        /// mask with _ram.DevPresenti.Tastiere; otherwise it reads the mask the device currently
        /// holds, sets bit quale and writes it back.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        // Scrive solo i dati di configurazione e non i dati funzionali delle tastiere
        {
            byte scom_tastRet = 0xFF;

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Chooses between replacing the whole mask from _ram and changing the one bit for
            // keypad quale.
            if (quale == 0xFFFF)
            {
                // Salvataggio tastiere configurate in EEPROM
                byte[] configurate = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Same low-byte-first packing as the overload without a progress bar.
                configurate[0] = (byte)(_ram.DevPresenti.Tastiere & 0xFF);
                configurate[1] = (byte)((_ram.DevPresenti.Tastiere & 0xFF00) >> 8);

                // A single write replaces the whole presence area with the mask taken from _ram.
                scom_tastRet = write_d_d(configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0, PortaSeriale, 0);
                if (scom_tastRet == 0x00)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0263}", scom_tastRet, 1);
                    pb1.Visible = false;
                    return false;
                }
            }

            else
            {
                // Salvataggio singolo tastiera
                // Lettura presenza tastiere in RAM centrale
                byte[] configurate = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                // Read-modify-write: the current device mask is read first so that the other
                // keypads' bits keep their device values, whatever _ram holds for them.
                scom_tastRet = read_d_d(ref configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0, PortaSeriale, 0);
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                ushort TastPresenti = 0;
                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    // The device mask is rebuilt low byte first before keypad quale's bit is
                    // changed.
                    TastPresenti = (ushort)(configurate[0] + (configurate[1] << 8));
                }
                else
                {
                    MessaggioErrore("{0x0264}", scom_tastRet, 0);
                    pb1.Visible = false;
                    return false;
                }

                // Aggiornamento tastiere presenti e scrittura in RAM centrale
                TastPresenti = myLib.general.SetBit16(TastPresenti, (byte)quale, true);
                // SetBit16 is called with true for position quale on the mask just read; this path
                // never clears a bit, and _ram.DevPresenti is not updated.
                configurate[0] = (byte)(TastPresenti & 0xFF);
                configurate[1] = (byte)((TastPresenti & 0xFF00) >> 8);
                // Writes back to the same address it read from, so only keypad quale's presence
                // changes on the device.
                scom_tastRet = write_d_d(configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0, PortaSeriale, 0);

                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    // Fatto.
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0265}", scom_tastRet, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads keypad programming from eep_prg_tastiere into _ram.tastiere, either every keypad
        /// or the one at quale. Each record holds 2 bytes of aree (low byte first), then
        /// MAX_NUM_F_TASTIERE groups of tipo, parametro and opzioni, then one flags byte. For
        /// keypads marked present in _ram.DevPresenti.Tastiere it may also query the keypad type
        /// through LeggiTipoTastiera.
        /// </summary>
        public bool LeggiTastiere(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // 0xFFFF selects all keypads; any other value is an index into _ram.tastiere and into
            // the device table.
            if (quale == 0xFFFF)
            {
                // Lettura tutte tastiere
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts keypads, one step per record decoded.
                pb1.Maximum = MAX_NUM_TASTIERE;
                pb1.Value = 0;
                // The whole keypad table is fetched in one read, MAX_NUM_DATI_TASTIERE bytes per
                // keypad.
                Errore = read_d_d(ref d, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF, 0, PortaSeriale, 0);

                if (Errore == 0x00)
                {
                    byte pos = 0;
                    // Inserimento in RAM
                    for (byte tastiera = 0; tastiera < MAX_NUM_TASTIERE; tastiera++)
                    {
                        // Record n starts at n * MAX_NUM_DATI_TASTIERE; its first two bytes form
                        // aree, low byte first.
                        _ram.tastiere[tastiera].aree = (ushort)(d[(tastiera * MAX_NUM_DATI_TASTIERE) + 0] + (d[(tastiera * MAX_NUM_DATI_TASTIERE) + 1] << 8));
                        // pos is an offset within the current record and restarts at 2 for each
                        // keypad, just after the two aree bytes.
                        pos = 2;
                        // Each function key takes three consecutive bytes, so key k's tipo lies at
                        // offset 2 + 3k in the record.
                        for (byte f_tast = 0; f_tast < MAX_NUM_F_TASTIERE; f_tast++)
                        {
                            _ram.tastiere[tastiera].tasti_funzione[f_tast].tipo = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos]; pos++;
                            _ram.tastiere[tastiera].tasti_funzione[f_tast].parametro = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos]; pos++;
                            _ram.tastiere[tastiera].tasti_funzione[f_tast].opzioni.opzioni = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos]; pos++;

                        }

                        // flags follows the last function key, at offset 2 + 3 *
                        // MAX_NUM_F_TASTIERE; for example, with 4 function keys it would be byte
                        // 14.
                        _ram.tastiere[tastiera].flags = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos];

                        // Il tipo di tastiera si legge solo con firmware 5.0, 5.1 o 6.0
                        if (((_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) || (_cliente.Firmware.Substring(0, 3) == "6.0"))
                        {
                            // The type query runs only when the first three characters of
                            // _cliente.Firmware are 5.0, 5.1 or 6.0 and this keypad's bit is set
                            // in DevPresenti.Tastiere, so that mask must already hold the
                            // configured keypads.
                            if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, tastiera))
                            {
                                // LeggiTipoTastiera is called once per present keypad inside the
                                // decoding loop, so the bulk read makes one extra call for each
                                // keypad marked present.
                                _ram.tastiere[tastiera].TipoTastiera = LeggiTipoTastiera(tastiera);
                            }
                        }

                        // Advances after each keypad, type query included, so a slow query shows
                        // up as a stalled step.
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0266}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Lettura singola tastiera
                byte[] d = new byte[MAX_NUM_DATI_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // A single record's address is the table base plus quale records, the same offset
                // ScriviTastiere uses when writing.
                Errore = read_d_d(ref d, MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + (MAX_NUM_DATI_TASTIERE * quale), MAX_NUM_DATI_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                byte pos = 0;
                if (Errore == 0x00)
                {
                    // Same field layout as the bulk path, read from offsets within this record
                    // instead of from the combined buffer.
                    _ram.tastiere[quale].aree = (ushort)(d[0] + (d[1] << 8));
                    pos = 2;
                    for (byte f_tast = 0; f_tast < MAX_NUM_F_TASTIERE; f_tast++)
                    {
                        _ram.tastiere[quale].tasti_funzione[f_tast].tipo = d[pos]; pos++;
                        _ram.tastiere[quale].tasti_funzione[f_tast].parametro = d[pos]; pos++;
                        _ram.tastiere[quale].tasti_funzione[f_tast].opzioni.opzioni = d[pos]; pos++;
                    }
                    // pos now points past the last function-key triple, at the flags byte.
                    _ram.tastiere[quale].flags = d[pos];
                    // Il tipo di tastiera si legge solo con firmware 5.0, 5.1 o 6.0
                    if (((_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) || (_cliente.Firmware.Substring(0, 3) == "6.0"))
                    {
                        // quale is converted to a byte for the bit test and the type query, so it
                        // has to fit in 0–255.
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(quale)))
                        {
                            _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera(Convert.ToByte(quale));
                        }
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0267}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Writes keypad programming from _ram.tastiere to eep_prg_tastiere, either all keypads or
        /// the one at quale. Its byte layout mirrors LeggiTastiere exactly, but the type read by
        /// LeggiTipoTastiera is not written back.
        /// </summary>
        public bool ScriviTastiere(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Same sentinel as LeggiTastiere: 0xFFFF means every keypad.
            if (quale == 0xFFFF)
            {
                // Scrivi tutte le tastiere
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Here the bar has only the packing and the writing steps, not one step per
                // keypad.
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Copia i dati
                for (byte tastiera = 0; tastiera < MAX_NUM_TASTIERE; tastiera++)
                {
                    // pos restarts at 0 for each keypad, so every record is laid out the same way
                    // within its own slice of the buffer.
                    byte pos = 0;
                    // aree is split low byte first into record bytes 0 and 1.
                    d[(tastiera * MAX_NUM_DATI_TASTIERE) + 0] = (byte)((_ram.tastiere[tastiera].aree) & 0xFF);
                    pos++;
                    d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = (byte)((_ram.tastiere[tastiera].aree & 0xFF00) >> 8);
                    pos++;
                    for (byte tast_f = 0; tast_f < MAX_NUM_F_TASTIERE; tast_f++)
                    {
                        d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].tasti_funzione[tast_f].tipo; pos++;
                        d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].tasti_funzione[tast_f].parametro; pos++;
                        d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].tasti_funzione[tast_f].opzioni.opzioni; pos++;

                    }
                    // flags goes last, at the offset just after the final function-key triple,
                    // matching where LeggiTastiere reads it.
                    d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].flags;
                }
                // Packing is complete; the whole table then goes out in one write_d_d call.
                pb1.Value = 1;

                // Salva i dati
                Errore = write_d_d(d, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (Errore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore("{0x0268}", Errore, 1);
                    return false;
                }
            }
            else
            {
                // Scrivi la singola tastiera
                byte[] d = new byte[MAX_NUM_DATI_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Packs the single record with the same sequence as one iteration of the bulk
                // loop.
                byte pos = 0;
                // Copia i dati
                d[0] = (byte)((_ram.tastiere[quale].aree) & 0xFF);
                pos++;
                d[pos] = (byte)((_ram.tastiere[quale].aree & 0xFF00) >> 8);
                pos++;
                for (byte tast = 0; tast < MAX_NUM_F_TASTIERE; tast++)
                {
                    d[pos] = _ram.tastiere[quale].tasti_funzione[tast].tipo; pos++;
                    d[pos] = _ram.tastiere[quale].tasti_funzione[tast].parametro; pos++;
                    d[pos] = _ram.tastiere[quale].tasti_funzione[tast].opzioni.opzioni; pos++;
                }
                d[pos] = _ram.tastiere[quale].flags;
                // The address offset matches the single-record read, so this overwrites only
                // keypad quale's slot on the device.
                pb1.Value = 1;

                // Salva i dati
                Errore = write_d_d(d, MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + (MAX_NUM_DATI_TASTIERE * quale), MAX_NUM_DATI_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (Errore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore("{0x0269}", Errore, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads three proximity-reader status masks, for missing, tampered and enabled readers,
        /// and stores each as a 64-bit value in _ram.DevScomparsi.Proxi, _ram.DevSabotati.Proxi and
        /// _ram.DevAttivati.Proxi. Bit n of each mask stands for reader n.
        /// </summary>
        public bool LeggiProxiScomparsi(ref Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte scom_tastRet = 0xFF;
            byte scom_tastSab = 0xFF;
            byte scom_tastClonRet = 0xFF;
            byte ena_userTast = 0xFF;
            byte[] scomparsi = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI];
            byte[] sabotati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI];
            byte[] clonati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_CLONATI];
            byte[] attivati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI];
            // An 8-byte scratch buffer for BitConverter.ToUInt64; device bytes are copied into its
            // low positions before each conversion.
            byte[] Prov = new byte[8];

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Lettura Scomparsi
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            // The three reads run in sequence with no check between them, as in
            // LeggiTastiereScomparse.
            scom_tastRet = read_d_d(ref scomparsi, mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI, mappaRam.eep_lett_scomparsi, mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI, 0, 0, PortaSeriale, 0);
            scom_tastSab = read_d_d(ref sabotati, mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI, mappaRam.eep_lett_sabotati, mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI, 0, 0, PortaSeriale, 0);
            ena_userTast = read_d_d(ref attivati, mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI, mappaRam.eep_user_proxi_enable, mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI, 0xFF, 0, PortaSeriale, 0);
            // Success requires both the missing-reader and tampered-reader reads to return 0x00.
            if (scom_tastRet == 0x00 & scom_tastSab == 0x00)
            {
                // Inserimento in RAM variabile di comodo Proxi scomparsa
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI; i++)
                    Prov[i] = scomparsi[i];
                // BitConverter uses the host's byte order; on a little-endian host byte 0 holds
                // bits 0–7, so a first byte of 0x03 marks readers 0 and 1.
                _ram.DevScomparsi.Proxi = BitConverter.ToUInt64(Prov, 0);
                // Inserimento in RAM variabile di comodo Proxi sabotati
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI; i++)
                    Prov[i] = sabotati[i];
                // Prov is reused for the next mask, and this loop overwrites its first
                // MAX_NUM_STRUCT_PROXI_SABOTATI bytes before converting again.
                _ram.DevSabotati.Proxi = BitConverter.ToUInt64(Prov, 0);
                // Inserimento in RAM variabile di comodo Proxi attivati
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI; i++)
                    Prov[i] = attivati[i];
                // The enabled-reader mask is built the same way from the third buffer.
                _ram.DevAttivati.Proxi = BitConverter.ToUInt64(Prov, 0);
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore("{0x0270}", scom_tastRet, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Loads the configured-reader mask from eep_lett_presenti into _ram.DevPresenti.Proxi as a
        /// 64-bit value. Both buffers are fixed at 8 bytes, so the read length must not exceed 8.
        /// </summary>
        public bool LeggiProxiConfigurati(ref Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte scom_tastRet = 0xFF;
            // Lettura Configurati
            byte[] configurati = new byte[8];
            // Stays zero beyond the copied bytes, so positions that are not read become zero bits
            // in the mask.
            byte[] Prov = new byte[8];

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Lettura Configurati
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // The bar moves to 1 after the read whether or not it succeeds.
            scom_tastRet = read_d_d(ref configurati, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            if (scom_tastRet == 0x00)
            {
                // Inserimento in RAM variabile di comodo Proxi configurati
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    Prov[i] = configurati[i];
                // The 64-bit conversion follows host byte order, as in LeggiProxiScomparsi.
                _ram.DevPresenti.Proxi = BitConverter.ToUInt64(Prov, 0);
                pb1.Value = 1;

            }
            else
            {
                MessaggioErrore("{0x0271}", scom_tastRet, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Updates the configured-reader mask on the device. With quale 0xFFFF it writes
        /// _ram.DevPresenti.Proxi as a whole; otherwise it reads the current device mask, sets bit
        /// quale and writes it back.
        /// </summary>
        public bool ScriviConfigurazioneProxi(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        // Scrive solo i dati di configurazione
        {
            byte scom_tastRet = 0xFF;

            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // Chooses between replacing the whole mask from _ram and changing only the bit for
            // reader quale.
            if (quale == 0xFFFF)
            {
                // Salvataggio proxi configurati in EEPROM
                byte[] configurati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                byte[] Prov = new byte[8];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // GetBytes returns a new 8-byte array in host byte order, replacing the one
                // allocated just above; only its first MAX_NUM_STRUCT_PROXI_PRESENTI bytes are
                // sent.
                Prov = BitConverter.GetBytes(_ram.DevPresenti.Proxi);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    configurati[i] = Prov[i];
                // A single write replaces the whole presence area with bytes taken from _ram.
                scom_tastRet = write_d_d(configurati, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0, PortaSeriale, 0);
                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    // Fatto.
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0272}", scom_tastRet, 1);
                    pb1.Visible = false;
                    return false;
                }

            }
            else
            {
                // Salvataggio singolo proxi
                // Lettura presenza proxi in RAM centrale
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                // Scratch space for the 64-bit conversion of the mask read from the device.
                byte[] ProxPresenti = new byte[8];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The single-reader path has three steps: read, decode, then write back.
                pb1.Maximum = 3;
                pb1.Value = 0;
                // Read-modify-write, as for keypads: the current device mask is read so that other
                // readers' bits keep their device values.
                scom_tastRet = read_d_d(ref d, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                ulong PROPresenti = 0;
                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    // Device bytes fill the low end of the 8-byte buffer before conversion.
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        ProxPresenti[i] = d[i];
                    // Bytes 6 and 7 are forced to zero before conversion, so only the low six
                    // bytes can set bits; reader indexes 48 and up never appear in the decoded
                    // mask.
                    ProxPresenti[6] = 0;
                    ProxPresenti[7] = 0;
                    // Host byte order again; on a little-endian host, bytes 0x01 and 0x80 give
                    // bits 0 and 15.
                    PROPresenti = BitConverter.ToUInt64(ProxPresenti, 0);
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0273}", scom_tastRet, 0);
                    pb1.Visible = false;
                    return false;
                }

                // Aggiornamento proxi presenti e scrittura in RAM centrale
                PROPresenti = myLib.general.SetBit64(PROPresenti, (byte)quale, true);
                // GetBytes turns the updated mask back into bytes in the same order that ToUInt64
                // read them, so each bit returns to the same device byte.
                ProxPresenti = BitConverter.GetBytes(PROPresenti);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    d[i] = ProxPresenti[i];
                // Writes to the same address it read from; _ram.DevPresenti.Proxi is not updated
                // here.
                scom_tastRet = write_d_d(d, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0, PortaSeriale, 0);

                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    // Fatto.
                    pb1.Value = 3;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0274}", scom_tastRet, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads proximity-reader settings from eep_prg_proxi into _ram.proxi, either all readers
        /// or the one at quale. Each record has aree (2 bytes, low byte first) followed by
        /// tipo/parametro pairs for mod_ins_rosso, giallo, verde and blu, in bytes 2 to 9.
        /// </summary>
        public bool LeggiProxi(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // 0xFFFF means all readers; any other value is an index into _ram.proxi and into the
            // device table.
            if (quale == 0xFFFF)
            {
                // Lettura tutti gli accessi
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Maximum is MAX_NUM_PROXI + 1 because the bar starts at 1, so after one step per
                // reader it ends exactly at Maximum.
                pb1.Maximum = MAX_NUM_PROXI + 1;
                pb1.Value = 1;
                // The whole reader table arrives in one read, MAX_NUM_DATI_PROXI bytes per reader.
                Errore = read_d_d(ref d, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.eep_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF, 0, PortaSeriale, 0);

                if (Errore == 0x00)
                {
                    // Inserimento in RAM dei lettori
                    for (byte lettore = 0; lettore < MAX_NUM_PROXI; lettore++)
                    {
                        // Reader n's record starts at n * MAX_NUM_DATI_PROXI; aree comes from its
                        // first two bytes, low byte first.
                        _ram.proxi[lettore].aree = (ushort)(d[(lettore * MAX_NUM_DATI_PROXI) + 0] + (d[(lettore * MAX_NUM_DATI_PROXI) + 1] << 8));
                        // The four colour settings follow in fixed order, each a tipo byte then a
                        // parametro byte: rosso at 2–3, giallo 4–5, verde 6–7, blu 8–9.
                        _ram.proxi[lettore].mod_ins_rosso.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 2];
                        _ram.proxi[lettore].mod_ins_rosso.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 3];
                        _ram.proxi[lettore].mod_ins_giallo.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 4];
                        _ram.proxi[lettore].mod_ins_giallo.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 5];
                        _ram.proxi[lettore].mod_ins_verde.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 6];
                        _ram.proxi[lettore].mod_ins_verde.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 7];
                        // Byte 9 is the last one decoded, so any bytes beyond it in a record of
                        // MAX_NUM_DATI_PROXI are read but not stored.
                        _ram.proxi[lettore].mod_ins_blu.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 8];
                        _ram.proxi[lettore].mod_ins_blu.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 9];
                        // One step per reader, matching the Maximum set above.
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0275}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Lettura del singolo proxi
                byte[] d = new byte[MAX_NUM_DATI_PROXI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The single reader is read at the table base plus quale records, the same stride
                // the bulk path uses.
                Errore = read_d_d(ref d, MAX_NUM_DATI_PROXI, mappaRam.eep_prg_proxi + (MAX_NUM_DATI_PROXI * quale), MAX_NUM_DATI_PROXI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (Errore == 0x00)
                {
                    // Same offsets as the bulk path, taken from the start of this record's own
                    // buffer.
                    _ram.proxi[quale].aree = (ushort)(d[0] + (d[1] << 8));
                    _ram.proxi[quale].mod_ins_rosso.tipo = d[2];
                    _ram.proxi[quale].mod_ins_rosso.parametro = d[3];
                    _ram.proxi[quale].mod_ins_giallo.tipo = d[4];
                    _ram.proxi[quale].mod_ins_giallo.parametro = d[5];
                    _ram.proxi[quale].mod_ins_verde.tipo = d[6];
                    _ram.proxi[quale].mod_ins_verde.parametro = d[7];
                    _ram.proxi[quale].mod_ins_blu.tipo = d[8];
                    _ram.proxi[quale].mod_ins_blu.parametro = d[9];
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore("{0x0276}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
            }

            // Reached on success in both paths; each failure branch has already hidden the bar and
            // returned false.
            return true;
        }
        #endregion
    }
}
