/*
 * Writes phone-number entries to a control panel over the serial port, and reads back its event
 * logger and its terminal, zone and output tables. Phone writes build byte images that follow the
 * panel's memory layout: a record per slot, a key block and a port word. These are sent with
 * write_d_d. Reads pull raw blocks with read_d_d, either into a new caller buffer or decoded into
 * the shared _ram structure. The first three characters of _cliente.Firmware choose the write
 * routine, the width of the logger header, and whether a 0x10000 offset is added to string
 * addresses. A byte result of 0 from read_d_d and write_d_d is treated as success everywhere.
 */
using Personal;
using globaldef;
using static globaldef.globaldatatype;

using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

using DbManager;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinChart;
using TALMENEX.Multislider;

using System.Security.Cryptography;
using Microsoft.Win32;
using FirebirdSql.Data.FirebirdClient;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Runtime.Serialization.Json;
using myLib;
using static Centrale5.general;
using Dict = System.Collections.Generic.Dictionary<string, string>;

namespace Centrale5
{
    partial class Comm
    {
        #region Scrittura/Lettura variabili di campo

        #region TELEFONIN - funzione che serve a leggere i telefoni

        /// <summary>
        /// Writes either every phone slot, when quale is 0xFFFF, or only slot quale, as three
        /// blocks: phone record, encryption key and Nexus port. It returns true only when all three
        /// writes return 0. It also changes _ram: codice_cliente is left padded to six characters,
        /// and for unencrypted slots chiave and Esa are overwritten. pb1 is shown with steps 0 to 2
        /// and hidden again when the writes finish.
        /// </summary>
        public bool ScriviTelefono_60(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Read only for its isLorvivo and isSIM flags, which choose the fixed key for slots
            // with criptazione 0.
            personalSettings _p = new personalSettings();
            byte Errore = 0xFF, Errore1 = 0xFF, Errore2 = 0xFF;

            // Without an open port nothing is built or written, _ram is left untouched and the
            // progress bar is not shown.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;


            // 0xFFFF means the whole table in one pass; any other value is used directly as a slot
            // index.
            if (quale == 0xFFFF)
            {
                // Whole-table images. Slot i starts at i * MAX_NUM_DATI_TELEFONO in dati, i *
                // MAX_NUM_DATI_CHIAVI_CRIPT in chiavi and i * 2 in nexusIp.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] chiavi = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] nexusIp = new byte[2 * general.MAX_NUM_TELEFONO];

                // Replaced for each slot by the result of GetBytes, so this first allocation is
                // only a starting value.
                byte[] chiaveConvertita = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                ASCIIEncoding encoding = new ASCIIEncoding();

                // Step 0 before building, 1 once the images are built, 2 after the three writes.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // Every digit position is first set to 0xFF, so a short number leaves 0xFF
                    // after its last digit.
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        dati[i * general.MAX_NUM_DATI_TELEFONO + j] = 0xFF;

                    // Each character is stored as its character code. For example "123" gives 0x31
                    // 0x32 0x33, followed by 0xFF up to MAX_NUM_CIFRE_TELEFONO.
                    for (byte j = 0; j < _ram.NumeriTel[i].numero.Length; j++)
                        dati[i * general.MAX_NUM_DATI_TELEFONO + j] = Convert.ToByte(_ram.NumeriTel[i].numero[j]);

                    // After the digits the record holds: +0 tipo, +1 listen_time, +2..+7 the six
                    // client-code positions, +8 option bits, +9 criptazione, +10 and +11 aree low
                    // and high byte.
                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;

                    // For tipo 0x08 or 0x0B the client code is padded on the left, so "123"
                    // becomes "000123"; for any other tipo it is padded on the right, giving
                    // "123000". The padded value is stored back in _ram. A code longer than six
                    // characters is not cut, and only its first six characters are written.
                    if (_ram.NumeriTel[i].data.tipo == 0x08 || _ram.NumeriTel[i].data.tipo == 0x0B)
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');

                    // Each character on its own goes through ConvertAny2Any with bases 16 and 10,
                    // and the result is stored as a byte. Each position therefore holds that
                    // single character's converted value, not its character code.
                    for (byte j = 0; j < 6; j++)
                        dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));

                    // The option byte is cleared first, so the eight SetBit calls below define all
                    // of its bits from zero.
                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;


                    // Bit 0 ascolto, bit 1 listening, bits 2 to 7 free1 to free6.
                    // Convert.ToBoolean sets a bit for any non-zero option value.
                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));

                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));

                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free1));

                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free2));

                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free3));

                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free4));

                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free5));

                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free6));

                    //criptazione
                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[i].data.criptazione;

                    // aree is split little-endian, so 0x0103 is stored as 0x03 then 0x01. Any bits
                    // above 16 are dropped.
                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[i].aree & 0xFF);
                    dati[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[i].aree & 0xFF00) >> 0x08);


                    // With criptazione 0 the slot's key in _ram is replaced by one of three fixed
                    // strings. isLorvivo is checked before isSIM. Esa is cleared so the fixed
                    // string is encoded as text.
                    if (_ram.NumeriTel[i].data.criptazione == 0)
                    {
                        //.. allora chiave fissa
                        if (_p.isLorvivo)
                        {
                            _ram.NumeriTel[i].data.chiave = "DEFAULT_KEY_PLACEHOLDER_A";
                        }
                        else if (_p.isSIM)
                        {
                            _ram.NumeriTel[i].data.chiave = "DEFAULT_KEY_PLACEHOLDER_B";
                        }
                        else
                        {
                            _ram.NumeriTel[i].data.chiave = "DEFAULT_KEY_PLACEHOLDER_C";
                        }
                        _ram.NumeriTel[i].data.Esa = false;
                    }

                    // When Esa is set the key is held as hex text and is converted to its
                    // characters before encoding. The key held in _ram is left as it is.
                    string chiave = _ram.NumeriTel[i].data.chiave;
                    if (_ram.NumeriTel[i].data.Esa)
                        chiave = HexToAscii(chiave);


                    // The key is padded with spaces to MAX_NUM_DATI_CHIAVI_CRIPT. ASCIIEncoding
                    // turns any non-ASCII character into '?'. If the key is longer than the limit,
                    // only the first MAX_NUM_DATI_CHIAVI_CRIPT bytes are copied by the loop below.
                    chiaveConvertita = encoding.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                    for (byte j = 0; j < general.MAX_NUM_DATI_CHIAVI_CRIPT; j++)
                        chiavi[general.MAX_NUM_DATI_CHIAVI_CRIPT * i + j] = chiaveConvertita[j];


                    // The Nexus port is stored low byte first. For example 5000 (0x1388) becomes
                    // 0x88 then 0x13.
                    nexusIp[i * 2 + 1] = (byte)((_ram.portaNexus[i].portaNexus & 0xFF00) >> 8);
                    nexusIp[i * 2 + 0] = (byte)(_ram.portaNexus[i].portaNexus & 0x00FF);
                }

                pb1.Value = 1;

                // Each table goes to its own base address. All three writes are attempted even
                // when an earlier one fails.
                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF, 0x00, PortaSeriale, 0x00);
                Errore1 = write_d_d(chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF, 0x00, PortaSeriale, 0x00);
                Errore2 = write_d_d(nexusIp, Convert.ToInt32(2 * general.MAX_NUM_TELEFONO), mappaRam.eep_porta_nexus_sia_ip, Convert.ToInt32(2 * general.MAX_NUM_TELEFONO), 0xFF, 0x00, PortaSeriale, 0x00);

                pb1.Value = 2;
                pb1.Visible = false;

                // Success needs all three codes at 0. The error message is given only Errore, the
                // code of the phone-record write.
                if (Errore == 0 && Errore1 == 0 && Errore2 == 0)
                {
                    //'Scrittura  centrale avvenuta corretramente
                    return true;
                }
                else
                {
                    //'Scrittura di almeno un dato fallita
                    MessaggioErrore("{0x0213}", Errore, 1);
                    return false;
                }
            }
            else
            {
                // Single-slot path. The record layout is the same as in the table path, but
                // offsets start at 0 inside one record. The address is moved by quale times the
                // record width further down.
                byte[] dati = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] chiavi = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                byte[] nexus_ip = new byte[2];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Digit positions start at 0xFF, as in the table path.
                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                    dati[i] = (byte)0xFF;

                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
                    dati[i] = System.Convert.ToByte(_ram.NumeriTel[quale].numero[i]);

                dati[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                dati[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;


                // Same padding rule as the table path, written back into _ram for this slot only.
                if (_ram.NumeriTel[quale].data.tipo == 0x08 || _ram.NumeriTel[quale].data.tipo == 0x0B)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

                for (byte i = 0; i < 6; i++)
                    dati[general.MAX_NUM_CIFRE_TELEFONO + 2 + i] = System.Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[i].ToString(), 16, 10));



                // Cleared before the eight bits are set, so the byte comes only from the opzioni
                // fields.
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;

                //Bit 0 = ascolto
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                
                //Bit 1 = listening
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));

                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));

                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));

                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));

                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));

                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));

                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, System.Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));

                //criptazione
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;

                // aree is split little-endian into the last two record bytes.
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 0x08);



         

                // Same fixed-key rule as the table path, applied only to slot quale.
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    //.. allora chiave fissa
                    if (_p.isLorvivo) 
                    {
                        _ram.NumeriTel[quale].data.chiave = "DEFAULT_KEY_PLACEHOLDER_A";
                    }
                    else if (_p.isSIM)
                    {
                        _ram.NumeriTel[quale].data.chiave = "DEFAULT_KEY_PLACEHOLDER_B";
                    }
                    else
                    {
                        _ram.NumeriTel[quale].data.chiave = "DEFAULT_KEY_PLACEHOLDER_C";
                    }
                    _ram.NumeriTel[quale].data.Esa = false;
                }

                // A hex-flagged key is turned into its characters with HexToAscii. The value in
                // _ram keeps its hex form.
                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa)
                    chiave = HexToAscii(chiave);

                // The padded key can be longer than MAX_NUM_DATI_CHIAVI_CRIPT. write_d_d is given
                // MAX_NUM_DATI_CHIAVI_CRIPT as the length.
                chiavi = Encoding.ASCII.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                // Port stored low byte first, as in the table path.
                nexus_ip[1] = (byte)((_ram.portaNexus[quale].portaNexus & 0xFF00) >> 8);
                nexus_ip[0] = (byte)(_ram.portaNexus[quale].portaNexus & 0x00FF);

                pb1.Value = 1;

                // Addresses are each table's base plus quale times the record width. For example,
                // slot 3 is written at eep_phone_number + 3 * MAX_NUM_DATI_TELEFONO.
                Errore = write_d_d(dati, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF, 0x00, PortaSeriale, 0x00);
                Errore1 = write_d_d(chiavi, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF, 0x00, PortaSeriale, 0x00);
                Errore2 = write_d_d(nexus_ip, 2, mappaRam.eep_porta_nexus_sia_ip + quale * 2, 2, 0xFF, 0x00, PortaSeriale, 0x00);

                pb1.Value = 2;
                pb1.Visible = false;

                // Same all-three-zero rule as the table path, but failure is reported with
                // "{0x0214}".
                if (Errore == 0 && Errore1 == 0 && Errore2 == 0)
                {
                    //'Scrittura  centrale avvenuta corretramente
                    return true;
                }
                else
                {
                    //'Scrittura di almeno un dato fallita
                    MessaggioErrore("{0x0214}", Errore, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Chooses the phone writer from the first three characters of _cliente.Firmware, so
        /// Firmware needs at least three characters or Substring throws. "1.0", "2.0" and "2.1"
        /// share one routine, as do "3.0" and "4.0". "6.0" and any version not listed use
        /// ScriviTelefono_60.
        /// </summary>
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ControlloOK;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ControlloOK = ScriviTelefono10_20(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                    ControlloOK = ScriviTelefono_30(ref _ram, quale, ref pb1);
                    break;
                case "5.0":
                    ControlloOK = ScriviTelefono_50(ref _ram, quale, ref pb1);
                    break;
                case "5.1":
                    ControlloOK = ScriviTelefono_51(ref _ram, quale, ref pb1);
                    break;
                case "6.0":
                    ControlloOK = ScriviTelefono_60(ref _ram, quale, ref pb1);
                    break;
                default:
                    ControlloOK = ScriviTelefono_60(ref _ram, quale, ref pb1);
                    break;
            }

            return ControlloOK;
        }
        #endregion

        #region LOGGER - funzione che serve a leggere il Logger della centrale
        /// <summary>
        /// Reads the logger's head index and event count, then the whole event block, and decodes
        /// it into _ram.logger. It rotates the stored ring so that the record at the head index
        /// lands in slot 0. Out-of-range header values are reset to zero on the panel. Returns
        /// false only when there is no port or the event block read fails.
        /// </summary>
        public bool LeggiLogger(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xFF;
            int tmpStrHead = 0;
            int count_log = 0, eep_log_count = 0;
            byte[] arrayArrivoLocale = new byte[2];

            // Step 1 for the header, 2 for the event block, 3 when done.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 3;
            pb1.Value = 1;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;


            // These firmware versions use a 4-byte header, a 16-bit head and a 16-bit count, both
            // little-endian. Other versions use one byte for each.
            if ((_cliente.Firmware.Substring(0, 3) == "3.0") ||
                (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.1") ||
                (_cliente.Firmware.Substring(0, 3) == "6.0")
                )
            {
                arrayArrivoLocale = new byte[4];
                Errore = read_d_d(ref arrayArrivoLocale, 4, mappaRam.eep_count_log_head, 4, 0xFF, 0x00, PortaSeriale, 0x00);
                if (Errore == 0)
                {
                    // For example, bytes 0x05 0x01 0x20 0x00 give head 0x0105 = 261 and count
                    // 0x0020 = 32.
                    tmpStrHead = (arrayArrivoLocale[1] << 8) + arrayArrivoLocale[0];
                    eep_log_count = (arrayArrivoLocale[3] << 8) + arrayArrivoLocale[2];
                }
                else MessaggioErrore("{0x0215}", Errore, 0);

                //2017/06/26 - 0xFF71 - Se valore incoerente, allora forzo reset del valore
                if (tmpStrHead > general.MAX_NUM_LOGGER || eep_log_count > general.MAX_NUM_LOGGER) // se il valore del puntatore è incoerente lo forzo a 0
                {
                    // The header is zeroed on the panel by two writes with a two-second pause.
                    // Only the second write's code decides whether head and count are taken from
                    // the zeroed array, which makes them both 0.
                    arrayArrivoLocale[0] = 0;
                    arrayArrivoLocale[1] = 0;
                    arrayArrivoLocale[2] = 0;
                    arrayArrivoLocale[3] = 0;
                    Errore = write_d_d(arrayArrivoLocale, 4, mappaRam.eep_count_log_head, 4, 0xFF, 0x00, PortaSeriale, 0x00);
                    // Sleep blocks the calling thread for the whole pause.
                    Thread.Sleep(2000);
                    Errore = write_d_d(arrayArrivoLocale, 4, mappaRam.eep_count_log_head, 4, 0xFF, 0x00, PortaSeriale, 0x00);
                    if (Errore == 0)
                    {
                        tmpStrHead = (arrayArrivoLocale[1] << 8) + arrayArrivoLocale[0];
                        eep_log_count = (arrayArrivoLocale[3] << 8) + arrayArrivoLocale[2];
                    }
                    else MessaggioErrore("{0x0216}", Errore, 0);
                }
            }
            else
            {
                // Older firmware: byte 0 is the head and byte 1 is the count.
                arrayArrivoLocale = new byte[2];
                Errore = read_d_d(ref arrayArrivoLocale, 2, mappaRam.eep_count_log_head, 2, 0xFF, 0x00, PortaSeriale, 0x00);
                if (Errore == 0)
                {
                    tmpStrHead = arrayArrivoLocale[0];
                    eep_log_count = arrayArrivoLocale[1];
                }
                else MessaggioErrore("{0x0217}", Errore, 0);

                //2017/06/26 - 0xFF72 - Se valore incoerente, allora forzo reset del valore
                if (arrayArrivoLocale[0] > general.MAX_NUM_LOGGER || arrayArrivoLocale[1] > general.MAX_NUM_LOGGER) // se il valore del puntatore è incoerente lo forzo a 0
                {
                    // Same double write of zeros as the 4-byte header, here on two bytes.
                    arrayArrivoLocale[0] = 0;
                    arrayArrivoLocale[1] = 0;
                    Errore = write_d_d(arrayArrivoLocale, 2, mappaRam.eep_count_log_head, 2, 0xFF, 0x00, PortaSeriale, 0x00);
                    Thread.Sleep(2000);
                    Errore = write_d_d(arrayArrivoLocale, 2, mappaRam.eep_count_log_head, 2, 0xFF, 0x00, PortaSeriale, 0x00);
                    if (Errore == 0)
                    {
                        tmpStrHead = arrayArrivoLocale[0];
                        eep_log_count = arrayArrivoLocale[1];
                    }
                    else MessaggioErrore("{0x0218}", Errore, 0);
                }
            }


            // Room for the whole event area. Each record takes MAX_NUM_DATI_LOGGER bytes, and
            // record i starts at i * MAX_NUM_DATI_LOGGER.
            arrayArrivoLocale = new byte[mappaRam.MAX_NUM_STRUCT_LOGGER];
            pb1.Value = 2;

            // The port is checked again before the long read.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            Errore = read_d_d(ref arrayArrivoLocale, mappaRam.MAX_NUM_STRUCT_LOGGER, mappaRam.eep_logger_ev, mappaRam.MAX_NUM_STRUCT_LOGGER, 0xFF, 0x00, PortaSeriale, 0x00);

            // Every slot's type is set to 0xFF before decoding, even if the read then fails. Slots
            // not filled below keep 0xFF.
            for (int i = 0; i < general.MAX_NUM_LOGGER; i++) _ram.logger[i].logger_type.data = 0xFF;

            if (Errore == 0)
            {

                // A non-zero count means the ring is unrolled: records from head to the end go
                // first, then records 0 to head - 1. For example, with head 10, record 10 goes to
                // slot 0 and record 0 goes to slot MAX_NUM_LOGGER - 10.
                if (eep_log_count > 0)
                {
                    for (int i = tmpStrHead; i < general.MAX_NUM_LOGGER; i++)
                    {
                        // Record layout: bytes 0 to 3 are event_time little-endian, 4 and 5 are
                        // mask, 6 is agente, 7 is locazione and 8 is the type.
                        _ram.logger[i - tmpStrHead].event_time = (uint)(arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 3] << 24 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 2] << 16 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 1] << 8 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 0]);

                        _ram.logger[i - tmpStrHead].mask = (UInt16)((arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 5] << 8) | (arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 4]));
                        _ram.logger[i - tmpStrHead].agente = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 6];
                        _ram.logger[i - tmpStrHead].locazione = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 7];

                        _ram.logger[i - tmpStrHead].logger_type.data = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 8];

                    }
                    // Wrapped part: record i goes to slot MAX_NUM_LOGGER - head + i, which fills
                    // the slots left after the first loop.
                    for (int i = 0; i < tmpStrHead; i++)
                    {
                        _ram.logger[general.MAX_NUM_LOGGER - tmpStrHead + i].event_time = (uint)(arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 3] << 24 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 2] << 16 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 1] << 8 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 0]);

                        _ram.logger[general.MAX_NUM_LOGGER - tmpStrHead + i].mask = (UInt16)((arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 5] << 8) | (arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 4]));
                        _ram.logger[general.MAX_NUM_LOGGER - tmpStrHead + i].agente = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 6];
                        _ram.logger[general.MAX_NUM_LOGGER - tmpStrHead + i].locazione = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 7];

                        _ram.logger[general.MAX_NUM_LOGGER - tmpStrHead + i].logger_type.data = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 8];
                    }
                }
                else
                {
                    // With count 0 only records 0 to head - 1 are copied, each to the same slot.
                    // If head is also 0, nothing is copied and every slot keeps type 0xFF.
                    for (int i = 0; i < tmpStrHead; i++)
                    {
                        _ram.logger[i].event_time = (uint)(arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 3] << 24 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 2] << 16 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 1] << 8 | arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 0]);

                        _ram.logger[i].mask = (UInt16)((arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 5] << 8) | (arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 4]));
                        _ram.logger[i].agente = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 6];
                        _ram.logger[i].locazione = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 7];

                        _ram.logger[i].logger_type.data = arrayArrivoLocale[i * general.MAX_NUM_DATI_LOGGER + 8];
                    }
                }

            }
            else
            {
                // A failed event read hides the bar and returns false. The 0xFF types set above
                // stay in _ram.
                MessaggioErrore("{0x0219}", Errore, 0);
                pb1.Visible = false;
                return false;
            }


            pb1.Value = 3;
            pb1.Visible = false;

            return true;
        }
        #endregion

        #region Terminali - funzioni che servono a leggere od a scrivere i Terminali della centrale
#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Replaces the caller's array with a new one of MAX_NUM_TERMINALI_FISICI bytes, read from
        /// eep_prg_term_cent, and returns read_d_d's code. Unlike the phone and logger paths, the
        /// terminal readers do not check PortaSeriale first.
        /// </summary>
        public byte LeggiTerminaliFisici(ref byte[] temp)
        {
            byte Errore = 0x00;
            temp = new byte[general.MAX_NUM_TERMINALI_FISICI];
            Errore = read_d_d(ref temp, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15

            return Errore;
        }

        /// <summary>
        /// One record of MAX_NUM_DATI_TERMINALI bytes per logical terminal, read as a single block
        /// from eep_prg_terminals.
        /// </summary>
        public byte LeggiTerminaliLogici(ref byte[] temp)
        {
            byte Errore = 0x00;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            Errore = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15

            return Errore;
        }

        /// <summary>
        /// The names are found through a pointer: a 2-byte address read from k_sw_str_zone, plus
        /// 0x10000 for the firmware and model pairs checked below. Then 2 *
        /// MAX_NUM_TERMINALI_LOGICI names of 16 bytes each are read from that address.
        /// </summary>
        public byte LeggiTerminaliDescr(ref byte[] temp)
        {
            byte Errore = 0x00;
            byte[] arrayArrivoLocale = new byte[2];
            int eep_string = 0;
            int offsetChunk = 0;

            //SE 3042, 5040, 6040, 6042 (MODELLI CON 64 ZONE....
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") ||
                 (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                 (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                 (_cliente.Firmware.Substring(0, 3) == "5.1")
                ) && _cliente.Modello == 2)
                offsetChunk = 0x10000;

            // Firmware 6.0 adds the offset for Modello 1 or 2, while 3.0 to 5.1 add it only for
            // Modello 2. For example, pointer bytes 0x00 0x40 give 0x4000, or 0x14000 with the
            // offset.
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") &&
                ((_cliente.Modello == 1) ||
                 (_cliente.Modello == 2)
                ))
                offsetChunk = 0x10000;


            Errore = read_d_d(ref arrayArrivoLocale, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);
            // The string pointer is stored little-endian. The names are read only if the pointer
            // was, so a failed pointer read is the error code returned.
            eep_string = arrayArrivoLocale[1] * 256 + arrayArrivoLocale[0] + offsetChunk;


            // Two 16-byte names per logical terminal.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            if (Errore == 0) Errore = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, eep_string, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15

            return Errore;
        }

        /// <summary>
        /// Four bytes per physical terminal, read from eep_cid_numbers.
        /// </summary>
        byte LeggiContactIDTerm(ref byte[] temp)
        {
            byte Errore = 0x00;

            temp = new byte[4 * general.MAX_NUM_TERMINALI_FISICI];
            Errore = read_d_d(ref temp, 4 * general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_cid_numbers, 4 * general.MAX_NUM_TERMINALI_FISICI, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15

            return Errore;
        }

        /// <summary>
        /// One byte per logical terminal plus three more, read from eep_add_opt_out.
        /// </summary>
        byte LeggiOpzioniUscite(ref byte[] temp)
        {
            byte Errore = 0x00;

            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + 0x03];
            Errore = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + 0x03, mappaRam.eep_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 0x03, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15

            return Errore;
        }

        /// <summary>
        /// Same size as the output options, read from eep_icon_out.
        /// </summary>
        byte LeggiIconeUscite(ref byte[] temp)
        {
            byte Errore = 0x00;

            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + 0x03];
            Errore = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + 0x03, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 0x03, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15

            return Errore;
        }

        /// <summary>
        /// Reads the output names through the pointer at k_sw_str_rele. It adds the same 0x10000
        /// offset for the same firmware and model pairs as the terminal names, then reads
        /// MAX_NUM_USCITE_FISSE names of 16 bytes.
        /// </summary>
        byte LeggiUsciteDescr(ref byte[] temp)
        {
            byte Errore = 0x00;
            byte[] arrayArrivoLocale = new byte[2];
            int eep_string = 0;
            int offsetChunk = 0;

            //SE 3044, 4044, 5044, 5044 (MODELLI CON 18 USCITE)....
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") ||
                 (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                 (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                 (_cliente.Firmware.Substring(0, 3) == "5.1")
                ) && _cliente.Modello == 2)
                offsetChunk = 0x10000;

            if ((_cliente.Firmware.Substring(0, 3) == "6.0") &&
                ((_cliente.Modello == 1) ||
                 (_cliente.Modello == 2)
                ))
                offsetChunk = 0x10000;


            // Pointer bytes are little-endian. The names are read only if this pointer read
            // returned 0.
            Errore = read_d_d(ref arrayArrivoLocale, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);

            eep_string = arrayArrivoLocale[1] * 256 + arrayArrivoLocale[0] + offsetChunk;
            temp = new byte[48];
            if (Errore == 0) Errore = read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 16, eep_string, general.MAX_NUM_USCITE_FISSE * 16, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15

            return Errore;
        }

        /// <summary>
        /// Two zone records per logical terminal, each MAX_NUM_DATI_ZONE bytes, read from
        /// eep_prg_zones.
        /// </summary>
        byte LeggiZone(ref byte[] temp)
        {
            byte Errore = 0x00;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            Errore = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15
            return Errore;
        }

        /// <summary>
        /// Two bytes per fixed output, read from eep_prg_term_onboard.
        /// </summary>
        byte LeggiUsciteFisse(ref byte[] temp)
        {
            byte Errore = 0x00;
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            Errore = read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF, 0, PortaSeriale, 0); //2018/05/02 - 0xFF15
            return Errore;
        }
#pragma warning restore IDE1006 // Naming Styles
        #endregion

        #endregion

    }
}
