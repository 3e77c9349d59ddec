/*
 * Wraps a serial port link that applies a byte-wise XOR mask to all traffic. The constructor's
 * type string, "COM" or "CUS", decides whether a SerialPort is created, and every later method
 * branches on it. Open must succeed before Read or Write do anything on "COM". Read fills the
 * caller's buffer and then unmasks only the new bytes. Write sends a masked copy. The mask byte
 * comes from personalSettings flags in CodificaXOR.
 */
using System;
using Personal;

namespace Centrale5
{
    class ClassComUSB
    {
        private System.IO.Ports.SerialPort port;
        private string s_TypeUsb;
        public ClassComUSB (string TypeUsb)
        {
            s_TypeUsb = TypeUsb;
            // Only "COM" creates a port. For "CUS" each method below does nothing and reports
            // success where it returns a value.
            switch (s_TypeUsb)
            {
                case ("COM"):
                    port = new System.IO.Ports.SerialPort();
                    break;
                case ("CUS"): 
                    break;
            }
        }
        /// <summary>
        /// Sets even parity, 38400 baud, 8 data bits and one stop bit before opening. Any
        /// exception, such as a port name that does not exist, yields false.
        /// </summary>
        public bool Open(string address)
        {
            try
            {
                switch (s_TypeUsb)
                {
                    case ("COM"):
                        port.Parity = System.IO.Ports.Parity.Even;
                        port.StopBits = System.IO.Ports.StopBits.One;
                        port.BaudRate = 38400;
                        port.DataBits = 8;
                        port.PortName = address;
                        port.Open();
                        break;
                    case ("CUS"):
                        break;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        public void Close()
        {
            try
            {
                switch (s_TypeUsb)
                {
                    case ("COM"):
                        port.Close();
                        break;
                    case ("CUS"):
                        break;
                }
            }
            catch
            {  }
        }
        /// <summary>
        /// Reads one byte at a time into DataRet starting at DataRetLength, which it advances. It
        /// stops when the total reaches DataRetLengthAtt or a read times out. Returns false only
        /// when a "COM" port is not open.
        /// </summary>
        public bool Read(int Timeout, int DataRetLengthAtt, ref byte[] DataRet, ref int DataRetLength)
        {
            byte Dato;
            bool Flag=true;
            // For example, with Inizio 3 and four bytes arriving before a timeout, DataRetLength
            // ends at 7. Only DataRet[3..6] are then unmasked.
            int Inizio = DataRetLength;
            switch (s_TypeUsb)
            {
                case ("COM"):
                    port.ReadTimeout = Timeout;
                    if (port.IsOpen)
                    {
                        while (Flag)
                        {
                            try
                            {
                                Dato = (byte)port.ReadByte();
                                DataRet[DataRetLength] = Dato;
                                DataRetLength += 1;
                                // The target is compared with the buffer's total length, not with
                                // the count read in this call.
                                if (DataRetLengthAtt == DataRetLength)
                                    Flag = false;
                            }
                            catch (TimeoutException) { Flag = false; }
                        }
                        // Masks only the bytes read in this call.
                        byte[] Letti = new byte[DataRetLength - Inizio];
                        Array.Copy(DataRet, Inizio, Letti, 0, Letti.Length);
                        CodificaXOR(ref Letti);
                        Array.Copy(Letti, 0, DataRet, Inizio, Letti.Length);
                        return true;
                    }
                    else return false;
                case ("CUS"):
                    return true;
                default: return true;
            }
        }
        /// <summary>
        /// The settings flags are tested in order and the first true one picks the mask. If none is
        /// set, the data is left unchanged. XOR with the same byte twice restores the original, so
        /// one routine both masks and unmasks.
        /// </summary>
        public void CodificaXOR(ref byte[] DataRet)
        {

            personalSettings C = new personalSettings();
            if (C.isLorvivo)
            {

                for (int i = 0; i < DataRet.Length; i++)
                {
                    // The XOR of two bytes stays within 0..255, so ToByte cannot overflow.
                    DataRet[i] = System.Convert.ToByte(DataRet[i] ^ System.Convert.ToByte(90));
                }

            }
            else if (C.isBrirolix)
            {

                for (int i = 0; i < DataRet.Length; i++)
                {
                    DataRet[i] = System.Convert.ToByte(DataRet[i] ^ System.Convert.ToByte(150));
                }

            }
            else if (C.isBrirolix2)
            {

                for (int i = 0; i < DataRet.Length; i++)
                {
                    DataRet[i] = System.Convert.ToByte(DataRet[i] ^ System.Convert.ToByte(150));
                }

            }
            else if (C.isBriraRen)
            {

                for (int i = 0; i < DataRet.Length; i++)
                {
                    DataRet[i] = System.Convert.ToByte(DataRet[i] ^ System.Convert.ToByte(165));
                }

            }
            else if (C.isSIM)
            {

                for (int i = 0; i < DataRet.Length; i++)
                {
                    DataRet[i] = System.Convert.ToByte(DataRet[i] ^ System.Convert.ToByte(137));
                }

            }
        }
        /// <summary>
        /// If the port is closed, nothing is sent and no error is reported.
        /// </summary>
        public void Write(Byte[] SendBuffer)
        {
            switch (s_TypeUsb)
            {
                case ("COM"):
                    if (port.IsOpen)
                    {
                        // Masks a copy, so the caller's array keeps the original bytes.
                        Byte[] Inviati = (Byte[])SendBuffer.Clone();
                        CodificaXOR(ref Inviati);
                        port.Write(Inviati, 0, Inviati.Length);
                    }
                    break;
                case ("CUS"):
                    break;
            }
        }
    }
}
