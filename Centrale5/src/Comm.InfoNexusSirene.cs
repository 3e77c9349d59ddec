/*
 * Reads identification and status blocks from devices over a serial link and decodes them into the
 * InfoDevices records of four record families: Living_Monitoring, Living_Monitoring_Lorvivo,
 * Living_Monitoring_Brirolix2 and Living_Monitoring_SIM. Each family has its own overload, and the
 * overloads have near-identical bodies. Every method first returns false when PortaSeriale equals
 * PORTA_SERIALE_NULLA. It then issues one or more read_d_d, read_d_d_Fast or read_d_sl calls into
 * fixed-size buffers and treats a return of 0 as success. Decoding turns little-endian counts into
 * scaled voltage text, ASCII slices into firmware or operator text, NUL-terminated ASCII into
 * identifiers, and packed revision bytes into "major.minor" strings. The overloads share no
 * helper, so each decoding rule exists once per family and a change must be repeated in each copy.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Net.NetworkInformation;
using myLib;
using TALMENEX;

namespace Centrale5
{
    partial class Comm
    {
        #region Info

        /// <summary>
        /// Reads the 22-byte Nexus status block and decodes it into a Lorvivo record. Bytes 0-1 are
        /// a little-endian voltage count, 2-5 are FW ASCII and 6-15 are Operatore ASCII. Bytes 16,
        /// 17 and 18 feed Campo, Credito and Guasti, and byte 19 holds flags; bytes 20-21 are read
        /// but not used here. Returns false only when no port is set or the read fails. A block
        /// rejected by isGestitaInfoNexus still yields true.
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[22];

            // With no port, this returns before any read or allocation, leaving Info exactly as
            // the caller passed it, and skips GC.Collect.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return(false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Only a result of 0 counts as success; any other value, whatever its meaning, goes to
            // the failure branch below.
            ret = read_d_d(ref data, 22, 8192, 22, 7, 0, PortaSeriale, 0);
            if (ret == 0)
            {
                // isGestitaInfoNexus inspects the received bytes and decides whether this layout
                // is decoded at all.
                if(isGestitaInfoNexus(data))
                {
                    // Voltage is the 16-bit count data[1]*256 + data[0], multiplied by 419.1,
                    // divided by 27648 and increased by 0.5. For example, data[0]=0xC0 and
                    // data[1]=0x06 give 1728. Then 1728*419.1/27648 = 26.19375, and adding 0.5
                    // gives 26.69375, written as "26.69".
                    double voltage = 0;

                    //Calcola voltaggio
                    voltage = (double)(data[1] * 256 + data[0]) * 419.1 / 27648.0 + 0.5;
                    // "00.00" rounds to two decimals and pads to at least two integer digits, so
                    // 5.3 becomes "05.30". Campo below uses integer division: 128*100/255 = 50,
                    // and 255 gives 100. Credito shows 0-98 as plain digits; 99 to 255 all become
                    // "--". GprsPresente is 1 only when position 0 of byte 19 tests set.
                    Info.Voltage = voltage.ToString("00.00");

                    //Calcola FW
                    Info.FW = myEncoding.GetString(data, 2, 4);

                    //Calcola Operatore
                    Info.Operatore = myEncoding.GetString(data, 6, 10);

                    //Calcola Campo
                    Info.Campo = Convert.ToByte(data[16] * 100 / 255);

                    //Calcola Credito
                    if (data[17] != 255 && data[17] < 99)
                        Info.Credito = data[17].ToString();
                    else
                        Info.Credito = "--";

                    //Calcola Guasti
                    Info.Guasti = data[18];

                    //Presenza GPRS
                    if (myLib.general.IsBitSet(data[19], 0))
                        Info.GprsPresente = 1;
                    else
                        Info.GprsPresente = 0;

                    // Every accepted Nexus block gets TipoDispositivo 0, whatever the bytes say;
                    // LeggiInfoDevices instead copies it from byte 6.
                    Info.TipoDispositivo = 0;
                }
                else
                {
                    // A rejected block blanks only Voltage and FW. Operatore, Campo, Credito,
                    // Guasti, GprsPresente and TipoDispositivo keep the caller's previous values,
                    // and the method still returns true.
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                // A failed read blanks the same two fields but returns false, so callers can tell
                // a failed read from a rejected block.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                // A full collection is forced on every path that passes the port check, so each
                // call carries its cost, failures included.
                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same layout and rules as the Lorvivo overload, filling a Brirolix2 record.
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring_Brirolix2.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[22];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same address, lengths and arguments as the Lorvivo read, so both overloads decode
            // identical bytes.
            ret = read_d_d(ref data, 22, 8192, 22, 7, 0, PortaSeriale, 0);
            if (ret == 0)
            {
                if (isGestitaInfoNexus(data))
                {
                    double voltage = 0;

                    //Calcola voltaggio
                    voltage = (double)(data[1] * 256 + data[0]) * 419.1 / 27648.0 + 0.5;
                    // Same scaling as the Lorvivo copy: count 1728 still gives "26.69".
                    Info.Voltage = voltage.ToString("00.00");

                    //Calcola FW
                    Info.FW = myEncoding.GetString(data, 2, 4);

                    //Calcola Operatore
                    Info.Operatore = myEncoding.GetString(data, 6, 10);

                    //Calcola Campo
                    Info.Campo = Convert.ToByte(data[16] * 100 / 255);

                    //Calcola Credito
                    if (data[17] != 255 && data[17] < 99)
                        Info.Credito = data[17].ToString();
                    else
                        Info.Credito = "--";

                    //Calcola Guasti
                    Info.Guasti = data[18];

                    //Presenza GPRS
                    if (myLib.general.IsBitSet(data[19], 0))
                        Info.GprsPresente = 1;
                    else
                        Info.GprsPresente = 0;

                    // As in the Lorvivo copy, TipoDispositivo is fixed at 0 for any accepted
                    // block.
                    Info.TipoDispositivo = 0;
                }
                else
                {
                    // Rejected block: only Voltage and FW are cleared, the remaining fields are
                    // left stale, and the result stays true.
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                // Failed read: the two fields are cleared and false is returned.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Reads 17 bytes from mappaRam.eep_sl_imei_code through read_d_sl and returns the ASCII
        /// text before the first NUL, trimmed. On a failed read IMEI becomes "" and the result is
        /// false. With no port the result is false and IMEI is not touched, so callers should not
        /// rely on IMEI being cleared.
        /// </summary>
        public bool Leggi_IMEI_Nexus(ref string IMEI)
        {
            byte ret = 255;
            byte[] data = new byte[17];

            string[] IMEI_split;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // The read goes through read_d_sl, not read_d_d, and takes a named address from
            // mappaRam instead of the fixed 8192.
            ret = read_d_sl(ref data, 17, mappaRam.eep_sl_imei_code, 17, 255, 0, PortaSeriale, 0);
            if (ret == 0)
            {
                // ASCIIEncoding maps every byte above 0x7F to '?', so non-ASCII content comes back
                // as question marks, not as an error.
                IMEI = myEncoding.GetString(data);
                // Split on NUL always returns at least one element, so the Length test holds and
                // the first piece is the text up to the first NUL. Bytes "ABC123" followed by
                // zeros give "ABC123". A buffer with no NUL keeps all 17 characters, with only
                // surrounding white space trimmed.
                IMEI_split = IMEI.Split((char)0);
                if (IMEI_split.Length > 0)
                    IMEI = IMEI_split[0].Trim();
            }
            else
            {
                // The failure path blanks the ref argument, so the caller's earlier value is lost.
                IMEI = "";

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Living_Monitoring variant of the Nexus reader. It uses the same read and the same bytes
        /// 0-19 decoding as the Lorvivo overload. It also decodes three more flag positions of byte
        /// 19 and copies bytes 20 and 21, which the other families ignore.
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[22];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            ret = read_d_d(ref data, 22, 8192, 22, 7, 0, PortaSeriale, 0);
            if (ret == 0)
            {
                // The same acceptance test as the other overloads gates every field written below.
                if (isGestitaInfoNexus(data))
                {
                    double voltage = 0;

                    //Calcola voltaggio
                    voltage = (double)(data[1] * 256 + data[0]) * 419.1 / 27648.0 + 0.5;
                    Info.Voltage = voltage.ToString("00.00");

                    //Calcola FW
                    Info.FW = myEncoding.GetString(data, 2, 4);

                    //Calcola Operatore
                    Info.Operatore = myEncoding.GetString(data, 6, 10);

                    //Calcola Campo
                    Info.Campo = Convert.ToByte(data[16] * 100 / 255);

                    //Calcola Credito
                    if (data[17] != 255 && data[17] < 99)
                        Info.Credito = data[17].ToString();
                    else
                        Info.Credito = "--";

                    //Calcola Guasti
                    Info.Guasti = data[18];

                    //Presenza GPRS
                    if (myLib.general.IsBitSet(data[19], 0))
                        Info.GprsPresente = 1;
                    else
                        Info.GprsPresente = 0;

                    //Nuova Generazione
                    if (myLib.general.IsBitSet(data[19], 1))
                    {
                        // Positions 2 and 3 of byte 19 are read only when position 1 is set.
                        // Otherwise all three flags are forced false, so a block without position
                        // 1 never reports Nexus4G or Volte_presente, whatever those bits hold.
                        Info.NexusNuovaGenerazione = true;
                        //4G
                        Info.Nexus4G = myLib.general.IsBitSet(data[19], 2);
                        //Volte Presente
                        Info.Volte_presente = myLib.general.IsBitSet(data[19], 3);
                    }
                    else
                    {
                        Info.NexusNuovaGenerazione = false;
                        Info.Nexus4G = false;
                        Info.Volte_presente = false;
                    }

                    //Batteria
                    Info.Battery = data[20];

                    //RAT
                    Info.RAT = data[21];

                    // Battery and RAT, set just above, are copied raw from bytes 20 and 21 with no
                    // scaling or range check.
                    Info.TipoDispositivo = 0;
                }
                else
                {
                    // On a rejected block the new fields (NexusNuovaGenerazione, Nexus4G,
                    // Volte_presente, Battery, RAT) also keep their previous values.
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                // Failed read: only Voltage and FW are blanked before returning false.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same as the Lorvivo overload, filling a SIM record.
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring_SIM.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[22];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same 22-byte read as the other Nexus overloads; bytes 20 and 21 go unused in this
            // family too.
            ret = read_d_d(ref data, 22, 8192, 22, 7, 0, PortaSeriale, 0);
            if (ret == 0)
            {
                if (isGestitaInfoNexus(data))
                {
                    double voltage = 0;

                    //Calcola voltaggio
                    voltage = (double)(data[1] * 256 + data[0]) * 419.1 / 27648.0 + 0.5;
                    Info.Voltage = voltage.ToString("00.00");

                    //Calcola FW
                    Info.FW = myEncoding.GetString(data, 2, 4);

                    //Calcola Operatore
                    Info.Operatore = myEncoding.GetString(data, 6, 10);

                    //Calcola Campo
                    Info.Campo = Convert.ToByte(data[16] * 100 / 255);

                    //Calcola Credito
                    if (data[17] != 255 && data[17] < 99)
                        Info.Credito = data[17].ToString();
                    else
                        Info.Credito = "--";

                    //Calcola Guasti
                    Info.Guasti = data[18];

                    //Presenza GPRS
                    if (myLib.general.IsBitSet(data[19], 0))
                        Info.GprsPresente = 1;
                    else
                        Info.GprsPresente = 0;

                    // TipoDispositivo is fixed at 0, as in the Lorvivo and Brirolix2 copies.
                    Info.TipoDispositivo = 0;
                }
                else
                {
                    // Rejected block: only the two text fields are blanked, and the result is
                    // true.
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                // Failed read: the two text fields are blanked, and the result is false.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Gathers extra identifiers for a Lorvivo record with three read_d_sl calls. The calls
        /// fetch 30 bytes at eep_sl_GSM_module_revision, 17 bytes at eep_sl_imei_code and 6 bytes
        /// at 0x400. All three reads run even when an earlier one fails, and the fields are filled
        /// only when every result is 0.
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte ret1 = 255;
            byte ret2 = 255;
            byte ret3 = 255;
            byte[] data1 = new byte[30];
            byte[] data2 = new byte[17];
            byte[] data3 = new byte[6];

            string[] splitString;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            ret1 = read_d_sl(ref data1, 30, mappaRam.eep_sl_GSM_module_revision, 30, 255, 0, PortaSeriale, 0);
            ret2 = read_d_sl(ref data2, 17, mappaRam.eep_sl_imei_code, 17, 255, 0, PortaSeriale, 0);
            // This third block supplies only the flag in its byte 4; bytes 0-3 and 5 are read and
            // discarded.
            ret3 = read_d_sl(ref data3, 6, 0x400, 6, 255, 0, PortaSeriale, 0);

            // One failed read out of three is enough to clear all three fields and return false,
            // even when the other two succeeded.
            if (ret1 == 0 && ret2 == 0 && ret3 == 0)
            {
                //IMEI
                Info.IMEI = myEncoding.GetString(data2);
                // The NUL split keeps the text before the first zero byte, as in Leggi_IMEI_Nexus,
                // so both methods give the same IMEI for the same memory.
                splitString = Info.IMEI.Split((char)0);
                if (splitString.Length > 0)
                    Info.IMEI = splitString[0].Trim();

                //GSM Module Revision
                Info.GsmModuleRevision = myEncoding.GetString(data1);
                // The module revision gets the same NUL cut and trim over its 30 bytes; a
                // 30-character string with no NUL is kept whole.
                splitString = Info.GsmModuleRevision.Split((char)0);
                if (splitString.Length > 0)
                    Info.GsmModuleRevision = splitString[0].Trim();

                // is_nexus_g is 1 when position 1 of byte 4 tests set, else 0. The conditional
                // turns the bool into the byte the field expects.
                Info.is_nexus_g = Convert.ToByte(general.IsBitSet(data3[4], 1) == true ? 1 : 0);

            }
            else
            {
                // The failure path also resets is_nexus_g to 0, so a failed read never leaves a
                // stale flag.
                Info.IMEI = "";
                Info.GsmModuleRevision = "";
                Info.is_nexus_g = 0;

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same as the Lorvivo overload, filling a Living_Monitoring record.
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring.InfoDevices Info)
        {
            byte ret1 = 255;
            byte ret2 = 255;
            byte ret3 = 255;
            byte[] data1 = new byte[30];
            byte[] data2 = new byte[17];
            byte[] data3 = new byte[6];

            string[] splitString;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same three reads and addresses as the Lorvivo overload; none is skipped on an
            // earlier failure.
            ret1 = read_d_sl(ref data1, 30, mappaRam.eep_sl_GSM_module_revision, 30, 255, 0, PortaSeriale, 0);
            ret2 = read_d_sl(ref data2, 17, mappaRam.eep_sl_imei_code, 17, 255, 0, PortaSeriale, 0);
            ret3 = read_d_sl(ref data3, 6, 0x400, 6, 255, 0, PortaSeriale, 0);

            // All three results must be 0 before any field is written.
            if (ret1 == 0 && ret2 == 0 && ret3 == 0)
            {
                //IMEI
                Info.IMEI = myEncoding.GetString(data2);
                splitString = Info.IMEI.Split((char)0);
                if (splitString.Length > 0)
                    Info.IMEI = splitString[0].Trim();

                //GSM Module Revision
                Info.GsmModuleRevision = myEncoding.GetString(data1);
                splitString = Info.GsmModuleRevision.Split((char)0);
                if (splitString.Length > 0)
                    Info.GsmModuleRevision = splitString[0].Trim();

                // Same flag position (byte 4, position 1) as in the other families.
                Info.is_nexus_g = Convert.ToByte(general.IsBitSet(data3[4], 1) == true ? 1 : 0);

            }
            else
            {
                // Any failed read clears IMEI, GsmModuleRevision and is_nexus_g together.
                Info.IMEI = "";
                Info.GsmModuleRevision = "";
                Info.is_nexus_g = 0;

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same as the Lorvivo overload, filling a Brirolix2 record.
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring_Brirolix2.InfoDevices Info)
        {
            byte ret1 = 255;
            byte ret2 = 255;
            byte ret3 = 255;
            byte[] data1 = new byte[30];
            byte[] data2 = new byte[17];
            byte[] data3 = new byte[6];

            string[] splitString;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same three reads as the other families, issued back to back.
            ret1 = read_d_sl(ref data1, 30, mappaRam.eep_sl_GSM_module_revision, 30, 255, 0, PortaSeriale, 0);
            ret2 = read_d_sl(ref data2, 17, mappaRam.eep_sl_imei_code, 17, 255, 0, PortaSeriale, 0);
            ret3 = read_d_sl(ref data3, 6, 0x400, 6, 255, 0, PortaSeriale, 0);

            if (ret1 == 0 && ret2 == 0 && ret3 == 0)
            {
                //IMEI
                Info.IMEI = myEncoding.GetString(data2);
                // The IMEI text is cut at the first NUL and trimmed, as in every other copy.
                splitString = Info.IMEI.Split((char)0);
                if (splitString.Length > 0)
                    Info.IMEI = splitString[0].Trim();

                //GSM Module Revision
                Info.GsmModuleRevision = myEncoding.GetString(data1);
                splitString = Info.GsmModuleRevision.Split((char)0);
                if (splitString.Length > 0)
                    Info.GsmModuleRevision = splitString[0].Trim();

                // The flag rule is unchanged from the Lorvivo overload.
                Info.is_nexus_g = Convert.ToByte(general.IsBitSet(data3[4], 1) == true ? 1 : 0);

            }
            else
            {
                // Failure clears all three fields and returns false.
                Info.IMEI = "";
                Info.GsmModuleRevision = "";
                Info.is_nexus_g = 0;

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same as the Lorvivo overload, filling a SIM record.
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring_SIM.InfoDevices Info)
        {
            byte ret1 = 255;
            byte ret2 = 255;
            byte ret3 = 255;
            byte[] data1 = new byte[30];
            byte[] data2 = new byte[17];
            byte[] data3 = new byte[6];

            string[] splitString;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same three reads; the ordering has no effect on the result, since all three must
            // succeed.
            ret1 = read_d_sl(ref data1, 30, mappaRam.eep_sl_GSM_module_revision, 30, 255, 0, PortaSeriale, 0);
            ret2 = read_d_sl(ref data2, 17, mappaRam.eep_sl_imei_code, 17, 255, 0, PortaSeriale, 0);
            ret3 = read_d_sl(ref data3, 6, 0x400, 6, 255, 0, PortaSeriale, 0);

            if (ret1 == 0 && ret2 == 0 && ret3 == 0)
            {
                //IMEI
                Info.IMEI = myEncoding.GetString(data2);
                splitString = Info.IMEI.Split((char)0);
                if (splitString.Length > 0)
                    Info.IMEI = splitString[0].Trim();

                //GSM Module Revision
                Info.GsmModuleRevision = myEncoding.GetString(data1);
                // The revision string is cut at the first NUL and trimmed.
                splitString = Info.GsmModuleRevision.Split((char)0);
                if (splitString.Length > 0)
                    Info.GsmModuleRevision = splitString[0].Trim();

                // is_nexus_g comes from byte 4, position 1, of the 0x400 block.
                Info.is_nexus_g = Convert.ToByte(general.IsBitSet(data3[4], 1) == true ? 1 : 0);

            }
            else
            {
                // Any failed read leaves the record with empty strings and a zero flag.
                Info.IMEI = "";
                Info.GsmModuleRevision = "";
                Info.is_nexus_g = 0;

                myEncoding = null;

                GC.Collect();

                return (false);
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Reads a 7-byte block from the device selected by IndiceSirena through read_d_d_Fast. FW
        /// is bytes 2-5 as ASCII. Voltage is byte 0 written as a whole number, capped at 100: byte
        /// 87 gives "87" and byte 150 gives "100". Bytes 1 and 6 are not used. Unlike the other
        /// readers, this Voltage has no decimal formatting.
        /// </summary>
        public bool LeggiInfoSireneVR(byte IndiceSirena, ref Living_Monitoring.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[7];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // read_d_d_Fast is called with the device index in place of the 0 used by the Nexus
            // reads, so each index addresses a different unit.
            ret = read_d_d_Fast(ref data, 7, 8192, 7, 5, IndiceSirena, PortaSeriale, 0);
            if (ret == 0)
            {
                Info.FW = myEncoding.GetString(data, 2, 4);
                // The cap is applied to the text only; any raw value from 101 to 255 shows as
                // "100".
                if (data[0] > 100)
                {
                    Info.Voltage = "100";
                }
                else
                {
                    Info.Voltage = data[0].ToString();
                }
            }
            else
            {
                // A failed read blanks both fields and returns false. Other fields of Info are
                // never written by this method.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

       /// <summary>
       /// Same as the Living_Monitoring overload, filling a Brirolix2 record.
       /// </summary>
       public bool LeggiInfoSireneVR(byte IndiceSirena, ref Living_Monitoring_Brirolix2.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[7];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same 7-byte read as the Living_Monitoring overload, for the unit at IndiceSirena.
            ret = read_d_d_Fast(ref data, 7, 8192, 7, 5, IndiceSirena, PortaSeriale, 0);
            if (ret == 0)
            {
                Info.FW = myEncoding.GetString(data, 2, 4);
                // Byte 0 is capped at 100, so 150 gives "100" and 42 gives "42".
                if (data[0] > 100)
                {
                    Info.Voltage = "100";
                }
                else
                {
                    Info.Voltage = data[0].ToString();
                }
            }
            else
            {
                // Failure blanks Voltage and FW and returns false.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same as the Living_Monitoring overload, filling a Lorvivo record.
        /// </summary>
        public bool LeggiInfoSireneVR(byte IndiceSirena, ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[7];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Identical read and decoding to the other VR overloads.
            ret = read_d_d_Fast(ref data, 7, 8192, 7, 5, IndiceSirena, PortaSeriale, 0);
            if (ret == 0)
            {
                Info.FW = myEncoding.GetString(data, 2, 4);
                // Values 0-100 pass through unchanged; anything larger shows as "100".
                if (data[0] > 100)
                {
                    Info.Voltage = "100";
                }
                else
                {
                    Info.Voltage = data[0].ToString();
                }
            }
            else
            {
                // Failure clears both fields before returning false.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        public bool LeggiInfoSireneVR(byte IndiceSirena, ref Living_Monitoring_SIM.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[7];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same read as the other VR overloads.
            ret = read_d_d_Fast(ref data, 7, 8192, 7, 5, IndiceSirena, PortaSeriale, 0);
            if (ret == 0)
            {
                Info.FW = myEncoding.GetString(data, 2, 4);
                // The cap at 100 on byte 0 is the only check made on the value.
                if (data[0] > 100)
                {
                    Info.Voltage = "100";
                }
                else
                {
                    Info.Voltage = data[0].ToString();
                }
            }
            else
            {
                // Both fields are cleared when the read fails.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Builds FW and Voltage for one unit. It reads 2 bytes at 0x8080 and 1 byte at 0x0107 with
        /// read_d_d_Fast, and both reads run regardless of the first result. A first byte of 0xB0
        /// selects the nibble-packed revision in byte 1. Any other first byte goes through the
        /// 6-bit revision table. Voltage is byte 0 of the second read scaled by 0.0650390625, and
        /// 0xFF means no value.
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring.InfoDevices Info)
        {
            byte ret1 = 255;
            byte ret2 = 255;
            byte[] data1 = new byte[2];
            byte[] data2 = new byte[1];
            string Rev = "";
        
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            ret1 = read_d_d_Fast(ref data1, 2, 0x8080, 2, 5, IndiceSirena, PortaSeriale, 0);
            ret2 = read_d_d_Fast(ref data2, 1, 0x0107, 1, 5, IndiceSirena, PortaSeriale, 0);
            if (ret1 == 0 && ret2 == 0)
            {
                // 0xB0 marks the packed form: the high nibble of byte 1 is the major number and
                // the low nibble the minor.
                if (data1[0] == 0xB0)
                {
                    byte GG, CC;

                    // For example, data1[1]=0x52 gives GG 5 and CC 2, and so "5.02". CC can reach
                    // 15, giving "5.15".
                    GG = Convert.ToByte((data1[1] & 0xF0) >> 4);
                    CC = Convert.ToByte(data1[1] & 0x0F);
                    // Majors below 5 are shown as "--"; for example, 0x4A gives GG 4 and so "--".
                    if (GG >= 5)
                    {
                        Rev = GG.ToString() + "." + CC.ToString("00");
                        
                    }
                    else
                    {
                        Rev = "--";
                    }
                }
                else
                {
                    // Only the low six bits of the first byte are used, so 0x55 and 0x15 decode
                    // alike.
                    byte RevisionCode = Convert.ToByte(data1[0] & 0x3F);

                    switch (RevisionCode)
                    {
                        // The exact codes 0x10-0x14 and 0x20 are matched first, so the default
                        // branch never sees them. REV_10 is a named constant and the others are
                        // literals.
                        case 0x10:
                            Rev = REV_10;
                            break;

                        case 0x11:
                            Rev = "1.01";
                            break;

                        case 0x12:
                            Rev = "1.02";
                            break;

                        case 0x13:
                            Rev = "1.03";
                            break;

                        case 0x14:
                            Rev = "1.04";
                            break;

                        case 0x20:
                            Rev = "1.04*";
                            break;

                        default:
                            // The default case builds its string from two parts. Before the dot is
                            // the first digit of (code & 0x30) printed as decimal, that is of 0,
                            // 16, 32 or 48. After the dot is the low nibble, padded to two digits
                            // only when below 9. Examples: 0x15 gives "1.05", 0x25 gives "3.05",
                            // 0x3A gives "4.10", 0x05 gives "0.05", and 0x19 gives "1.9".
                            Rev = ((RevisionCode & 0x30).ToString()).Substring(0, 1) + ".";
                            if ((RevisionCode & 0x0F) < 9)
                                Rev += "0" + (RevisionCode & 0x0F).ToString();
                            else
                                Rev += (RevisionCode & 0x0F).ToString();
                            break;
                    }
                }
                // FW is overwritten only on success; the revision string never reaches Info on a
                // failed read.
                Info.FW = Rev;

                // The scale is applied only when the byte is not 0xFF, which yields an empty
                // Voltage instead. Byte 160 gives 10.40625, shown as "10.41". Format "#.00" drops
                // a leading zero, so byte 10 shows ".65" and byte 0 shows ".00".
                if (data2[0] != 0xFF)
                    Info.Voltage = (data2[0] * 0.0650390625).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                // Either read failing blanks both fields and returns false, even if the other read
                // succeeded.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same as the Living_Monitoring overload, filling a Brirolix2 record.
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring_Brirolix2.InfoDevices Info)
        {
            byte ret1 = 255;
            byte ret2 = 255;
            byte[] data1 = new byte[2];
            byte[] data2 = new byte[1];
            string Rev = "";

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same two reads as the Living_Monitoring overload, both always issued.
            ret1 = read_d_d_Fast(ref data1, 2, 0x8080, 2, 5, IndiceSirena, PortaSeriale, 0);
            ret2 = read_d_d_Fast(ref data2, 1, 0x0107, 1, 5, IndiceSirena, PortaSeriale, 0);
            if (ret1 == 0 && ret2 == 0)
            {
                // The 0xB0 packed form and the "--" rule for majors below 5 match the other
                // copies.
                if (data1[0] == 0xB0)
                {
                    byte GG, CC;

                    GG = Convert.ToByte((data1[1] & 0xF0) >> 4);
                    CC = Convert.ToByte(data1[1] & 0x0F);
                    if (GG >= 5)
                    {
                        Rev = GG.ToString() + "." + CC.ToString("00");

                    }
                    else
                    {
                        Rev = "--";
                    }
                }
                else
                {
                    byte RevisionCode = Convert.ToByte(data1[0] & 0x3F);

                    switch (RevisionCode)
                    {
                        case 0x10:
                            Rev = REV_10;
                            break;

                        case 0x11:
                            Rev = "1.01";
                            break;

                        case 0x12:
                            Rev = "1.02";
                            break;

                        case 0x13:
                            Rev = "1.03";
                            break;

                        case 0x14:
                            Rev = "1.04";
                            break;

                        case 0x20:
                            Rev = "1.04*";
                            break;

                        default:
                            // Same default formatting as the Living_Monitoring copy: 0x15 becomes
                            // "1.05".
                            Rev = ((RevisionCode & 0x30).ToString()).Substring(0, 1) + ".";
                            if ((RevisionCode & 0x0F) < 9)
                                Rev += "0" + (RevisionCode & 0x0F).ToString();
                            else
                                Rev += (RevisionCode & 0x0F).ToString();
                            break;
                    }
                }
                Info.FW = Rev;

                // The 0xFF test and the "#.00" format are unchanged, so byte 160 still gives
                // "10.41".
                if (data2[0] != 0xFF)
                    Info.Voltage = (data2[0] * 0.0650390625).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                // Failure of either read clears both fields.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Lorvivo variant that reads only 1 byte at 0x8080. It has no 0xB0 packed branch, so every
        /// first byte goes through the 6-bit table. A unit that would report 0xB0 here decodes as
        /// code 0x30 and shows "4.00".
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte ret1 = 255;          
            byte ret2 = 255;
            byte[] data1 = new byte[1];
            byte[] data2 = new byte[1];
            string Rev = "";

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // With a length of 1, byte 1 of the revision area is never fetched for this family.
            ret1 = read_d_d_Fast(ref data1, 1, 0x8080, 1, 5, IndiceSirena, PortaSeriale, 0);          
            ret2 = read_d_d_Fast(ref data2, 1, 0x0107, 1, 5, IndiceSirena, PortaSeriale, 0);
            if (ret1 == 0  && ret2 == 0)
            {
                // 0xB0 & 0x3F gives 0x30; the default branch prints this as "4." plus "00".
                byte RevisionCode = Convert.ToByte(data1[0] & 0x3F);

                switch (RevisionCode)
                {
                    case 0x10:
                        Rev = REV_10;
                        break;

                    case 0x11:
                        Rev = "1.01";
                        break;

                    case 0x12:
                        Rev = "1.02";
                        break;

                    case 0x13:
                        Rev = "1.03";
                        break;

                    case 0x14:
                        Rev = "1.04";
                        break;

                    case 0x20:
                        Rev = "1.04*";
                        break;

                    default:
                        // Same default rule as the other copies: low nibbles 0-8 are zero-padded
                        // and 9-15 are not.
                        Rev = ((RevisionCode & 0x30).ToString()).Substring(0, 1) + ".";
                        if ((RevisionCode & 0x0F) < 9)
                            Rev += "0" + (RevisionCode & 0x0F).ToString();
                        else
                            Rev += (RevisionCode & 0x0F).ToString();
                        break;
                }
                Info.FW = Rev;

                // Same voltage scale and 0xFF test as the other families.
                if (data2[0] != 0xFF)
                    Info.Voltage = (data2[0] * 0.0650390625).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                // Failure of either read blanks both fields and returns false.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring_SIM.InfoDevices Info)
        {
            byte ret1 = 255;
            byte ret2 = 255;
            byte[] data1 = new byte[2];
            byte[] data2 = new byte[1];
            string Rev = "";

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // Same two reads as the Living_Monitoring overload.
            ret1 = read_d_d_Fast(ref data1, 2, 0x8080, 2, 5, IndiceSirena, PortaSeriale, 0);
            ret2 = read_d_d_Fast(ref data2, 1, 0x0107, 1, 5, IndiceSirena, PortaSeriale, 0);
            if (ret1 == 0 && ret2 == 0)
            {
                // Handling of the packed 0xB0 form is identical to the other 2-byte overloads.
                if (data1[0] == 0xB0)
                {
                    byte GG, CC;

                    GG = Convert.ToByte((data1[1] & 0xF0) >> 4);
                    CC = Convert.ToByte(data1[1] & 0x0F);
                    if (GG >= 5)
                    {
                        Rev = GG.ToString() + "." + CC.ToString("00");

                    }
                    else
                    {
                        Rev = "--";
                    }
                }
                else
                {
                    byte RevisionCode = Convert.ToByte(data1[0] & 0x3F);

                    switch (RevisionCode)
                    {
                        case 0x10:
                            Rev = REV_10;
                            break;

                        case 0x11:
                            Rev = "1.01";
                            break;

                        case 0x12:
                            Rev = "1.02";
                            break;

                        case 0x13:
                            Rev = "1.03";
                            break;

                        case 0x14:
                            Rev = "1.04";
                            break;

                        case 0x20:
                            Rev = "1.04*";
                            break;

                        default:
                            // Default revision formatting: 0x3A gives "4.10".
                            Rev = ((RevisionCode & 0x30).ToString()).Substring(0, 1) + ".";
                            if ((RevisionCode & 0x0F) < 9)
                                Rev += "0" + (RevisionCode & 0x0F).ToString();
                            else
                                Rev += (RevisionCode & 0x0F).ToString();
                            break;
                    }
                }
                Info.FW = Rev;

                // A byte of 0xFF leaves Voltage empty; any other byte is scaled by 0.0650390625.
                if (data2[0] != 0xFF)
                    Info.Voltage = (data2[0] * 0.0650390625).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                // Failure clears both fields and returns false.
                Info.Voltage = "";
                Info.FW = "";

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Reads a 7-byte info block with read_d_d for a device of kind Tipo ("TX", "PR" or "EX")
        /// at IndiceDevice, and the three kinds differ only in one argument (2, 1 or 3). Byte 6 is
        /// the device type, and it chooses the voltage formula. Bytes 2-5 are FW. When the block is
        /// rejected or the read fails, TipoDispositivo falls back to a default type for the kind.
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring_SIM.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[7];
            double tensione = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // The string switch is case-sensitive, so "tx" or "Tx" goes to the default case.
            switch (Tipo)
            {
                case "TX":
                    ret = read_d_d(ref data, 7, 8192, 7, 2, IndiceDevice, PortaSeriale, 0);
                    break;

                case "PR":
                    ret = read_d_d(ref data, 7, 8192, 7, 1, IndiceDevice, PortaSeriale, 0);
                    break;

                case "EX":
                    ret = read_d_d(ref data, 7, 8192, 7, 3, IndiceDevice, PortaSeriale, 0);
                    break;

                // An unknown Tipo skips the read and sets ret to 1. The failure path then sets
                // TipoDispositivo to TYPE_TX3 and returns false.
                default:
                    ret = 1;
                    break;
            }

            if (ret == 0)
            {
                // isGestitaInfo, not isGestitaInfoNexus, decides whether this 7-byte layout is
                // decoded.
                if(isGestitaInfo(data))
                {
                    // This test runs before the type-based formulas, so a PR block with type 0 or
                    // 1 never reaches them. A TX or EX block with type 0 or 1 falls through to the
                    // final 695/39936 formula.
                    if (Tipo == "PR" && (data[6] == 0 || data[6] == 1)) //Lettori senza misura di tensione
                    {
                        Info.Voltage = "--";
                    }
                    else
                    {
                        // Types 3 and 14 share the Nexus scale, so count 1728 gives "26.69".
                        if (data[6] == 3 || data[6] == 14) //TX3 o PR
                        {
                            Info.Voltage = ((data[1] * 256 + data[0]) * 419.1 / 27648.0 + 0.5).ToString("00.00");
                        }
                        else if (data[6] == 24) //espansione kappa
                        {
                            //  data [0] = PISB.L , data [1] = PISB.H
                            tensione = (double)((ushort)(data[0] | (data[1] << 8))) / 1000;
                            // For type 24, bytes 0 and 1 are read as a little-endian unsigned
                            // value and divided by 1000. Bytes 0x98 and 0x3A give 15000, written
                            // as "15.00".
                            Info.Voltage = tensione.ToString("00.00");
                        }
                        else if (data[6] == 32) //rivelatori binari a un filo Comax, Norn, Pirit, Somfy
                        {
                            // For type 32, byte 0 is taken as whole units, so 12 gives "12.00".
                            tensione = (double)data[0];
                            Info.Voltage = tensione.ToString("00.00");
                        }
                        else
                        {                            
                            // Any other type uses count*695/39936 + 0.5. Count 3328 (data[0]=0,
                            // data[1]=13) gives 57.9166…, and adding 0.5 gives 58.4166…, written
                            // as "58.42".
                            Info.Voltage = ((data[1] * 256 + data[0]) * 695.0 / 39936.0 + 0.5).ToString("00.00");
                        }
                    }
                    
                    // FW and the raw byte-6 type are written only for an accepted block, after the
                    // voltage branch.
                    Info.FW = myEncoding.GetString(data, 2, 4);
                    Info.TipoDispositivo = data[6];
                }
                else
                {
                    // A rejected block blanks both text fields and assigns the kind's fallback
                    // type, TYPE_TX3, TYPE_PR or TYPE_EX3; the method still returns true.
                    Info.Voltage = "";
                    Info.FW = "";

                    switch (Tipo)
                    {
                        case "TX":
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                            break;

                        case "PR":
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_PR;
                            break;

                        case "EX":
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_EX3;
                            break;

                        default:
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                            break;
                    }
                }
                
            }
            else
            {
                // A failed read gets the same fallback types as a rejected block but returns
                // false.
                Info.Voltage = "";
                Info.FW = "";

                switch (Tipo)
                {
                    case "TX":
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                        break;

                    case "PR":
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_PR;
                        break;

                    case "EX":
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_EX3;
                        break;

                    default:
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                        break;
                }

                myEncoding = null;

                GC.Collect();

                return false;
            }

            myEncoding = null;

            GC.Collect();

            return true;
        }

        /// <summary>
        /// Same as the SIM overload, filling a Lorvivo record.
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte ret = 255;
            byte[] data = new byte[7];
            double tensione = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return (false);
            }

            ASCIIEncoding myEncoding = new ASCIIEncoding();

            // The switch is the same as in the SIM overload: TX, PR and EX pass 2, 1 and 3
            // respectively.
            switch (Tipo)
            {
                case "TX":
                    ret = read_d_d(ref data, 7, 8192, 7, 2, IndiceDevice, PortaSeriale, 0);
                    break;

                case "PR":
                    ret = read_d_d(ref data, 7, 8192, 7, 1, IndiceDevice, PortaSeriale, 0);
                    break;

                case "EX":
                    ret = read_d_d(ref data, 7, 8192, 7, 3, IndiceDevice, PortaSeriale, 0);
                    break;

                default:
                    // An unknown Tipo takes the failure path without touching the port.
                    ret = 1;
                    break;
            }

            if (ret == 0)
            {
                // Only a block accepted by isGestitaInfo is decoded below.
                if (isGestitaInfo(data))
                {
                    if (Tipo == "PR" && (data[6] == 0 || data[6] == 1)) //Lettori senza misura di tensione
                    {
                        Info.Voltage = "--";
                    }
                    else
                    {
                        // Types 3 and 14 use the 419.1/27648 scale plus 0.5.
                        if (data[6] == 3 || data[6] == 14) //TX3 o PR
                        {
                            Info.Voltage = ((data[1] * 256 + data[0]) * 419.1 / 27648.0 + 0.5).ToString("00.00");
                        }
                        else if (data[6] == 24) //espansione kappa
                        {
                            //  data [0] = PISB.L , data [1] = PISB.H
                            tensione = (double)((ushort)(data[0] | (data[1] << 8))) / 1000;
                            // Type 24 divides the little-endian value by 1000: 15000 gives
                            // "15.00".
                            Info.Voltage = tensione.ToString("00.00");
                        }
                        else if (data[6] == 32) //rivelatori binari a un filo Comax, Norn, Pirit, Somfy
                        {
                            tensione = (double)data[0];
                            Info.Voltage = tensione.ToString("00.00");
                        }
                        else
                        {
                            // The fallback formula for all other types gives "58.42" for count
                            // 3328.
                            Info.Voltage = ((data[1] * 256 + data[0]) * 695.0 / 39936.0 + 0.5).ToString("00.00");
                        }
                    }

                    Info.FW = myEncoding.GetString(data, 2, 4);
                    Info.TipoDispositivo = data[6];
                }
                else
                {
                    // A rejected block gets the fallback type for its kind, and the result stays
                    // true.
                    Info.Voltage = "";
                    Info.FW = "";

                    switch (Tipo)
                    {
                        case "TX":
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                            break;

                        case "PR":
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_PR;
                            break;

                        case "EX":
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_EX3;
                            break;

                        default:
                            Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                            break;
                    }
                }

            }
            else
            {
                // A failed read sets the fallback type and returns false.
                Info.Voltage = "";
                Info.FW = "";

                switch (Tipo)
                {
                    case "TX":
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                        break;

                    case "PR":
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_PR;
                        break;

                    case "EX":
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_EX3;
                        break;

                    default:
                        Info.TipoDispositivo = (byte)DevicesType.TYPE_TX3;
                        break;
                }

                myEncoding = null;

                GC.Collect();

                return false;
            }

            // Success path: the encoder reference is dropped and a full collection is forced
            // before returning true.
            myEncoding = null;

            GC.Collect();

            return true;
        }

        #endregion
    }
}
