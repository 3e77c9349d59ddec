/*
 * Reads and writes panel and modem memory through the read_d/read_d_d and write_d/write_d_d
 * helpers, and unpacks the bytes into _ram fields, ref parameters and real-time structures; a zero
 * helper result is treated as success everywhere. The wireless and threshold readers check
 * isInConfigurazione, then isScomparso, before any bus read, and return 2, 3 or 100 when a step
 * fails. Dialling writes the 0xFF-terminated number to mod_tel_buffer first and then issues
 * command 1 through send_command; the hang-up paths send command 2 the same way. The real-time
 * readers return 0 or 1 and fill their output even when a read fails. NTP settings come from a
 * text file parsed with regular expressions, and two helpers reset the NTP and DynDNS fields of
 * _ram.SmartLan.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using onvif.services;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Net.Configuration;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using TALMENEX.Multislider;
using System.Data;
using System.ServiceModel.Discovery;
using System.Net.NetworkInformation;
using Microsoft.Web.Services3;
using FileMode = System.IO.FileMode;
using FileStream = System.IO.FileStream;
using static Centrale5.general;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    internal partial class Comm
    {
	/// <summary>
	/// Returns 2 when the device is not configured, 3 when isScomparso reports it, 100 when either
	/// read fails and 0 on success. The battery percentage text and a 1..10 battery step are taken
	/// from a five-entry table read at OFS_WR_BATTERY, indexed by Terminale, so Terminale must be
	/// 0..4 or the indexing throws.
	/// </summary>
	public byte LeggiValoreTRWireless1(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref int ValoreBattery, ref int ValoreLevel, ref string txtValoreBatteria)
	{
	    byte ret;
            const Int16 OFS_WR_BATTERY = 0x0443;
	    Byte[] dati = new Byte[1];
            Byte[] BatteryTable = new Byte[5];

            if (isInConfigurazione(Device, OrdDevice))
	    {
		if (!isScomparso(Device, OrdDevice))
		{
		    // Reads the single status byte for this terminal, at e_valori_letti_WR_EX offset by
		    // Terminale.
		    ret = read_d_d(ref dati, 1, mappaRam.e_valori_letti_WR_EX + Terminale, 1, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
		    if (ret == 0)
		    {
			// Only the low three bits hold the level, so it is 0..7; for example 0x1D gives 5.
			ValoreLevel = Convert.ToInt32((dati[0] & Convert.ToByte(0x07)));

			// The whole table is read each call even though only the entry for Terminale is used;
			// a failure here returns 100 after ValoreLevel has already been set.
			ret = read_d_d(ref BatteryTable, 5, OFS_WR_BATTERY, 5, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);    //0x443
			if (ret != 0)
			    return 100;
			// The top bit is masked off, so the value is 0..127 and the text shows this masked
			// value.
			Byte tempValue = Convert.ToByte(BatteryTable[Terminale] & (Byte)0x7F);
			txtValoreBatteria = tempValue.ToString();
			// Each band of ten percent maps to one step, for example 37 falls in 31..40 and gives
			// 4; 0 gives 1, and anything from 91 up to 127 gives 10.
			if (tempValue >= 0 && tempValue <= 10) //0 - 10
			    ValoreBattery = 1;
			else if (tempValue >= 11 && tempValue <= 20) //11 - 20
			    ValoreBattery = 2;
			else if (tempValue >= 21 && tempValue <= 30) //21 - 30
			    ValoreBattery = 3;
			else if (tempValue >= 31 && tempValue <= 40) //31 - 40
			    ValoreBattery = 4;
			else if (tempValue >= 41 && tempValue <= 50) //41 - 50
			    ValoreBattery = 5;
			else if (tempValue >= 51 && tempValue <= 60) //51 - 60
			    ValoreBattery = 6;
			else if (tempValue >= 61 && tempValue <= 70) //61 - 70
			    ValoreBattery = 7;
			else if (tempValue >= 71 && tempValue <= 80) //71 - 80
			    ValoreBattery = 8;
			else if (tempValue >= 81 && tempValue <= 90) //81 - 90
			    ValoreBattery = 9;
			else if (tempValue >= 91 && tempValue <= 100) //91 - 100
			    ValoreBattery = 10;
			else
			    ValoreBattery = 10;  //> 100%
		    }
		    else
			return 100;
		}
		else
		    return 3;
	    }
	    else
		return 2;

	    return 0;
	}
	/// <summary>
	/// AddressLettore is not used; only iTastiera selects the unit. Both outputs are raw bytes,
	/// battery first and level second, and they change only when the read returns 0.
	/// </summary>
	public byte LeggiValoreTRWireless_Tastiera(int AddressLettore, int iTastiera, ref int ValoreBattery, ref int ValoreLevel)
	{
            Byte[] dati = new Byte[2];
            byte ret = read_d_d(ref dati, 2, 0x075A, 2, 2, Convert.ToByte(iTastiera), PortaSeriale, 0);
            if (ret == 0)
	    {
		ValoreBattery = Convert.ToInt32(dati[0]);
		ValoreLevel = Convert.ToInt32(dati[1]);
            }
	    else
		return 100;

	    return 0;
	}
	/// <summary>
	/// Same address and layout as the keypad reader, but with 5 instead of 2 as the device
	/// argument; AddressLettore is not used here either.
	/// </summary>
	public byte LeggiValoreTRWireless_Sirena(int AddressLettore, int iSirena, ref int ValoreBattery, ref int ValoreLevel)
	{
            Byte[] dati = new Byte[2];
            byte ret = read_d_d(ref dati, 2, 0x075A, 2, 5, Convert.ToByte(iSirena), PortaSeriale, 0);
            if (ret == 0)
            {
                ValoreBattery = Convert.ToInt32(dati[0]);
                ValoreLevel = Convert.ToInt32(dati[1]);
            }
            else
                return 100;

            return 0;
        }
	/// <summary>
	/// Same checks and return codes as LeggiValoreTRWireless1, but battery comes from the status
	/// byte itself rather than from the battery table.
	/// </summary>
	public byte LeggiValoreTRWireless(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref int ValoreBattery, ref int ValoreLevel)
	{
	    byte ret;
	    Byte[] dati = new Byte[1];

	    if (isInConfigurazione(Device, OrdDevice))
	    {
		if (!isScomparso(Device, OrdDevice))
		{
		    ret = read_d_d(ref dati, 1, mappaRam.e_valori_letti_WR_EX + Terminale, 1, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
		    if (ret == 0)
		    {
			ValoreLevel = Convert.ToInt32((dati[0] & Convert.ToByte(0x07)));
			// Bit 3 is kept in place rather than shifted down, so ValoreBattery is 0 or 8; status
			// 0x0D gives level 5 and battery 8.
			ValoreBattery = Convert.ToInt32((dati[0] & Convert.ToByte(0x08)));
		    }
		    else
			return 100;
		}
		else
		    return 3;
	    }
	    else
		return 2;

	    return 0;
	}

	/// <summary>
	/// Reads a signed 16-bit value in hundredths and returns it as a double, along with its two raw
	/// bytes. Devices 0 and 3 are addressed by IndiceFisico without configuration checks, devices 1
	/// and 2 by Terminale on unit OrdDevice with the usual 2/3/100 codes, and any other Device
	/// returns 0 with the outputs left unchanged.
	/// </summary>
	public byte LeggiValoreSoglia(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref double Valore, ref byte B0, ref byte B1)
	{
	    Byte[] dati;
	    byte ret;
	    Int16 valore16;
	    switch (Device)
	    {
		case 0: //SDLoop
		case 3: //BUS_E
		    dati = new Byte[2];
		    // Each entry is two bytes, so the offset is twice the index; index 4 reads
		    // zone_analogiche + 8.
		    ret = read_d_d(ref dati, 2, mappaRam.zone_analogiche + (2 * IndiceFisico), 2, 0, 0, PortaSeriale, 0);
		    if (ret == 0)
		    {
			B0 = dati[0];
			B1 = dati[1];
			// The bytes are combined in machine byte order; on a little-endian machine 0xC4 0x09
			// gives 2500, which becomes 25.00.
			valore16 = BitConverter.ToInt16(dati, 0);
			Valore = Convert.ToDouble((Convert.ToDouble(valore16) / 100));
			// A negative reading, such as 0xFF 0xFF giving -0.01, is replaced by 100.
			if (Valore < 0)
			    Valore = 100;
		    }
		    else
			return 100;

		    break;
		case 1: //SDL
		    dati = new Byte[2];
		    if (isInConfigurazione(Device, OrdDevice))
		    {
			if (!isScomparso(Device, OrdDevice))
			{
			    ret = read_d_d(ref dati, 2, mappaRam.d_valori_letti + (2 * Terminale), 2, 2, Convert.ToByte(OrdDevice), PortaSeriale, 0);
			    if (ret == 0)
			    {
				B0 = dati[0];
				B1 = dati[1];
				valore16 = BitConverter.ToInt16(dati, 0);
				Valore = Convert.ToDouble((Convert.ToDouble(valore16) / 100));
				if (Valore < 0)
				    Valore = 100;
			    }
			    else
				return 100;
			}
			else
			    return 3;
		    }
		    else
			return 2;

		    break;
		case 2: //BUS_C
		    dati = new Byte[2];

		    if (isInConfigurazione(Device, OrdDevice))
		    {

			if (!isScomparso(Device, OrdDevice))
			{
			    ret = read_d_d(ref dati, 2, mappaRam.e_valori_letti + (2 * Terminale), 2, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
			    if (ret == 0)
			    {
				B0 = dati[0];
				B1 = dati[1];
				valore16 = BitConverter.ToInt16(dati, 0);
				Valore = Convert.ToDouble((Convert.ToDouble(valore16) / 100));
				if (Valore < 0)
				    Valore = 100;
			    }
			    else
				return 100;
			}
			else
			    return 3;
		    }
		    else
			return 2;


		    break;

	    }
	    return 0;
	}
	/// <summary>
	/// Fetches the four-character revision string over the modem link and stores it in
	/// _ram.Modem.Revision; on failure the revision is cleared to an empty string and false is
	/// returned.
	/// </summary>
	public bool LeggiRevisioneModem(ref general.Tag_RAM_Globale _ram, byte Porta)
	{
	    System.Text.Encoding ascii = new System.Text.ASCIIEncoding();

	    Byte ret = 0xFF;
	    Byte[] dati = new Byte[4];

            ret = read_d(dati, 4, mappaRam.mod_revision, 4, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);
	    if (ret == 0)
	    {
		// ASCIIEncoding decodes each byte as one character, so four bytes always give a
		// four-character string.
		_ram.Modem.Revision = ascii.GetString(dati, 0, 4);
	    }
	    else
	    {
		_ram.Modem.Revision = "";
		return false;
	    }

	    return true;

	}
	/// <summary>
	/// All four reads always run, and the _ram.Modem fields change only when every read succeeded,
	/// so a partial failure leaves the old values in place.
	/// </summary>
	public bool LeggiModem(ref general.Tag_RAM_Globale _ram, byte Porta)
	{
	    System.Text.Encoding ascii = new System.Text.ASCIIEncoding();

	    Byte ret1 = 0xFF;
	    Byte ret2 = 0xFF;
	    Byte ret3 = 0xFF;
	    Byte ret4 = 0xFF;
	    Byte[] dati1 = new Byte[1] { 0x00 };
	    Byte[] dati2 = new Byte[4];
	    Byte[] dati3 = new Byte[4];
	    Byte[] dati4 = new Byte[1];

            ret1 = read_d(dati1, 1, mappaRam.mod_num_squilli, 1, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);
	    ret2 = read_d(dati2, 4, mappaRam.mod_num_opzioni, 4, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);
	    ret3 = read_d(dati3, 4, mappaRam.mod_revision, 4, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);
	    ret4 = read_d(dati4, 1, mappaRam.mod_sens_squillo, 1, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);

            if (ret1 == 0 && ret2 == 0 && ret3 == 0 && ret4 == 0)
	    {
		_ram.Modem.n_squilli = dati1[0];
		// The four option bytes are combined into one 32-bit word in machine byte order.
		_ram.Modem.Opzioni = BitConverter.ToUInt32(dati2, 0);
		_ram.Modem.Revision = ascii.GetString(dati3, 0, 4);
		_ram.Modem.SensSquillo = dati4[0];
	    }
	    else
	    {
		// Only ret1 is passed to the error message, so a failure in one of the later reads reports
		// the first read's code, which may be 0.
		MessaggioErrore("{0x0399}", ret1, 0);
		return false;
	    }

	    return true;
	}

	/// <summary>
	/// Writes back the fields that LeggiModem reads, except the revision. All three writes are
	/// attempted even if an earlier one fails.
	/// </summary>
	public bool ScriviModem(ref general.Tag_RAM_Globale _ram, byte Porta)
	{
	    Byte ret1 = 0xFF;
	    Byte ret2 = 0xFF;
	    Byte ret3 = 0xFF;
	    Byte[] dati1 = new Byte[1];
	    Byte[] dati2 = new Byte[4];
	    Byte[] dati3 = new Byte[1];

	    // BitConverter produces two bytes here, but only the first is written because the length
	    // passed is 1; on a little-endian machine that is the low byte.
	    dati1 = BitConverter.GetBytes((Int16)_ram.Modem.n_squilli);
	    dati2 = BitConverter.GetBytes(_ram.Modem.Opzioni);
	    dati3 = BitConverter.GetBytes((Int16)_ram.Modem.SensSquillo);

	    ret1 = write_d(dati1, 1, mappaRam.mod_num_squilli, 1, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);
	    ret2 = write_d(dati2, 4, mappaRam.mod_num_opzioni, 4, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);
	    ret3 = write_d(dati3, 1, mappaRam.mod_sens_squillo, 1, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100u);

	    if (ret1 == 0 && ret2 == 0 && ret3 == 0)
	    {
		return true;
	    }
	    else
	    {
		MessaggioErrore("{0x0400}", ret1, 1);
		return false;
	    }


	}
	/// <summary>
	/// Par1, Par2 and Address are not placed in the frame; only cmd, at index 4, is set, with every
	/// other byte zero. The 50 ms pause runs before every command.
	/// </summary>
	public byte send_command(UInt16 Par1, UInt16 Par2, byte cmd, byte Address)
	{
	    Byte ret1 = 0xFF;
	    Byte[] dati = new Byte[6];

	    Thread.Sleep(50);
	    dati[0] = 0;
	    dati[1] = 0;
	    dati[2] = 0;
	    dati[3] = 0;
	    dati[4] = cmd;
	    dati[5] = 0;

            ret1 = write_d(dati, 6, mappaRam.mod_dato_a, 6, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100u);

            return ret1;
	}

	/// <summary>
	/// The number is sent as ASCII followed by a 0xFF terminator, and command 1 is issued only
	/// after the number was written. The error code depends on which step failed.
	/// </summary>
	public bool ConnettiModem_Talmenex()
	{
	    Byte ret1 = 0xFF;
	    Byte ret2 = 0xFF;
	    System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	    // The appended space reserves the extra byte that is then overwritten: number "0123" gives
	    // five bytes, with the fifth set to 0xFF.
	    Byte[] numero = ascii.GetBytes(_ram.Modem.NTel + " ");
	    numero[_ram.Modem.NTel.Length] = 0xFF;

	    ret1 = write_d(numero, _ram.Modem.NTel.Length + 1, mappaRam.mod_tel_buffer, _ram.Modem.NTel.Length + 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100u);
	    if (ret1 == 0)
	    {
		ret2 = send_command(0, 0, 1, 0);
		if (ret2 == 0)
		{
		    return true;
		}
		else
		{
		    MessaggioErrore("{0x0401}", ret2, 1);
		    return false;
		}
	    }
	    else
	    {
		MessaggioErrore("{0x0402}", ret1, 1);
		return false;
	    }
	}

	/// <summary>
	/// Same sequence as ConnettiModem_Talmenex; only the error codes differ.
	/// </summary>
	public bool ConnettiModem_STD()
	{
	    Byte ret1 = 0xFF;
	    Byte ret2 = 0xFF;
	    System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	    Byte[] numero = ascii.GetBytes(_ram.Modem.NTel + " ");
	    numero[_ram.Modem.NTel.Length] = 0xFF;

	    ret1 = write_d(numero, _ram.Modem.NTel.Length + 1, mappaRam.mod_tel_buffer, _ram.Modem.NTel.Length + 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100u);
	    if (ret1 == 0)
	    {
		ret2 = send_command(0, 0, 1, 0);
		if (ret2 == 0)
		{
		    return true;
		}
		else
		{
		    MessaggioErrore("{0x0403}", ret2, 1);
		    return false;
		}
	    }
	    else
	    {
		MessaggioErrore("{0x0404}", ret1, 1);
		return false;
	    }
	}

	/// <summary>
	/// Dials, waits 15 s, sends command 2, waits 7 s, dials again and waits 3 s more, so a
	/// successful call blocks the calling thread for about 25 s. The first failing step stops the
	/// sequence with its own error code, and any exception is shown in a message box and returns
	/// false.
	/// </summary>
	public bool ConnettiModem_STD_DoppiaChiamata()
	{
	    try
	    {
		Byte retNumero = 0xFF;
		Byte retChiamata1 = 0xFF;
		Byte retStacca = 0xFF;
		Byte retChiamata2 = 0xFF;
		System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
		// Same number buffer as the single-call paths: the number's ASCII bytes plus a trailing
		// 0xFF.
		Byte[] numero = ascii.GetBytes(_ram.Modem.NTel + " ");
		numero[_ram.Modem.NTel.Length] = 0xFF;

		retNumero = write_d(numero, _ram.Modem.NTel.Length + 1, mappaRam.mod_tel_buffer, _ram.Modem.NTel.Length + 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100u);
		if (retNumero != 0)
		{
		    MessaggioErrore("{0x0408}", retNumero, 1);
		    return false;
		}

		retChiamata1 = send_command(0, 0, 1, 0);
		if (retChiamata1 != 0)
		{
		    MessaggioErrore("{0x0407}", retChiamata1, 1);
		    return false;
		}

		Thread.Sleep(15000);
		retStacca = send_command(0, 0, 2, 0);
		if (retStacca != 0)
		{
		    MessaggioErrore("{0x0406}", retStacca, 1);
		    return false;
		}

		Thread.Sleep(7000);
		retChiamata2 = send_command(0, 0, 1, 0);
		if (retChiamata2 != 0)
		{
		    MessaggioErrore("{0x0405}", retChiamata2, 1);
		    return false;
		}

		Thread.Sleep(3000);
		return true;
	    }
	    catch (Exception ex)
	    {
		MessageBox.Show(ex.Message);
		return false;
	    }
	}

	/// <summary>
	/// When IsConnected reports a link, one zero byte is first written to mod_cent_disconnect,
	/// followed by a 500 ms pause. Command 2 is then sent in every case. Any exception gives false
	/// with no message.
	/// </summary>
	public bool DisconnettiModem()
	{
	    try
	    {
		Byte ret = 0xFF;
		Byte[] dati = new Byte[10];

		if (IsConnected())
		{
		    // Only the first byte of the zero-filled buffer is written, and this write's result is
		    // replaced by the command result below.
		    ret = write_d(dati, 1, mappaRam.mod_cent_disconnect, 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, 3, 100u);
		    Thread.Sleep(500);
		}

		ret = send_command(0, 0, 2, 0);
		if (ret == 0)
		    return true;

		MessaggioErrore("{0x0409}", ret, 1);
		return false;
	    }
	    catch
	    {
		return false;
	    }
	}

	/// <summary>
	/// Sends command 2 only, with no status check and no write to mod_cent_disconnect.
	/// </summary>
	public bool StaccaModem()
	{
	    Byte ret = 0xFF;

	    ret = send_command(0, 0, 2, 0);
	    if (ret == 0)
	    {
		return true;
	    }
	    else
	    {
		MessaggioErrore("{0x0410}", ret, 1);
		return false;
	    }
	}

	/// <summary>
	/// Returns false without any read when no serial port is set. Otherwise it reads a 32-bit
	/// status word and tests bit 2, so status 0x06 gives true and 0x03 gives false. A failed read
	/// also gives false.
	/// </summary>
	public bool IsConnected()
	{
	    Byte[] dati = new Byte[4];
	    Int32 stato = 0;

	    if (_ram.Modem.SerialPort == "")
		return false;
	    else if (read_d(dati, 4, mappaRam.mod_status_frame, 4, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100u) == 0)
	    {
		stato = BitConverter.ToInt32(dati, 0);
		return (stato & 0x04) == 0x04;
	    }
	    else
		return false;
	}

	/// <summary>
	/// Turns each of the first six characters of the installer code into its digit value by
	/// subtracting '0', so "123456" becomes 1,2,3,4,5,6, and writes the six bytes. It returns 0 on
	/// success and 1 on a write failure or exception.
	/// </summary>
	public byte InviaCodiceInstallatore()
	{
	    System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	    Byte[] codice = new Byte[6];
	    Byte[] caratteri;

	    try
	    {
		caratteri = ascii.GetBytes(_ram.Centrale.CodiceInstallatore);
		for (byte i = 0; i < 6; i++)
		{
		    try
		    {
			// A missing position, when the code is shorter than six characters, or a character
			// below '0', which gives a negative value that Convert.ToByte rejects, becomes 0xFF.
			// Letters are not rejected: 'A' becomes 17.
			codice[i] = Convert.ToByte(caratteri[i] - 48);
		    }
		    catch
		    {
			codice[i] = 0xFF;
		    }
		}

		// Unlike the other modem writes, the retry count comes from _ram.Modem.Tentativi rather
		// than a fixed 3.
		if (write_d(codice, 6, mappaRam.mod_cent_codice, 6, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100u) == 0)
		    return 0;

		return 1;
	    }
	    catch
	    {
		return 1;
	    }
	}

	/// <summary>
	/// Sends a six-byte frame with cmd in the first byte and 0x3F in the fifth to unit TTY, and
	/// returns the helper result unchanged.
	/// </summary>
	public byte SendKeyCommand(byte cmd, byte TTY)
	{
	    Byte[] dati = new Byte[6];
	    byte ret = 0;

	    dati[0] = cmd;
	    dati[1] = 0;
	    dati[2] = 0;
	    dati[3] = 0;
	    dati[4] = 0x3F;
	    dati[5] = 0;

	    ret = write_d_d(dati, 6, 0x0450, 6, 2, TTY, PortaSeriale, 0);
	    return ret;
	}

	/// <summary>
	/// First reads a two-byte pointer to the display frame, then 384 bytes from that address into
	/// Display, and then one LED byte into Led only if the display read succeeded. A failed pointer
	/// read returns 1; later failures return the helper's own code.
	/// </summary>
	public byte LeggiDisplay(ref byte[] Display, ref byte[] Led, byte TTY)
	{
	    Byte[] dati = new Byte[2];
	    byte ret = 0;
	    int indirizzoDisplay = 0;

	    ret = read_d_d(ref dati, 2, mappaRam.d_frame_disp_addr, 2, 2, TTY, PortaSeriale, 0);
	    if (ret == 0)
	    {
		// The pointer is little-endian: bytes 0x34, 0x12 give address 0x1234.
		indirizzoDisplay = dati[1] * 256 + dati[0];
		ret = read_d_d(ref Display, 384, indirizzoDisplay, 384, 2, TTY, PortaSeriale, 0);
		if (ret == 0)
		    ret = read_d_d(ref Led, 1, 0x0758, 1, 2, TTY, PortaSeriale, 0);
	    }
	    else
		ret = 1;

	    return ret;
	}

	/// <summary>
	/// Reads every area's state in one block: MAX_NUM_PARTIZIONI/2+1 bytes of four-bit arming
	/// values, then five two-byte bit fields. The caller's array must hold at least
	/// MAX_NUM_PARTIZIONI entries, and it is filled even when the read failed.
	/// </summary>
	public byte AreeRealTime(ref general.T_Aree_RealTime[] AreeRealTime)
	{
	    byte ret = 0xFF;
	    byte maschera = 0;
	    // Convert.ToByte throws if the block would exceed 255 bytes.
	    byte dimensione = Convert.ToByte(general.MAX_NUM_PARTIZIONI / 2 + 1 + 10);
	    byte inizioBit = Convert.ToByte(general.MAX_NUM_PARTIZIONI / 2 + 1);
	    Byte[] dati = new Byte[dimensione];

	    ret = read_d_d(ref dati, dimensione, mappaRam.com_read_stato_area, dimensione, 0, 0, PortaSeriale, 0);

	    for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
	    {
		// Two areas share one byte: even areas use the low nibble and odd areas the high nibble.
		// Area 5 reads dati[2] >> 4.
		if (i % 2 == 0)
		{
		    maschera = 0x0F;
		    AreeRealTime[i].Inserimento = Convert.ToByte(dati[i / 2] & maschera);
		}
		else
		{
		    maschera = 0xF0;
		    AreeRealTime[i].Inserimento = Convert.ToByte((dati[i / 2] & maschera) >> 4);
		}

		// The bit fields follow in this order: alarm, tamper, alarm memory, tamper memory,
		// auto-arm enable. Area 11 uses bit 3 of byte inizioBit + 1 plus the field's offset.
		if (myLib.general.IsBitSet(dati[inizioBit + i / 8], Convert.ToByte(i % 8)))
		    AreeRealTime[i].Allarme = 1;
		else
		    AreeRealTime[i].Allarme = 0;

		if (myLib.general.IsBitSet(dati[inizioBit + 2 + i / 8], Convert.ToByte(i % 8)))
		    AreeRealTime[i].Sabotaggio = 1;
		else
		    AreeRealTime[i].Sabotaggio = 0;

		if (myLib.general.IsBitSet(dati[inizioBit + 4 + i / 8], Convert.ToByte(i % 8)))
		    AreeRealTime[i].MemAllarme = 1;
		else
		    AreeRealTime[i].MemAllarme = 0;

		if (myLib.general.IsBitSet(dati[inizioBit + 6 + i / 8], Convert.ToByte(i % 8)))
		    AreeRealTime[i].MemSabotaaggio = 1;
		else
		    AreeRealTime[i].MemSabotaaggio = 0;

		if (myLib.general.IsBitSet(dati[inizioBit + 8 + i / 8], Convert.ToByte(i % 8)))
		    AreeRealTime[i].AbilitaAutoins = 1;
		else
		    AreeRealTime[i].AbilitaAutoins = 0;
	    }

	    // Any nonzero helper result becomes 1, so callers see only 0 or 1.
	    if (ret == 0)
		ret = 0;
	    else
		ret = 1;

	    return ret;
	}

	/// <summary>
	/// Reads three fixed-size blocks whose sizes derive from MAX_NUM_TERMINALI_LOGICI and copies
	/// each into a new array in ZoneRealTime. All three are copied whatever the read results, and 0
	/// is returned only if every read succeeded.
	/// </summary>
	public byte ZoneRealTime(ref general.T_Zone_RealTime ZoneRealTime)
	{
	    byte ret1 = 0xFF;
	    byte ret2 = 0xFF;
	    byte ret3 = 0xFF;
	    byte dimTR = 0;
	    byte dimZone1 = 0;
	    byte dimZone2 = 0;

	    // With 64 logical terminals, as an example, the sizes are 33 bytes for TR, 17+17=34 for
	    // Zone1 and 17+9+10=36 for Zone2; Convert.ToByte throws above 255.
	    dimTR = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI * 2 * 2 / 8 + 1);
	    dimZone1 = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI * 2 / 8 + 1 + (general.MAX_NUM_TERMINALI_LOGICI * 2 / 8 + 1));
	    dimZone2 = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI * 2 / 8 + 1 + (general.MAX_NUM_TERMINALI_LOGICI / 8 + 1) + (general.MAX_NUM_TERMINALI_LOGICI / 8 + 1 + 1));

	    Byte[] datiTR = new Byte[dimTR];
	    Byte[] datiZone1 = new Byte[dimZone1];
	    Byte[] datiZone2 = new Byte[dimZone2];

	    ret1 = read_d_d(ref datiTR, dimTR, mappaRam.com_read_tr_zone, dimTR, 0, 0, PortaSeriale, 0);
	    ret2 = read_d_d(ref datiZone1, dimZone1, mappaRam.com_read_stato_zone1, dimZone1, 0, 0, PortaSeriale, 0);
	    ret3 = read_d_d(ref datiZone2, dimZone2, mappaRam.com_read_stato_zone2, dimZone2, 0, 0, PortaSeriale, 0);

	    ZoneRealTime.TRZone = new Byte[dimTR];
	    for (byte i = 0; i < dimTR; i++)
		ZoneRealTime.TRZone[i] = datiTR[i];

	    ZoneRealTime.Zone1 = new Byte[dimZone1];
	    for (byte i = 0; i < dimZone1; i++)
		ZoneRealTime.Zone1[i] = datiZone1[i];

	    ZoneRealTime.Zone2 = new Byte[dimZone2];
	    for (byte i = 0; i < dimZone2; i++)
		ZoneRealTime.Zone2[i] = datiZone2[i];

	    if (ret1 == 0 && ret2 == 0 && ret3 == 0)
		ret1 = 0;
	    else
		ret1 = 1;

	    return ret1;
	}

	/// <summary>
	/// Two bytes of timer state and two of timer enable flags, each copied into a new array; the
	/// enable read passes 0xFF as the device argument, unlike the state read.
	/// </summary>
	public byte TimerRealTime10_20(ref general.T_Timer_RealTime TimerRealTime)
	{
	    byte ret1 = 0xFF;
	    byte ret2 = 0xFF;
	    Byte[] stato = new Byte[2];
	    Byte[] abilitazione = new Byte[2];

	    ret1 = read_d_d(ref stato, 2, mappaRam.stato_timers_rt, 2, 0, 0, PortaSeriale, 0);
	    ret2 = read_d_d(ref abilitazione, 2, mappaRam.eep_user_timer_enable, 2, 0xFF, 0, PortaSeriale, 0);

	    TimerRealTime.TRTimer = new Byte[2];
	    for (byte i = 0; i < 2; i++)
		TimerRealTime.TRTimer[i] = stato[i];

	    TimerRealTime.ENTimer = new Byte[2];
	    for (byte i = 0; i < 2; i++)
		TimerRealTime.ENTimer[i] = abilitazione[i];

	    if (ret1 == 0 && ret2 == 0)
		ret1 = 0;
	    else
		ret1 = 1;

	    return ret1;
	}

	/// <summary>
	/// Same as TimerRealTime10_20 but with three-byte state and enable blocks.
	/// </summary>
	public byte TimerRealTime30(ref general.T_Timer_RealTime TimerRealTime)
	{
	    byte ret1 = 0xFF;
	    byte ret2 = 0xFF;
	    Byte[] stato = new Byte[3];
	    Byte[] abilitazione = new Byte[3];

	    ret1 = read_d_d(ref stato, 3, mappaRam.stato_timers_rt, 3, 0, 0, PortaSeriale, 0);
	    ret2 = read_d_d(ref abilitazione, 3, mappaRam.eep_user_timer_enable, 3, 0xFF, 0, PortaSeriale, 0);

	    TimerRealTime.TRTimer = new Byte[3];
	    for (byte i = 0; i < 3; i++)
		TimerRealTime.TRTimer[i] = stato[i];

	    TimerRealTime.ENTimer = new Byte[3];
	    for (byte i = 0; i < 3; i++)
		TimerRealTime.ENTimer[i] = abilitazione[i];

	    if (ret1 == 0 && ret2 == 0)
		ret1 = 0;
	    else
		ret1 = 1;

	    return ret1;
	}

	/// <summary>
	/// Chooses the block size from the first three characters of the firmware string: the
	/// three-byte reader is used only for firmware 3.0 to 6.0 on model 2, and everything else,
	/// including unknown firmware, uses two bytes. A firmware string shorter than three characters
	/// makes Substring throw.
	/// </summary>
	public byte TimerRealTime(ref general.T_Timer_RealTime TimerRealTime)
	{
	    switch (_cliente.Firmware.Substring(0, 3))
	    {
		case "1.0":
		case "2.0":
		case "2.1":
		    return TimerRealTime10_20(ref TimerRealTime);
		case "3.0":
		case "4.0":
		case "5.0":
		case "5.1":
		case "6.0":
		    if (_cliente.Modello == 2)
			return TimerRealTime30(ref TimerRealTime);
		    return TimerRealTime10_20(ref TimerRealTime);
		default:
		    return TimerRealTime10_20(ref TimerRealTime);
	    }
	}

	/// <summary>
	/// Copies the six fault bytes into a new array even when the read fails; returns 0 or 1.
	/// </summary>
	public byte GuastiRealTime(ref general.T_Guasti_RealTime GuastiRealTime)
	{
	    byte ret = 0xFF;
	    Byte[] dati = new Byte[6];

	    ret = read_d_d(ref dati, 6, mappaRam.stato_guasti_rt, 6, 0, 0, PortaSeriale, 0);

	    GuastiRealTime.TRGuasti = new Byte[6];
	    for (byte i = 0; i < 6; i++)
		GuastiRealTime.TRGuasti[i] = dati[i];

	    if (ret == 0)
		ret = 0;
	    else
		ret = 1;

	    return ret;
	}

	/// <summary>
	/// Reads MAX_NUM_TERMINALI_LOGICI*2/8+1 bytes of walk-test zone flags, two bits per terminal,
	/// and copies them into a new array whatever the read result.
	/// </summary>
	public byte WalkTest(ref general.T_WalkTEst_RealTime WTZoneRealTime)
	{
	    byte ret = 0xFF;
	    byte dimensione = 0;

	    dimensione = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI * 2 / 8 + 1);
	    Byte[] dati = new Byte[dimensione];

	    ret = read_d_d(ref dati, dimensione, mappaRam.walk_test_zones, dimensione, 0, 0, PortaSeriale, 0);

	    WTZoneRealTime.TRWTZone = new Byte[dimensione];
	    for (byte i = 0; i < dimensione; i++)
		WTZoneRealTime.TRWTZone[i] = dati[i];

	    if (ret == 0)
		ret = 0;
	    else
		ret = 1;

	    return ret;
	}

	/// <summary>
	/// Writes a zero-filled buffer of the same size to the same address that WalkTest reads,
	/// clearing every flag it reports.
	/// </summary>
	public byte WalkTestReset()
	{
	    byte ret = 0xFF;
	    byte dimensione = 0;

	    dimensione = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI * 2 / 8 + 1);
	    Byte[] dati = new Byte[dimensione];

	    ret = write_d_d(dati, dimensione, mappaRam.walk_test_zones, dimensione, 0, 0, PortaSeriale, 0);

	    if (ret == 0)
		ret = 0;
	    else
		ret = 1;

	    return ret;
	}

	/// <summary>
	/// The type sits in bits 3..5 of the byte: 0x2A gives (0x28 &gt;&gt; 3) = 5. A failed read also
	/// returns 0, which cannot be told apart from type 0.
	/// </summary>
	public byte LeggiTipoTastiera(byte IDTastiera)
	{
	    byte ret = 0xFF;
	    Byte[] dati = new Byte[1];
	    byte tipo;

	    ret = read_d_d(ref dati, 1, mappaRam.tastiera_tipo, 1, 2, IDTastiera, PortaSeriale, 0);
	    if (ret == 0)
		tipo = Convert.ToByte((dati[0] & 0x38) >> 3);
	    else
		tipo = 0;

	    return tipo;
	}

	/// <summary>
	/// Probes the unit with a one-byte read and reports whether it answered. With no serial port it
	/// returns false without reading, and a DevType other than 1, 2 or 3 returns true without any
	/// read because ret stays 0.
	/// </summary>
	public bool VerificaPresenzaDevice(byte DevType, byte OrdDevice)
	{
	    Byte[] dati = new Byte[1];
	    byte ret = 0;

	    if (PortaSeriale == PORTA_SERIALE_NULLA)
		return false;

	    switch (DevType)
	    {
		case 2:
		    ret = read_d_d(ref dati, 1, 0, 1, 2, OrdDevice, PortaSeriale, 0);
		    break;
		case 3:
		    ret = read_d_d(ref dati, 1, mappaRam.e_valori_letti, 1, 3, OrdDevice, PortaSeriale, 0);
		    break;
		case 1:
		    ret = read_d_d(ref dati, 1, 0, 1, 1, OrdDevice, PortaSeriale, 0);
		    break;
	    }

	    return ret == 0;
	}

	private void PulisciInfoNTP()
	{
	    _ram.SmartLan.SyncNTP = false;
	    _ram.SmartLan.ServerNTP = "";
	    _ram.SmartLan.TimeNTP = "";
	}

	/// <summary>
	/// Reads ntpclient.conf from path_data and takes the first server=, time= and sync= entries,
	/// with quotes removed. A missing key gives an empty string, or false for sync, because an
	/// unsuccessful Match converts to "". Any exception clears server and time but leaves SyncNTP
	/// unchanged.
	/// </summary>
	private void CaricaFileNTP(globaldef.globaldatatype DatiGlobali)
	{
	    try
	    {
		Match risultato;
		StreamReader lettore = new StreamReader(new FileStream(DatiGlobali.path_data + "ntpclient.conf", FileMode.Open, FileAccess.Read));
		string contenuto = lettore.ReadToEnd();
		lettore.Close();

		// The class range from '.' to '_' also admits digits, capitals, '/', ':' and similar
		// characters but not a double quote, so "server=ntp1" yields "ntp1".
		string patternServer = "server=([a-zA-Z0-9\\@\\.-_\\-]+)";
		string patternTime = "time=([0-9]+)";
		// Only one digit is captured, and sync is true only when it is 1.
		string patternSync = "sync=([0-9])";

		_ram.SmartLan.ServerNTP = "";
		_ram.SmartLan.TimeNTP = "";

		risultato = Regex.Match(contenuto, patternServer);
		_ram.SmartLan.ServerNTP = risultato.ToString().Replace("\"", "").Replace("server=", "").Trim();

		risultato = Regex.Match(contenuto, patternTime);
		_ram.SmartLan.TimeNTP = risultato.ToString().Replace("\"", "").Replace("time=", "").Trim();

		risultato = Regex.Match(contenuto, patternSync);
		_ram.SmartLan.SyncNTP = risultato.ToString().Replace("\"", "").Replace("sync=", "").Trim() == "1";
	    }
	    catch
	    {
		_ram.SmartLan.ServerNTP = "";
		_ram.SmartLan.TimeNTP = "";
	    }
	}

	/// <summary>
	/// Resets every DynDNS field of _ram.SmartLan: type to 0 and the strings to empty.
	/// </summary>
	private void PulisciInfoDynDns()
	{
	    _ram.SmartLan.DynDNSType = 0;
	    _ram.SmartLan.DynDNSDomainName = "";
	    _ram.SmartLan.DynDNSUsername = "";
	    _ram.SmartLan.DynDNSPassword = "";
	    _ram.SmartLan.DynDNSRefresh = "";
	}

    }
}
