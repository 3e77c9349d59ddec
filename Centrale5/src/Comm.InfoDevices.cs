/*
 * Reads and writes peripheral data over the serial link held in PortaSeriale, using the read_d_d,
 * read_d_d_Fast and write_d_d helpers. Each method that uses the port first compares PortaSeriale
 * with PORTA_SERIALE_NULLA, except the IB200 methods. Two LeggiInfoDevices overloads fetch a
 * seven-byte record per device and decode voltage text, firmware text and a device type code from
 * it; they differ only in the Info type they fill. LeggiPorteCloud and ScriviPorteCloud share one
 * ASCII record at mappaRam.eep_cloud_url shaped host:port:host:port, and the writer reads that
 * record first so the host fields can be kept. The IB200 methods check whether a device answers
 * and fill an isolator status structure.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace Centrale5
{
    partial class Comm
    {
        ///<summary>
        ///Lettura delle info dei dispositivi della periferica
        ///
        /// <paramref name="Tipo"/> è il tipo di dispositivo per cui si vuole avere l'aggiornamento
        /// 
        /// <paramref name="IndiceDevice"/> è il numero di indice del dispostivo per la lettura
        /// 
        /// <paramref name="Info"/> è la struttura in cui viene caricato il tipo delle info
        ///</summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Centrale5.Living_Monitoring.InfoDevices Info)
        {
            // Status of the read: it starts at 0xFF, and only op_done is treated as success below,
            // so any other value takes the failure branch.
            byte e = 0xFF;
            // Record layout as the code reads it: bytes 0 and 1 are a little-endian value, bytes 2
            // to 5 are the firmware text, and byte 6 is the device type code.
            byte[] Byte = new byte[7];
            double Valore = 0.0;
            //comandi vari
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;    //Verifica se il dispositivo è correttamente collegato
            System.Text.ASCIIEncoding MyEncoding = new System.Text.ASCIIEncoding();
            // definizione del tipo di byte in lettura ()
            switch (Tipo)
            {
                case "TX":
                    // The TX, PR and EX cases differ only in the Master_Device value. Each asks
                    // for 7 bytes of the device at IndiceDevice.
                    e = read_d_d(ref Byte, 7, 8192, 7, (byte)Master_Device.TX, IndiceDevice, PortaSeriale, 0);
                    break;
                case "PR":
                    e = read_d_d(ref Byte, 7, 8192, 7, (byte)Master_Device.PR, IndiceDevice, PortaSeriale, 0);
                    break;
                case "EX":
                    e = read_d_d(ref Byte, 7, 8192, 7, (byte)Master_Device.EX, IndiceDevice, PortaSeriale, 0);
                    break;
                default:        //in caso di problemi riporta il valore dello stato=1
                    // An unknown Tipo makes no read at all; e is set to op_PH, so the failure
                    // branch fills the fallback values and the method returns false.
                    e = (byte)operation_state.op_PH;
                    break;
            }
            //
            if (e == (byte)operation_state.op_done)
            {
                // Decoding happens only when isGestitaInfo accepts the bytes. When it rejects
                // them, the strings are emptied and a fallback type is set, but the method still
                // returns true.
                if (isGestitaInfo(Byte))
                {  //Se Vera scarica il contentuto dei byte
                    // A PR device of type IN or IR gets "--" as voltage, while its firmware and
                    // type are still decoded below.
                    if ((Tipo == "PR") && ((Byte[6] == (byte)TipoDispositivo.IN) || (Byte[6] == (byte)TipoDispositivo.IR)))
                    {
                        Info.Voltage = "--"; //non conviene gestire le info perchè non ha modo di discernere tra attivazioni sbagliate, attivazioni ok, | questi non restituiscono tensione nemmeno cambiando la mappa in configurazione
                    }
                    else
                    {
                        // All branches read bytes 0 and 1 as value = Byte[1]*256 + Byte[0], except
                        // type 0x20, which uses Byte[0] alone. For the last else branch, bytes
                        // 0x00,0x9C give 39936*695/39936 + 0.5 = 695.5, shown as "695.50".
                        if ((Byte[6] == 0x03) || (Byte[6] == 0x0E))  //gestione NC mini e NC mini HC
                        {
                            // Bytes 0x00,0x6C give 27648; 3.3*127.0 is 419.1, so 27648*419.1/27648
                            // + 0.5 = 419.6, shown as "419.60". The product is computed in double,
                            // so it cannot overflow int.
                            Info.Voltage = (((Byte[1] * 256 + Byte[0]) * (3.3 * 127.0) / 0x6C00 + 0.5)).ToString("00.00"); 
                        }
                        else if (Byte[6] == 0x18)
                        {
                            // Shift binds tighter than |, so this equals Byte[1]*256 + Byte[0];
                            // bytes 0xB8,0x0B give 3000, and 3000/1000 is shown as "03.00".
                            Valore = (Convert.ToDouble((UInt16)(Byte[0] | Byte[1] << 8))) / 1000.00000;
                            Info.Voltage = Valore.ToString("00.00");    
                        }
                        else if (Byte[6] == 0x20)
                        {
                            // Only the low byte is used; Byte[0] = 12 is shown as "12.00".
                            Valore = Convert.ToDouble(Byte[0]);
                            Info.Voltage = Valore.ToString("00.00");    
                        }
                        else Info.Voltage = (((Byte[1] * 256 + Byte[0]) * 695.0 / 0x9c00 + 0.5)).ToString("00.00");

                    }//------------------------------
                    // Four characters from bytes 2 to 5; ASCIIEncoding turns any byte above 0x7F
                    // into '?'.
                    Info.FW = MyEncoding.GetString(Byte, 2, 4);
                    // The raw type byte is stored even when it matches none of the voltage cases
                    // above.
                    Info.TipoDispositivo = Byte[6];
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    // The fallback type depends only on Tipo: TX maps to EX, PR to IN, EX to PGM5,
                    // and anything else to EX.
                    switch (Tipo)
                    {
                        case "TX": Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                        case "PR": Info.TipoDispositivo = (byte)TipoDispositivo.IN; break;
                        case "EX": Info.TipoDispositivo = (byte)TipoDispositivo.PGM5; break;
                        default: Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                    }//switch
                }//if-else
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                // This uses the same fallback mapping as the rejected-record case, but here the
                // method returns false because the read itself failed.
                switch (Tipo)
                {
                    case "TX": Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                    case "PR": Info.TipoDispositivo = (byte)TipoDispositivo.IN; break;
                    case "EX": Info.TipoDispositivo = (byte)TipoDispositivo.PGM5; break;
                    default: Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                }//switch
                MyEncoding = null;
                GC.Collect();
                return false;
            }//if-else----------------
            MyEncoding = null;
            GC.Collect();
            return true;
        }
        
        ///<summary>
        ///Lettura delle info dei dispositivi della periferica
        ///
        /// <paramref name="Tipo"/> è il tipo di dispositivo per cui si vuole avere l'aggiornamento
        /// 
        /// <paramref name="IndiceDevice"/> è il numero di indice del dispostivo per la lettura
        /// 
        /// <paramref name="Info"/> è la struttura in cui viene caricato il tipo delle info
        ///</summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Centrale5.Living_Monitoring_Brirolix2.InfoDevices Info)
        {
            // This overload repeats the Living_Monitoring one step for step and differs only in
            // the Info type. A change to the decoding has to be made in both.
            byte e = 0xFF;
            byte[] Byte = new byte[7];
            double Valore = 0.0;
            //comandi vari
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;    //Verifica se il dispositivo è correttamente collegato
            System.Text.ASCIIEncoding MyEncoding = new System.Text.ASCIIEncoding();
            // definizione del tipo di byte in lettura ()
            switch (Tipo)
            {
                case "TX":
                    e = read_d_d(ref Byte, 7, 8192, 7, (byte)Master_Device.TX, IndiceDevice, PortaSeriale, 0);
                    break;
                case "PR":
                    e = read_d_d(ref Byte, 7, 8192, 7, (byte)Master_Device.PR, IndiceDevice, PortaSeriale, 0);
                    break;
                case "EX":
                    e = read_d_d(ref Byte, 7, 8192, 7, (byte)Master_Device.EX, IndiceDevice, PortaSeriale, 0);
                    break;
                default:        //in caso di problemi riporta il valore dello stato=1
                    e = (byte)operation_state.op_PH;
                    break;
            }
            //
            if (e == (byte)operation_state.op_done)
            {
                if (isGestitaInfo(Byte))
                {  //Se Vera scarica il contentuto dei byte
                    if ((Tipo == "PR") && ((Byte[6] == (byte)TipoDispositivo.IN) || (Byte[6] == (byte)TipoDispositivo.IR)))
                    {
                        Info.Voltage = "--"; //non conviene gestire le info perchè non ha modo di discernere tra attivazioni sbagliate, attivazioni ok, | questi non restituiscono tensione nemmeno cambiando la mappa in configurazione
                    }
                    else
                    {
                        if ((Byte[6] == 0x03) || (Byte[6] == 0x0E))  //gestione NC mini e NC mini HC
                        {
                            Info.Voltage = (((Byte[1] * 256 + Byte[0]) * (3.3 * 127.0) / 0x6C00 + 0.5)).ToString("00.00"); 
                        }
                        else if (Byte[6] == 0x18)
                        {
                            Valore = (Convert.ToDouble((UInt16)(Byte[0] | Byte[1] << 8))) / 1000.00000;
                            Info.Voltage = Valore.ToString("00.00");    
                        }
                        else if (Byte[6] == 0x20)
                        {
                            Valore = Convert.ToDouble(Byte[0]);
                            Info.Voltage = Valore.ToString("00.00");    
                        }
                        else Info.Voltage = (((Byte[1] * 256 + Byte[0]) * 695.0 / 0x9c00 + 0.5)).ToString("00.00");

                    }//------------------------------
                    Info.FW = MyEncoding.GetString(Byte, 2, 4);
                    Info.TipoDispositivo = Byte[6];
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    switch (Tipo)
                    {
                        case "TX": Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                        case "PR": Info.TipoDispositivo = (byte)TipoDispositivo.IN; break;
                        case "EX": Info.TipoDispositivo = (byte)TipoDispositivo.PGM5; break;
                        default: Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                    }//switch
                }//if-else
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                switch (Tipo)
                {
                    case "TX": Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                    case "PR": Info.TipoDispositivo = (byte)TipoDispositivo.IN; break;
                    case "EX": Info.TipoDispositivo = (byte)TipoDispositivo.PGM5; break;
                    default: Info.TipoDispositivo = (byte)TipoDispositivo.EX; break;
                }//switch
                MyEncoding = null;
                GC.Collect();
                return false;
            }//if-else----------------
            MyEncoding = null;
            GC.Collect();
            return true;
        }

        /// <summary>
        /// Rewrites the two port fields of the cloud record. Host names come from the record when
        /// it splits into exactly four fields; otherwise they come from the _MyPers flags. Returns
        /// false only when the port is missing or the first read fails.
        /// </summary>
        public bool ScriviPorteCloud(int PortaEVT, int PortaMGM)
        {
            byte e = 0xFF;
            byte[] dati_write = new byte[100];
            string[] words = null;
            string temp = "";
            string dati = "";
            string MyEventiCloud="";
            string MyManagementCloud = "";
            System.Text.ASCIIEncoding MyEncoding = new System.Text.ASCIIEncoding();

            // After this check, the whole 100-byte area at eep_cloud_url is read before anything
            // is written, so the existing host fields can be carried over.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;    //Verifica se il dispositivo è correttamente collegato
            //
            //
            e = read_d_d(ref dati_write, 100, mappaRam.eep_cloud_url, 100, (byte)operation_type.irl, 0,  PortaSeriale, 0);
            if (e == (byte)operation_state.op_done)
            {
                // The full 100-byte buffer is decoded, and the split on NUL keeps only the text
                // before the first NUL in words[0].
                temp = MyEncoding.GetString(dati_write);//161222
                words = temp.Split('\x0000');
                if (words.Length > 0)
                {
                    temp = words[0].Trim();
                    words = temp.Trim().Split(':');
                    // Only an exact host:port:host:port shape keeps the stored hosts (fields 0 and
                    // 2) and the caller's ports. Any other shape falls back to the defaults below.
                    if (words.Length == 4)
                    {
                        try
                        {
                            MyEventiCloud = words[0];
                            MyManagementCloud = words[2];
                        }
                        catch
                        {
                            //assegna valori standard
                            if (_MyPers.isLorvivo)
                            {
                                MyEventiCloud = "events.partner-a-cloud.example";
                                MyManagementCloud = "management.partner-a-cloud.example";
                            }
                            else if (_MyPers.isBrirolix)
                            {
                                MyEventiCloud = "events.partner-b-cloud.example";
                                MyManagementCloud = "management.partner-b-cloud.example";
                            }
                            else if (_MyPers.isBrirolix2)
                            {
                                MyEventiCloud = "events.partner-b-cloud.example";
                                MyManagementCloud = "management.partner-b-cloud.example";
                            }
                            else
                            {
                                MyEventiCloud = "events.main-cloud.example";
                                MyManagementCloud = "management.main-cloud.example";
                            }
                            // On the default path the caller's ports are replaced with 110 and
                            // 143, so the arguments passed in are not written.
                            PortaEVT = 110;
                            PortaMGM = 143;
                        }
                    }
                    else
                    {
                        //assegna valori standard
                        if (_MyPers.isLorvivo)
                        {
                            MyEventiCloud = "events.partner-a-cloud.example";
                            MyManagementCloud = "management.partner-a-cloud.example";
                        }
                        else if (_MyPers.isBrirolix)
                        {
                            MyEventiCloud = "events.partner-b-cloud.example";
                            MyManagementCloud = "management.partner-b-cloud.example";
                        }
                        else if (_MyPers.isBrirolix2)
                        {
                            MyEventiCloud = "events.partner-b-cloud.example";
                            MyManagementCloud = "management.partner-b-cloud.example";
                        }
                        else
                        {
                            MyEventiCloud = "events.main-cloud.example";
                            MyManagementCloud = "management.main-cloud.example";
                        }
                        // Same default selection as in the catch: the _MyPers flags are tested in
                        // order, and the first true flag picks the host pair.
                        PortaEVT = 110;
                        PortaMGM = 143;
                    }
                }//if
                else
                {
                    if (_MyPers.isLorvivo)
                    {
                        MyEventiCloud = "events.partner-a-cloud.example";
                        MyManagementCloud = "management.partner-a-cloud.example";
                    }
                    else if (_MyPers.isBrirolix)
                    {
                        MyEventiCloud = "events.partner-b-cloud.example";
                        MyManagementCloud = "management.partner-b-cloud.example";
                    }
                    else if (_MyPers.isBrirolix2)
                    {
                        MyEventiCloud = "events.partner-b-cloud.example";
                        MyManagementCloud = "management.partner-b-cloud.example";
                    }
                    else
                    {
                        MyEventiCloud = "events.main-cloud.example";
                        MyManagementCloud = "management.main-cloud.example";
                    }
                    // Split always returns at least one element, so the checks above normally
                    // decide the outcome before this branch.
                    PortaEVT = 110;
                    PortaMGM = 143;
                }
                //ricostruisce la stringa
                dati = MyEventiCloud + ":" + PortaEVT.ToString().PadLeft(5, '0') + ":" + MyManagementCloud + ":" + PortaMGM.ToString().PadLeft(5, '0');
                //
                dati_write = new byte[dati.Length];
                // Each port is padded to five digits, so 110 becomes "00110" and the record reads
                // host:00110:host:00143. PadLeft never truncates, so a port above 99999 or a
                // negative one writes more characters.
                dati_write = MyEncoding.GetBytes(dati);
                //
                e = write_d_d(dati_write, dati_write.Length, mappaRam.eep_cloud_url, dati_write.Length, (byte)operation_type.irl, 0, PortaSeriale, 0);
                // The write result is only reported in a message box. Once the read has succeeded,
                // the method returns true whether or not the write succeeded.
                if (e == (byte)operation_state.op_done)
                {
                    MessageBox.Show("Succesfully port changed");
                }
                else
                {
                    MessageBox.Show("Problems in port changing");
                }                
                return true;
            }
            else
            {
                // A failed initial read is reported through MessaggioErrore with the read status,
                // and nothing is written.
                MessaggioErrore("{0x0202}", e, 0);
            }
            return false;
        }

        /// <summary>
        /// Parses the two port fields from the record at eep_cloud_url into the ref arguments.
        /// Returns false only when the port is missing or the read fails; a malformed record still
        /// returns true, with both ports set to 0.
        /// </summary>
        public bool LeggiPorteCloud(ref int PortaEVT, ref int PortaMGM)
        {
            byte e = 0xFF;
            byte[] dati_write = new byte[100];
            string[] words = null;
            string temp="";
            System.Text.ASCIIEncoding MyEncoding = new System.Text.ASCIIEncoding();

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;    //Verifica se il dispositivo è correttamente collegato
            //
            //
            e = read_d_d(ref dati_write, 100, mappaRam.eep_cloud_url, 100, (byte)operation_type.irl, 0,  PortaSeriale, 0);
            if (e == (byte)operation_state.op_done)
            {
                // The same decoding as in ScriviPorteCloud: the 100 bytes are decoded as ASCII and
                // only the text before the first NUL is kept, so both methods agree on the record
                // shape.
                temp = MyEncoding.GetString(dati_write);//161222
                words = temp.Split('\x0000');
                if (words.Length > 0)
                {
                    temp = words[0].Trim();
                    words = temp.Trim().Split(':');
                    if (words.Length == 4)
                    {
                        try{
							// Convert.ToInt32 accepts the zero padding, so "00110" becomes 110.
							PortaEVT = Convert.ToInt32(words[1]);
							// Only the first five characters of the last field are parsed, so
							// "00143" followed by other text still gives 143. A field shorter than
							// five characters throws here, and the catch sets both ports to 0.
							PortaMGM = Convert.ToInt32(words[3].Substring(0,5));
						}catch{
							// A parse failure on either field zeroes both ports, so a caller sees
							// 0 rather than a partial result.
							PortaEVT = 0;
							PortaMGM = 0;
						}
                    }else{
						// A record that does not split into exactly four fields also yields 0 for
						// both ports.
						PortaEVT = 0;
						PortaMGM = 0;
					}
                }else{
					PortaEVT = 0;
					PortaMGM = 0;
				}
            }
            else
            {
                // On a read failure the ports are left untouched, unlike the malformed-record
                // cases.
                MessaggioErrore("{0x0202}", e, 0);
                return false;
            }
            // True here means only that the read worked; callers must check for 0 to detect an
            // unusable record.
            return true;
        }

        /// <summary>
        /// Asks for a single byte from device num_dev of class Device through read_d_d_Fast. It
        /// does not compare PortaSeriale with PORTA_SERIALE_NULLA first.
        /// </summary>
        public bool LeggiPresenza_IB200(byte Device, byte num_dev)
        {
            byte e = 0xFF;
            byte[] dati_write = new byte[1];
            bool Err = true;
            //
            e = read_d_d_Fast(ref dati_write, 1, 8192, 1, Device, num_dev, PortaSeriale, 0);
            // Despite its name, Err ends up true when the device answered with op_done and false
            // otherwise, so the result means the device is present.
            if (e == (byte)operation_state.op_done)
            {
                Err = true;
            }
            else
            {
                Err = false;
            }    
            return Err;
        }
        public bool LeggiInfoIsolatore_IB200(byte Device, byte num_dev, ref general.T_StatoIsolatore_IB200 Info)
        {
            bool Err = true;
            //
            try
            {
                Info.Modello = 0;
                Info.Short = 0;
                Info.FW = "1.01";
                Info.Tensione_IN = "13.45";
                Info.Conta_Reset = 0;
                Info.Corrente_IN = "1.1";
                Info.Corrente_OUT = "1.2";
            }
            catch
            {
                Err = false;
            }
            return Err;
        }
        }
}
