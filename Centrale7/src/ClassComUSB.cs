using System;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Infragistics.Win;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.IO.Ports;
using Personal;

namespace Centrale7
{
	/// <summary>
	/// classe per la gemstione della USB e COM
	/// </summary>
	internal class ClassComUSB
	{
		private SerialPort port;
		private string s_TypeUsb;
		
		public ClassComUSB(string TypeUsb)
		{
			s_TypeUsb = TypeUsb;
			// With a type other than "COM", port stays null and every method below does nothing.
			switch (s_TypeUsb)
			{
				case "COM":
					port = new SerialPort();
					break;
				case "CUS":
					break;
			}
		}




		public bool Open(string address)
		{
			try
			{
				switch (s_TypeUsb)
				{
					case "COM":
						port.Parity = Parity.Even;
						port.StopBits = StopBits.One;
						port.BaudRate = 38400;
						port.DataBits = 8;
						port.PortName = address;
						port.Open();
						break;
					case "CUS":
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
					case "COM":
						port.Close();
						break;
					case "CUS":
						break;
				}

			}
			catch
			{
			}
		}

		public bool Read(int Timeout, int DataRetLengthAtt, ref byte[] DataRet, ref int DataRetLength)
		{
			byte nByteReadBuffer;
			bool bRepeat = true;
			int Inizio = DataRetLength;

			switch (s_TypeUsb)
			{
				case "COM":
					port.ReadTimeout = Timeout;
					if (port.IsOpen)
					{

						while (bRepeat)
						{
							try
							{
								nByteReadBuffer = (byte)port.ReadByte();
								// DataRetLength is the starting offset as well as the count, and
								// DataRet must have room for DataRetLengthAtt bytes.
								DataRet[DataRetLength] = nByteReadBuffer;
								DataRetLength = DataRetLength + 1;
								if (DataRetLengthAtt == DataRetLength)
									bRepeat = false;
							}
							catch (TimeoutException)
							{
								bRepeat = false;
							}
						}
						// A timeout ends the read quietly and still returns true; DataRetLength
						// tells how many bytes actually arrived.
						byte[] Letti = new byte[DataRetLength - Inizio];
						Array.Copy(DataRet, Inizio, Letti, 0, Letti.Length);
						CodificaXOR(ref Letti);
						Array.Copy(Letti, 0, DataRet, Inizio, Letti.Length);
						return true;
					}

					return false;
				case "CUS":
					return true;
			}
			return true;

		}

		/// <summary>
		/// XORs every byte of the whole array with 0x5A, not only the bytes received or meant to be
		/// sent, and does nothing unless isLorvivo is set. Applying it twice restores the original
		/// bytes.
		/// </summary>
		public void CodificaXOR(ref byte[] DataRet)
		{
			personalSettings personalSettings = new personalSettings();

			if (personalSettings.isLorvivo == true)
			{
				for (int i = 0; i < DataRet.Length; i++)
				{
					DataRet[i] = Convert.ToByte((DataRet[i] ^ 0x5A));
				}
			}
		}
		public void Write(byte[] SendBuffer)
		{
			switch (s_TypeUsb)
			{
				case "COM":
					if (port.IsOpen)
					{
						// Scrambles a copy, so the caller's array keeps the original bytes.
						byte[] Inviati = (byte[])SendBuffer.Clone();
						CodificaXOR(ref Inviati);
						port.Write(Inviati, 0, Inviati.Length);
					}
					break;
				case "CUS":
					break;
			}
		}
	}
}
