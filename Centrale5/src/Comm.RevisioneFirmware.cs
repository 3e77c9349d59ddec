/*
 * Reads the panel's firmware revision record over the serial port, checks it against this
 * program's build and expected release, picks the RAM map layout for that firmware range, and then
 * checks the panel model and the installer PIN. The four LeggiRevisioneFirmware variants share
 * this sequence and differ in whether they rename the active tab, consult the installer-enable
 * bit, skip work when already connected, and call VerificaStatoCentrale. Every step is a read_d_d
 * call that returns 0 on success, and the first non-zero result or failed check ends the method
 * with false. The remaining methods read the user_options byte, per-code attribute records and the
 * PIN table from the panel's memory map in mappaRam.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using FirebirdSql.Data.FirebirdClient;

using Centrale5.Properties;

using globaldef;
using myLib;
using Personal;
using DbManager;

namespace Centrale5
{
	partial class Comm
	{
		/// <summary>
		/// Returns true only when every check passes. On success it has also set up mappaRam for
		/// the firmware range, written the padded version into _ram.firmware, renamed ActiveTab's
		/// selected tab and, when no link is open, loaded the panel language. A false return can
		/// come with a message box, a MessaggioErrore call, or neither, as from the catch block.
		/// </summary>
		public Boolean LeggiRevisioneFirmware(String releaseattuale, ref globaldatatype.DatiAnagrafici cliente, String pinInstallatore, ref UltraTabControl ActiveTab)
		{
			personalSettings _setting = new personalSettings();
			// The buffer holds exactly the revision structure, and the whole structure is read in
			// one call starting at mappaRam.k_revision.
			byte[] tmpev = new byte[mappaRam.MAX_STRUCT_REVISION];
			byte[] mypin = new byte[6];
			String rev = "", pintmpeeprom = "", pinsottopasseggio = "";
			byte mytipo = 255, result, enableinst;
			Boolean retval = true;

			// Without an open port, no read is attempted.
			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;

			try
			{
				// A non-zero result is passed to MessaggioErrore as the error detail in the final
				// else branch.
				result = read_d_d(ref tmpev, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);

				if (result == 0)
				{
					byteToStr(tmpev, (byte)mappaRam.MAX_STRUCT_REVISION, ref rev);
					// Only the first four characters pass through DecodificaVersioneFW. The rest
					// of the record from index 5 onward is kept as is, so the model code stays at
					// indexes 5 to 9 and the build flag at index 11 of rev.
					rev = myLib.general.DecodificaVersioneFW(_setting, rev.Substring(0, 4)) + " " + rev.Substring(5);

					// A fixed "." separator makes Double.Parse read "2.10" as 2.1 whatever the
					// machine's culture is.
					System.Globalization.NumberFormatInfo _myformat = new System.Globalization.NumberFormatInfo();
					_myformat.NumberDecimalSeparator = ".";

					// An "S" panel is accepted only by the ISVALROTRASOFTWARE build, and any other
					// panel only by the other builds. A mismatch in either direction is rejected
					// with the same message.
					if (rev.Substring(11, 1) == "S")
					{
						if (!general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}
					else
					{
						if (general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}

					// For example, a revision starting "2.10" gives firmwarerev 2.1. Text that is
					// not a number throws, and the catch below turns that into false.
					double firmwarerev = Double.Parse(rev.Substring(0, 4), _myformat);

					// A one-character release such as "5" becomes "5." and then "5.0", so that the
					// Substring(0, 3) below cannot throw on it.
					if (releaseattuale.Length == 1)
					{
						releaseattuale += ".";
						releaseattuale = releaseattuale.PadRight(3, '0');
					}

					// Only the first three characters are compared. "5.03" therefore matches the
					// release "5.0", but "5.13" does not.
					if (rev.Substring(0, 3) != releaseattuale.Substring(0, 3))
					{
						MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
						return false;
					}

					// Each range is tested on its own rather than as an else-if chain, in
					// ascending order. The chosen layout is built from the model in the _cliente
					// member, not from the cliente parameter.
					if (firmwarerev >= Double.Parse(REV_10, _myformat) && firmwarerev <= Double.Parse(REV_109, _myformat))
					{
						mappaRam.InizializzaRam_1_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_20, _myformat) && firmwarerev <= Double.Parse(REV_209, _myformat))
					{
						mappaRam.InizializzaRam_2_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_21, _myformat) && firmwarerev <= Double.Parse(REV_219, _myformat))
					{
						mappaRam.InizializzaRam_2_10(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_30, _myformat) && firmwarerev <= Double.Parse(REV_309, _myformat))
					{
						mappaRam.InizializzaRam_3_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_40, _myformat) && firmwarerev <= Double.Parse(REV_409, _myformat))
					{
						mappaRam.InizializzaRam_4_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_50, _myformat) && firmwarerev <= Double.Parse(REV_509, _myformat))
					{
						mappaRam.InizializzaRam_5_00(_cliente.Modello);
					}

					// Convert.ToString uses the current culture, so a comma separator is turned
					// back into "." here. For example, 2.1 gives "2,1" or "2.1", and either ends
					// as "2.1".
					_ram.firmware = Convert.ToString(firmwarerev).Replace(',', '.');

					// A whole number such as 3 prints as "3", and this block turns it into "3."
					// and then "3.00".
					if (_ram.firmware.Length == 1)
					{
						_ram.firmware = _ram.firmware + ".";
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}
					// One decimal digit, as in "2.1", is padded to "2.10". Two digits, as in
					// "2.15", are already four characters long and stay as they are.
					if (_ram.firmware.Length == 3)
					{
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}

					// The tab title is the panel type name, the model name and the encoded
					// version, plus " - " and the customer name when that name is not empty.
					if (cliente.Nome == "")
						ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_setting, _ram.firmware, cliente.TipoCentrale);
					else
						ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_setting, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome;

					// Characters 5 to 9 of rev hold the model code. An unrecognised code leaves
					// mytipo at 255, so the comparison below fails for any cliente.Modello other
					// than 255.
					if (rev.Substring(5, 5) == "00515")
						mytipo = (byte)VERS.Modello515;
					if (rev.Substring(5, 5) == "01050")
						mytipo = (byte)VERS.Modello1050;

					if (rev.Substring(5, 5) == "10100")
						mytipo = (byte)VERS.Modello10100;

					if (rev.Substring(5, 5) == "00505")
						mytipo = (byte)VERS.Modello505;

					// A panel reporting a different model from the one stored for the customer is
					// refused, with detail 4.
					if (cliente.Modello != mytipo)
					{
						MessaggioErrore("{0x0044}", 4, 0);
						retval = false;
						return false;
					}

					// The port is checked again before the PIN and options reads that follow.
					if (PortaSeriale == PORTA_SERIALE_NULLA)
						return false;

					retval = true;
					// Firmware in the listed 1.0 to 4.0 families skips the installer-enable check.
					// Any other family needs bit 4 of user_options. The non-short-circuit & runs
					// all five Substring calls, so a _cliente.Firmware shorter than three
					// characters throws and the method returns false.
					if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1" & _cliente.Firmware.Substring(0, 3) != "3.0" & _cliente.Firmware.Substring(0, 3) != "4.0")
						retval = IsEnableInstallatore();

					if (retval)
					{
						// Without an open connection, the installer PIN stored on the panel must
						// match before the panel state is checked and its language is loaded.
						if (!IsConnected())
						{
							// The installer PIN sits in the six bytes just after the
							// MAX_NUM_CODICI user PIN slots that LeggiPinCodici reads from
							// eep_pin_codici.
							result = read_d_d(ref mypin, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 255, 0, PortaSeriale);

							if (result == 0)
							{
								// A byte of 255 marks an unused digit and is skipped. Each other
								// byte is added as decimal text, so the bytes 1, 2, 3, 4, 255, 255
								// give "1234".
								for (byte j = 0; j < 6; j++)
									if (mypin[j] != 255) pintmpeeprom += mypin[j].ToString();

								// The comparison is an exact string match. If all six bytes are
								// 255, only an empty pinInstallatore passes.
								if (pinInstallatore != pintmpeeprom)
								{
									MessaggioErrore("{0x0045}", 5, 0);
									retval = false;
									return false;
								}

								// Language loading runs only after VerificaStatoCentrale accepts
								// the panel state.
								if (!VerificaStatoCentrale())
									return false;

								CaricaLinguaCentrale();
							}
							else
							{
								MessaggioErrore("{0x0046}", result, 0);
								retval = false;
								return false;
							}
							retval = true;
						}
						else
						{
							// With a connection already open, the PIN is not checked again and the
							// language is not reloaded. Only the panel state is verified.
							if (!VerificaStatoCentrale())
								return false;

							retval = true;
						}
					}
					else
					{
						// Detail 7 reports that the installer-enable bit was clear.
						MessaggioErrore("{0x0046}", 7, 0);
						retval = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0047}", result, 0);
					retval = false;
					return false;
				}
			}
			catch
			{
				// Any exception in the reads or the string handling, such as a Substring past the
				// end of a short record, is turned into a false return with no message.
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Runs the same sequence as the overload that takes a tab, but does not change any tab
		/// title.
		/// </summary>
		public Boolean LeggiRevisioneFirmware(String releaseattuale, ref globaldatatype.DatiAnagrafici cliente, String pinInstallatore)
		{
			personalSettings _setting = new personalSettings();
			byte[] tmpev = new byte[mappaRam.MAX_STRUCT_REVISION];
			byte[] mypin = new byte[6];
			String rev = "", pintmpeeprom = "", pinsottopasseggio = "";
			byte mytipo = 255, result, enableinst;
			Boolean retval = true;

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;

			try
			{
				result = read_d_d(ref tmpev, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);

				if (result == 0)
				{
					byteToStr(tmpev, (byte)mappaRam.MAX_STRUCT_REVISION, ref rev);
					rev = myLib.general.DecodificaVersioneFW(_setting, rev.Substring(0, 4)) + " " + rev.Substring(5);

					System.Globalization.NumberFormatInfo _myformat = new System.Globalization.NumberFormatInfo();
					_myformat.NumberDecimalSeparator = ".";

					if (rev.Substring(11, 1) == "S")
					{
						if (!general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}
					else
					{
						if (general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}

					double firmwarerev = Double.Parse(rev.Substring(0, 4), _myformat);

					// As in the first overload, a one-character release is widened to three
					// characters before it is compared.
					if (releaseattuale.Length == 1)
					{
						releaseattuale += ".";
						releaseattuale = releaseattuale.PadRight(3, '0');
					}

					if (rev.Substring(0, 3) != releaseattuale.Substring(0, 3))
					{
						MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
						return false;
					}

					if (firmwarerev >= Double.Parse(REV_10, _myformat) && firmwarerev <= Double.Parse(REV_109, _myformat))
					{
						mappaRam.InizializzaRam_1_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_20, _myformat) && firmwarerev <= Double.Parse(REV_209, _myformat))
					{
						mappaRam.InizializzaRam_2_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_21, _myformat) && firmwarerev <= Double.Parse(REV_219, _myformat))
					{
						mappaRam.InizializzaRam_2_10(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_30, _myformat) && firmwarerev <= Double.Parse(REV_309, _myformat))
					{
						mappaRam.InizializzaRam_3_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_40, _myformat) && firmwarerev <= Double.Parse(REV_409, _myformat))
					{
						mappaRam.InizializzaRam_4_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_50, _myformat) && firmwarerev <= Double.Parse(REV_509, _myformat))
					{
						mappaRam.InizializzaRam_5_00(_cliente.Modello);
					}

					_ram.firmware = Convert.ToString(firmwarerev).Replace(',', '.');

					if (_ram.firmware.Length == 1)
					{
						_ram.firmware = _ram.firmware + ".";
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}
					if (_ram.firmware.Length == 3)
					{
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}

					if (rev.Substring(5, 5) == "00515")
						mytipo = (byte)VERS.Modello515;
					if (rev.Substring(5, 5) == "01050")
						mytipo = (byte)VERS.Modello1050;

					if (rev.Substring(5, 5) == "10100")
						mytipo = (byte)VERS.Modello10100;

					if (rev.Substring(5, 5) == "00505")
						mytipo = (byte)VERS.Modello505;

					if (cliente.Modello != mytipo)
					{
						MessaggioErrore("{0x0044}", 4, 0);
						retval = false;
						return false;
					}

					if (PortaSeriale == PORTA_SERIALE_NULLA)
						return false;

					retval = true;
					// The installer-enable rule is the same: only firmware families outside 1.0,
					// 2.0, 2.1, 3.0 and 4.0 need bit 4 of user_options.
					if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1" & _cliente.Firmware.Substring(0, 3) != "3.0" & _cliente.Firmware.Substring(0, 3) != "4.0")
						retval = IsEnableInstallatore();

					if (retval)
					{
						if (!IsConnected())
						{
							result = read_d_d(ref mypin, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 255, 0, PortaSeriale);

							if (result == 0)
							{
								for (byte j = 0; j < 6; j++)
									if (mypin[j] != 255) pintmpeeprom += mypin[j].ToString();

								if (pinInstallatore != pintmpeeprom)
								{
									MessaggioErrore("{0x0045}", 5, 0);
									retval = false;
									return false;
								}

								if (!VerificaStatoCentrale())
									return false;

								CaricaLinguaCentrale();
							}
							else
							{
								MessaggioErrore("{0x0046}", result, 0);
								retval = false;
								return false;
							}
							retval = true;
						}
						else
						{
							if (!VerificaStatoCentrale())
								return false;

							retval = true;
						}
					}
					else
					{
						MessaggioErrore("{0x0046}", 7, 0);
						retval = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0047}", result, 0);
					retval = false;
					return false;
				}
			}
			catch
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Differs from LeggiRevisioneFirmware in that it never consults IsConnected or the
		/// installer-enable bit, never calls VerificaStatoCentrale, and always checks the installer
		/// PIN before loading the language. Its errors use their own message codes.
		/// </summary>
		public Boolean LeggiRevisioneFirmwareNoMsgCtrl(String releaseattuale, ref globaldatatype.DatiAnagrafici cliente, String pinInstallatore)
		{
			personalSettings _setting = new personalSettings();
			byte[] tmpev = new byte[mappaRam.MAX_STRUCT_REVISION];
			byte[] mypin = new byte[6];
			String rev = "", pintmpeeprom = "", pinsottopasseggio = "";
			byte mytipo = 255, result, enableinst;
			Boolean retval = true;

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;

			try
			{
				result = read_d_d(ref tmpev, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);

				if (result == 0)
				{
					byteToStr(tmpev, (byte)mappaRam.MAX_STRUCT_REVISION, ref rev);
					rev = myLib.general.DecodificaVersioneFW(_setting, rev.Substring(0, 4)) + " " + rev.Substring(5);

					System.Globalization.NumberFormatInfo _myformat = new System.Globalization.NumberFormatInfo();
					_myformat.NumberDecimalSeparator = ".";

					if (rev.Substring(11, 1) == "S")
					{
						if (!general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}
					else
					{
						if (general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}

					double firmwarerev = Double.Parse(rev.Substring(0, 4), _myformat);

					// releaseattuale is not padded here, so it must have at least three
					// characters. A shorter value throws, and the catch returns false.
					if (rev.Substring(0, 3) != releaseattuale.Substring(0, 3))
					{
						MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
						return false;
					}

					if (firmwarerev >= Double.Parse(REV_10, _myformat) && firmwarerev <= Double.Parse(REV_109, _myformat))
					{
						mappaRam.InizializzaRam_1_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_20, _myformat) && firmwarerev <= Double.Parse(REV_209, _myformat))
					{
						mappaRam.InizializzaRam_2_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_21, _myformat) && firmwarerev <= Double.Parse(REV_219, _myformat))
					{
						mappaRam.InizializzaRam_2_10(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_30, _myformat) && firmwarerev <= Double.Parse(REV_309, _myformat))
					{
						mappaRam.InizializzaRam_3_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_40, _myformat) && firmwarerev <= Double.Parse(REV_409, _myformat))
					{
						mappaRam.InizializzaRam_4_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_50, _myformat) && firmwarerev <= Double.Parse(REV_509, _myformat))
					{
						mappaRam.InizializzaRam_5_00(_cliente.Modello);
					}

					_ram.firmware = Convert.ToString(firmwarerev).Replace(',', '.');

					if (_ram.firmware.Length == 1)
					{
						_ram.firmware = _ram.firmware + ".";
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}
					if (_ram.firmware.Length == 3)
					{
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}

					if (rev.Substring(5, 5) == "00515")
						mytipo = (byte)VERS.Modello515;
					if (rev.Substring(5, 5) == "01050")
						mytipo = (byte)VERS.Modello1050;

					if (rev.Substring(5, 5) == "10100")
						mytipo = (byte)VERS.Modello10100;

					if (rev.Substring(5, 5) == "00505")
						mytipo = (byte)VERS.Modello505;

					if (cliente.Modello != mytipo)
					{
						MessaggioErrore("{0x0048}", 4, 0);
						retval = false;
						return false;
					}

					if (PortaSeriale == PORTA_SERIALE_NULLA)
						return false;

					// The PIN is read and compared on every call, even when a connection is
					// already open.
					result = read_d_d(ref mypin, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 255, 0, PortaSeriale);
					if (result == 0)
					{
						for (byte j = 0; j < 6; j++)
							if (mypin[j] != 255) pintmpeeprom += mypin[j].ToString();

						if (pinInstallatore != pintmpeeprom)
						{
							MessaggioErrore("{0x0049}", 5, 0);
							retval = false;
							return false;
						}

						// The language is loaded directly after the PIN matches, without the panel
						// state check done by LeggiRevisioneFirmware.
						CaricaLinguaCentrale();
						retval = true;
					}
					else
					{
						MessaggioErrore("{0x0050}", result, 0);
						retval = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0051}", result, 0);
					retval = false;
					return false;
				}
			}
			catch
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Returns true at once when a connection is already open, with no read at all. Otherwise
		/// it follows the same steps as LeggiRevisioneFirmwareNoMsgCtrl, except that a revision
		/// which cannot be parsed counts as 0.
		/// </summary>
		public Boolean LeggiRevisioneFirmwareNoMsg(String releaseattuale, ref globaldatatype.DatiAnagrafici cliente, String pinInstallatore)
		{
			personalSettings _setting = new personalSettings();
			byte[] tmpev = new byte[mappaRam.MAX_STRUCT_REVISION];
			byte[] mypin = new byte[6];
			String rev = "", pintmpeeprom = "", pinsottopasseggio = "";
			byte mytipo = 255, result, enableinst;
			Boolean retval = true;

			try
			{
				// The connection test comes before the port test, so an open connection reports
				// success even when PortaSeriale is PORTA_SERIALE_NULLA.
				if (IsConnected())
					return true;

				if (PortaSeriale == PORTA_SERIALE_NULLA)
					return false;

				result = read_d_d(ref tmpev, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);

				if (result == 0)
				{
					byteToStr(tmpev, (byte)mappaRam.MAX_STRUCT_REVISION, ref rev);
					rev = myLib.general.DecodificaVersioneFW(_setting, rev.Substring(0, 4)) + " " + rev.Substring(5);

					System.Globalization.NumberFormatInfo _myformat = new System.Globalization.NumberFormatInfo();
					_myformat.NumberDecimalSeparator = ".";

					if (rev.Substring(11, 1) == "S")
					{
						if (!general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}
					else
					{
						if (general.ISVALROTRASOFTWARE)
						{
							MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
							return false;
						}
					}

					double firmwarerev = 0;
					// A version field that is not numeric gives 0 instead of ending the call. The
					// release comparison below still applies, so the method can go on only if the
					// text matches releaseattuale.
					try
					{
						firmwarerev = Double.Parse(rev.Substring(0, 4), _myformat);
					}
					catch
					{
						firmwarerev = 0;
					}

					if (rev.Substring(0, 3) != releaseattuale.Substring(0, 3))
					{
						MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + myLib.general.CodificaVersioneFW(_setting, rev.Substring(0, 4), cliente.TipoCentrale) + " " + rev.Substring(5));
						return false;
					}

					if (firmwarerev >= Double.Parse(REV_10, _myformat) && firmwarerev <= Double.Parse(REV_109, _myformat))
					{
						mappaRam.InizializzaRam_1_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_20, _myformat) && firmwarerev <= Double.Parse(REV_209, _myformat))
					{
						mappaRam.InizializzaRam_2_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_21, _myformat) && firmwarerev <= Double.Parse(REV_219, _myformat))
					{
						mappaRam.InizializzaRam_2_10(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_30, _myformat) && firmwarerev <= Double.Parse(REV_309, _myformat))
					{
						mappaRam.InizializzaRam_3_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_40, _myformat) && firmwarerev <= Double.Parse(REV_409, _myformat))
					{
						mappaRam.InizializzaRam_4_00(_cliente.Modello);
					}

					if (firmwarerev >= Double.Parse(REV_50, _myformat) && firmwarerev <= Double.Parse(REV_509, _myformat))
					{
						mappaRam.InizializzaRam_5_00(_cliente.Modello);
					}

					// This variant does not write firmwarerev into _ram.firmware. It only pads
					// whatever value that field already holds, for example "4" becoming "4.00".
					if (_ram.firmware.Length == 1)
					{
						_ram.firmware = _ram.firmware + ".";
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}
					if (_ram.firmware.Length == 3)
					{
						_ram.firmware = _ram.firmware.PadRight(4, '0');
					}

					if (rev.Substring(5, 5) == "00515")
						mytipo = (byte)VERS.Modello515;
					if (rev.Substring(5, 5) == "01050")
						mytipo = (byte)VERS.Modello1050;

					if (rev.Substring(5, 5) == "10100")
						mytipo = (byte)VERS.Modello10100;

					if (rev.Substring(5, 5) == "00505")
						mytipo = (byte)VERS.Modello505;

					if (cliente.Modello != mytipo)
					{
						MessaggioErrore("{0x0052}", 4, 0);
						retval = false;
						return false;
					}

					// The installer PIN is checked as in the other variants, but no panel state
					// check follows it.
					result = read_d_d(ref mypin, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 255, 0, PortaSeriale);

					if (result == 0)
					{
						for (byte j = 0; j < 6; j++)
							if (mypin[j] != 255) pintmpeeprom += mypin[j].ToString();

						if (pinInstallatore != pintmpeeprom)
						{
							MessaggioErrore("{0x0053}", 5, 0);
							retval = false;
							return false;
						}
						CaricaLinguaCentrale();
					}
					else
					{
						MessaggioErrore("{0x0054}", result, 0);
						retval = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0055}", result, 0);
					retval = false;
					return false;
				}
			}
			catch
			{
				// The inner catch around Double.Parse has already handled a bad version, so this
				// catch covers read, Substring and other failures.
				retval = false;
				return false;
			}
			return retval;
		}

		/// <summary>
		/// Returns true without any read when TipoComm is 0 and server_status_sl_gprs() does not
		/// return 3. In every other case the answer is bit 2 of the user_options byte, and a failed
		/// read counts as disabled.
		/// </summary>
		public Boolean IsEnableTeleassistenza()
		{
			Boolean enabletele = false;

			// server_status_sl_gprs() is called only when TipoComm is 0, because ||
			// short-circuits.
			if (_DatiSeriale.TipoComm != 0 || server_status_sl_gprs() == 3)
			{
				byte result = (byte)0;
				byte[] tmpev = new byte[1];

				result = read_d_d(ref tmpev, 1, mappaRam.user_options, 1, 0, 0, PortaSeriale);

				if (result == 0)
				{
					enabletele = myLib.general.IsBitSet(tmpev[0], 2);
				}
				else
					enabletele = false;
			}
			else
				enabletele = true;
			return enabletele;
		}

		/// <summary>
		/// Reads the single user_options byte and reports bit 4. A failed read gives false, with no
		/// message and no port check.
		/// </summary>
		public Boolean IsEnableInstallatore()
		{
			Boolean enableinst = false;
			byte result = (byte)0;
			byte[] tmpev = new byte[1];

			result = read_d_d(ref tmpev, 1, mappaRam.user_options, 1, 0, 0, PortaSeriale);

			if (result == 0)
			{
				enableinst = myLib.general.IsBitSet(tmpev[0], 4);
			}
			else
				enableinst = false;
			return enableinst;
		}

		/// <summary>
		/// Returns true when Codice1's record could be read, not when access is granted. The
		/// answers come back in the two ref flags. A non-primary Codice1 always yields
		/// EsistonoAreeComuni false. A primary code without the area filter bit yields true. With
		/// the filter bit set, the two codes' area masks must overlap.
		/// </summary>
		public Boolean VerificaAttributiCodici(byte Codice1,byte Codice2,ref Boolean IsCodicePrimario,ref Boolean EsistonoAreeComuni)
		{
			byte[] tmpev = new byte[general.MAX_NUM_DATI_CODICI];
			byte[] tmpev2 = new byte[2];
			UInt16 areecod1 = 0;
			UInt16 areecod2 = 0;
			byte attributi = 0;
			int k = 0;
			Boolean filtrarel = false;
			byte result = (byte)0;

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;

			// Each code owns a record of MAX_NUM_DATI_CODICI bytes. For example, code 3 starts at
			// eep_prg_codici + 3 * MAX_NUM_DATI_CODICI.
			result = read_d_d(ref tmpev, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * Codice1, general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale);

			if (result == 0)
			{
				k = 0;
				// The first two bytes form a little-endian area mask. For example, tmpev[0] = 0x05
				// and tmpev[1] = 0x01 give 0x0105.
				areecod1 = (UInt16)(tmpev[0] + (tmpev[1] << 8));

				// The attribute byte follows the four leading bytes and the two-byte entries for
				// every function key and generic key.
				k = 4 + 2 * general.MAX_TASTI_FUNZIONE + 2 * general.MAX_TASTI_GENERICI;

				attributi = tmpev[k];
				IsCodicePrimario = myLib.general.IsBitSet(attributi,general.CODICI_OPZ_UTENTE_PRIMARIO);
				if (IsCodicePrimario)
				{
					filtrarel = myLib.general.IsBitSet(attributi,general.CODICI_OPZ_FILTRO_CON_AREE);
					if (filtrarel)
					{
                        // Only the first two bytes, the area mask, of Codice2's record are read.
                        // The method returns true whenever the first read succeeded.
                        result = read_d_d(ref tmpev2, 2, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * Codice2, 2, 255, 0, PortaSeriale);
						areecod2 = (UInt16)(tmpev2[0] + (tmpev2[1] << 8));
						// For example, 0x0105 & 0x0004 is non-zero, so the codes share an area.
						// 0x0105 & 0x0002 is zero, so they do not.
						EsistonoAreeComuni = (areecod1 & areecod2) != 0;
					}
					else
					{
						EsistonoAreeComuni = true;
					}
				}
				else
				{
					EsistonoAreeComuni = false;
				}
                return true;
			}
            else
			{
				IsCodicePrimario = false;
				EsistonoAreeComuni = false;

				MessaggioErrore("{0x0056}", result, 0);
                return false;
			}
		}


		/// <summary>
		/// Same as VerificaAttributiCodici, except that primary status comes from comparing
		/// user-type bytes rather than from the primary attribute bit. The caller supplies
		/// Codice2's type, so only Codice1's record and Codice2's area mask are read.
		/// </summary>
		public Boolean VerificaAttributiCodici_51(byte Codice1, byte Codice2, byte tipo_cod_utente_Codice2, ref Boolean IsCodicePrimario, ref Boolean EsistonoAreeComuni)
		{
			byte[] tmpev = new byte[general.MAX_NUM_DATI_CODICI];
			byte[] tmpev2 = new byte[2];
			byte tipo_cod_utente_Codice1;
			UInt16 areecod1 = 0;
			UInt16 areecod2 = 0;
			byte attributi = 0;
			int k = 0;
			Boolean filtrarel = false;
			byte result = (byte)0;

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;

			result = read_d_d(ref tmpev, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * Codice1, general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale);

			if (result == 0)
			{
				k = 0;
				areecod1 = (UInt16)(tmpev[0] + (tmpev[1] << 8));

				k = 4 + 2 * general.MAX_TASTI_FUNZIONE + 2 * general.MAX_TASTI_GENERICI;

				attributi = tmpev[k];
				// The type byte lies 2 + MAX_NUM_MASK_USCITE bytes past the attribute byte.
				k = k + 2 + general.MAX_NUM_MASK_USCITE;
				tipo_cod_utente_Codice1 = tmpev[k];

				// Equal types pass. Codice1 type 2 against Codice2 type 1 is primary, 1 against 1
				// is also primary, and a Codice1 type of 0 never is.
				IsCodicePrimario = (tipo_cod_utente_Codice1 >= tipo_cod_utente_Codice2) && (tipo_cod_utente_Codice1 != 0);
				if (IsCodicePrimario)
				{
					filtrarel = myLib.general.IsBitSet(attributi, general.CODICI_OPZ_FILTRO_CON_AREE);
					if (filtrarel)
					{
						result = read_d_d(ref tmpev2, 2, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * Codice2, 2, 255, 0, PortaSeriale);
						areecod2 = (UInt16)(tmpev2[0] + (tmpev2[1] << 8));
						EsistonoAreeComuni = (areecod1 & areecod2) != 0;
					}
					else
					{
						EsistonoAreeComuni = true;
					}
				}
				else
				{
					EsistonoAreeComuni = false;
				}
				return true;
			}
			else
			{
				IsCodicePrimario = false;
				EsistonoAreeComuni = false;

				MessaggioErrore("{0x0056}", result, 0);
				return false;
			}
		}

		/// <summary>
		/// Reads the whole record of one code and reports its primary-user attribute bit, at the
		/// same offset that VerificaAttributiCodici uses.
		/// </summary>
		public Boolean IsUtentePrimario(byte Codice)
		{
			byte[] tmpev = new byte[general.MAX_NUM_DATI_CODICI];
			byte attributi = 0;
			int k = 0;
			byte result = (byte)0;

			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;

			result = read_d_d(ref tmpev, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * Codice, general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale);

			if (result == 0)
			{
				k = 4 + 2 * general.MAX_TASTI_FUNZIONE + 2 * general.MAX_TASTI_GENERICI;

				attributi = tmpev[k];

				return (myLib.general.IsBitSet(attributi, general.CODICI_OPZ_UTENTE_PRIMARIO));
			}
			else
			{
				// A failed read shows an error and returns false, the same value a non-primary
				// code gives.
				MessaggioErrore("{0x0057}", result, 0);
				return false;
			}
		}

		/// <summary>
		/// Fills _ram.Codici[j].pin for every code from one block read of the PIN table. The _ram
		/// parameter hides the class member of the same name that the firmware methods use, so the
		/// PINs go into the caller's structure.
		/// </summary>
		public Boolean LeggiPinCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			byte[] tmpev = new byte[6 * general.MAX_NUM_CODICI];
			String pin = "";
			byte result = (byte)0;
			if (PortaSeriale == PORTA_SERIALE_NULLA)
				return false;

			// The bar runs from 0 to MAX_NUM_CODICI, one step for each code converted after the
			// read.
			pb1.Maximum = (int)general.MAX_NUM_CODICI;
			pb1.Minimum = 0;
			pb1.Value = 0;
			pb1.Visible = true;

			// All MAX_NUM_CODICI six-byte PIN slots are fetched in one call starting at
			// eep_pin_codici.
			result = read_d_d(ref tmpev, 6 * general.MAX_NUM_CODICI, mappaRam.eep_pin_codici, 6 * general.MAX_NUM_CODICI, 255, 0, PortaSeriale);

			if (result == 0)
			{
				// When bit 6 of the second byte of the first slot is set, the method shows string
				// 9396 and stops without filling any PIN.
				if (myLib.general.IsBitSet(tmpev[1], 6))
				{
					MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali));
					return false;
				}

				// Code j uses bytes 6*j to 6*j+5. Bytes of 0xFF are skipped, so for code 1 the
				// bytes 7, 0, 0xFF, 0xFF, 0xFF, 0xFF become the PIN "70".
				for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
				{
					pb1.Value++;
					pin = "";
					for (byte k = 0; k < 6; k++)
					{
						if (tmpev[6 * j + k] != (byte)0xFF)
						{
							pin = pin + tmpev[6 * j + k].ToString();
						}
					}
					// A slot where every byte is 0xFF gets an empty PIN string.
					_ram.Codici[j].pin = pin;
				}
				pb1.Visible = false;

				return true;
			}
			else
			{
				MessaggioErrore("{0x0058}", result, 0);
				pb1.Visible = false;
				return false;
			}
		}
	}

}
