/*
 * Wraps one registry key, a base hive plus a subkey path, and reads, writes, counts and deletes
 * its values. Every instance method reads baseRegistryKey and subKey at call time and opens the
 * key afresh, so a caller can change SubKey between calls to move to another key. Values are
 * always written as strings and converted back on reading. Failures are caught inside each method
 * and turned into a fallback return value, with a message box only when ShowError is set. The
 * static WriteRegistry picks a subkey from personalSettings flags and saves one section of the
 * global settings through Write.
 */
using System;
using System.Net;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using Personal;
namespace myLib {
    /// <summary> Values stored in the Windows registry </summary>
    public class MyRegistry {
        /// <summary>
        /// These three properties are read by every method on each call, so set them before reading
        /// or writing; nothing is cached between calls.
        /// </summary>
        public bool ShowError { get { return showError; } set { showError = value; } }
		public string SubKey { get { return subKey; } set { subKey = value; } }
		public RegistryKey BaseRegistryKey { get { return baseRegistryKey; } set { baseRegistryKey = value; } }
		//Private Variables
		private bool showError = false;
		/// <summary>
		/// Default path under the base hive, built from the running application's product name.
		/// </summary>
		private string subKey = "SOFTWARE\\" + Application.ProductName;
		private RegistryKey baseRegistryKey = Registry.LocalMachine;

		/// <summary> Read a Integer value from registry (return yp given default if key does not exixt) </summary>
		/// <param name="KeyName">String: name of the Registry key</param>
		/// <param name="Default">Default value if key does not exixt</param>
		public int ReadInt32(string KeyName, object Default) {
			// OpenSubKey with no flag opens read-only, which is enough here and fails softly to
			// null when the path is missing.
			RegistryKey rk = baseRegistryKey;
			RegistryKey sk1 = rk.OpenSubKey(subKey);
			if(sk1 == null) {
				// This line is outside the try, so a Default that can't be converted throws to the
				// caller instead of being reported.
				return Convert.ToInt32(Default);
			} else {
				try {
					// Write stores numbers as strings, so a stored "42" converts back to 42; text
					// that isn't a number throws, and the catch below handles it.
					if(sk1.GetValue(KeyName) == null)
						return Convert.ToInt32(Default);
					else
						return Convert.ToInt32(sk1.GetValue(KeyName));
				} catch(Exception e) {
					ShowErrorMessage(e, "Reading registry " + KeyName);
					// On any error this returns 0, not Default.
					return 0;
				}
			}
        }

        /// <summary> Read a string from registry (return yp given default if key does not exixt)</summary>
        /// <param name="KeyName">String: name of the Registry key</param>
        /// <param name="Default">Default value if key does not exixt</param>
        public string Read(string KeyName, object Default) {
			// Same lookup as ReadInt32: a missing subkey gives Default, and a missing value does
			// too.
			RegistryKey rk = baseRegistryKey;
			RegistryKey sk1 = rk.OpenSubKey(subKey);

			// If the RegistrySubKey doesn't exist -> (null)
			if(sk1 == null) {
				return Convert.ToString(Default);
			} else {
				// The (string) cast inside the try means a value stored with a non-string kind,
				// such as a DWORD, throws InvalidCastException and ends in the catch.
				try {
					// If the RegistryKey doesn't exist...
					if((string)sk1.GetValue(KeyName) == null) {
						//... return given default value
						return Convert.ToString(Default);
					} else {
						// GetValue is called a second time here, so the value is fetched twice on
						// each successful read.
						return Convert.ToString(sk1.GetValue(KeyName));
					}
				} catch(Exception e) {
					ShowErrorMessage(e, "Reading registry " + KeyName);
					// Unlike the missing-key paths, an error returns null rather than Default.
					return null;
				}
			}
		}

		/// <summary> Write a Key value to registry </summary>
		/// <param name="KeyName">String: key name</param>
		/// <param name="Value">values to be set</param> 
		public bool Write(string KeyName, object Value) {
			try {
				RegistryKey rk = baseRegistryKey;
				// CreateSubKey opens the path writable and creates it if absent. Without write
				// access to the base hive it throws, and the method returns false.
				RegistryKey sk1 = rk.CreateSubKey(subKey);
				// Everything is stored as REG_SZ through ToString, so an int 5 becomes "5". A null
				// Value reaches SetValue as null, which throws ArgumentNullException and lands in
				// the catch.
				sk1.SetValue(KeyName, Value == null ? null : Value.ToString(), RegistryValueKind.String);
				return true;
			} catch(Exception e) {
				ShowErrorMessage(e, "Writing registry " + KeyName);
				return false;
			}
		}

		/// <summary> Delete a Key value from registry </summary>
		public bool DeleteKey(string KeyName) {
			try {
				RegistryKey rk = baseRegistryKey;
				// This deletes a single value, not a key. CreateSubKey here creates the subkey
				// when it is missing, so the null branch below is not what handles a missing path.
				RegistryKey sk1 = rk.CreateSubKey(subKey);
				// DeleteValue throws ArgumentException when the name doesn't exist, so deleting an
				// absent value returns false after any message.
				if(sk1 == null) return true;
				else sk1.DeleteValue(KeyName);
				return true;
			} catch(Exception e) {
				ShowErrorMessage(e, "Deleting SubKey " + subKey);
				return false;
			}
		}

		/// <summary> Delete the SubKey and any child from registry </summary>
		public bool DeleteSubKeyTree() {
			try {
				// start from root
				RegistryKey rk = baseRegistryKey;
				// The existence check makes deleting an absent tree a no-op that still returns
				// true. The deletion itself runs from the base key, removing subKey and all its
				// children.
				RegistryKey sk1 = rk.OpenSubKey(subKey);
				// of course there must be a key to delete
				if(sk1 != null) rk.DeleteSubKeyTree(subKey);
				return true;
			} catch(Exception e) {
				ShowErrorMessage(e, "Deleting SubKey " + subKey);
				return false;
			}
		}

		/// <summary> Count the subkeys of the SubKey </summary>
		public int SubKeyCount() {
			try {
				// start from root
				RegistryKey rk = baseRegistryKey;
				RegistryKey sk1 = rk.OpenSubKey(subKey);
				// Counts only direct child keys. It returns 0 both when the subkey is missing and
				// when an error occurs, so callers can't tell these apart.
				if(sk1 != null) return sk1.SubKeyCount;
				else return 0;
			} catch(Exception e) {
				ShowErrorMessage(e, "Retriving subkeys of " + subKey);
				return 0;
			}
		}

		/// <summary> Save variables of Registry </summary>
		public static void WriteRegistry(ref globaldef.globaldatatype DatiGlobali, string Section, int TipoCentrale) {
            // Uses a fresh instance with ShowError on, so every failed Write shows its own message
            // box and the remaining writes still run.
            personalSettings MyPers = new personalSettings();
            MyRegistry myRegistry = new MyRegistry();
            myRegistry.ShowError = true;
            // The first true flag in this chain chooses the subkey, and the final else covers the
            // case where none is set.
            if (MyPers.isLorvivo)
                myRegistry.SubKey = "SOFTWARE\\hesasoftware";
            else if (MyPers.isSIM)
                myRegistry.SubKey = "SOFTWARE\\simsoftware";
            else if (MyPers.isBriraRen)
                myRegistry.SubKey = "SOFTWARE\\allsystemsoftware";
            else if (MyPers.isNess)
                myRegistry.SubKey = "SOFTWARE\\nesssoftware";
            else if (MyPers.isBrirolix)
                myRegistry.SubKey = "SOFTWARE\\Ralvalix";
            else if (MyPers.isBrirolix2)
                myRegistry.SubKey = "SOFTWARE\\RalvalixRadio";
            else if (MyPers.isValrotra)
                myRegistry.SubKey = "SOFTWARE\\guardalsoftware";
            else
                myRegistry.SubKey = "SOFTWARE\\TalmenexSoftware";
            // The section name is matched case-insensitively. An unrecognized section writes
            // nothing and raises no error.
            switch (Section.ToLower())
            {
                case "misc":
                    myRegistry.Write("Lingua", DatiGlobali.LinguaCorrente);
                    myRegistry.Write("CnfPorteCloud", DatiGlobali.CnfPorteCloud);
                    break;
                case "printer":
                    myRegistry.Write("PrintImage", DatiGlobali.PrinterSettings.printimage);
                    myRegistry.Write("Intestazione_1", DatiGlobali.PrinterSettings.rigaint1);
                    myRegistry.Write("Intestazione_2", DatiGlobali.PrinterSettings.rigaint2);
                    myRegistry.Write("Intestazione_3", DatiGlobali.PrinterSettings.rigaint3);
                    myRegistry.Write("Intestazione_4", DatiGlobali.PrinterSettings.rigaint4);
                    break;
                case "communication":
                    // A negative TipoCentrale skips the section. A value past the end of
                    // CommSettings throws from the indexing below, and no catch here stops it.
                    if (TipoCentrale < 0)
                        break;
                    // Communication settings go to a per-type child key, whose root for some flags
                    // differs from the one chosen above. For example, with no flag set and
                    // TipoCentrale 2, the path is SOFTWARE\TalmenexSoftware\TALMENEX_2.
                    if (MyPers.isLorvivo)
                        myRegistry.SubKey = "SOFTWARE\\LorvivoSoftware\\LORVIVO_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isSIM)
                        myRegistry.SubKey = "SOFTWARE\\SimSoftware\\SIM_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isBriraRen)
                        myRegistry.SubKey = "SOFTWARE\\BriraRenSoftware\\BRIRAREN_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isNess)
                        myRegistry.SubKey = "SOFTWARE\\NessSoftware\\NESS_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isBrirolix)
                        myRegistry.SubKey = "SOFTWARE\\Ralvalix\\TALMENEX_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isBrirolix2)
                        myRegistry.SubKey = "SOFTWARE\\RalvalixRadio\\TALMENEX_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isValrotra)
                        myRegistry.SubKey = "SOFTWARE\\ValrotraSoftware\\VALROTRA_" + Convert.ToString(TipoCentrale);

                    else
                        myRegistry.SubKey = "SOFTWARE\\TalmenexSoftware\\TALMENEX_" + Convert.ToString(TipoCentrale);

                    myRegistry.Write("LocalPort", DatiGlobali.CommSettings[TipoCentrale].SerialeLocale.NumPorta);
                    myRegistry.Write("FrameLength", DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                    myRegistry.Write("Retry", DatiGlobali.CommSettings[TipoCentrale].MaxTent);
                    myRegistry.Write("TimeOut", DatiGlobali.CommSettings[TipoCentrale].TimeOut);
                    myRegistry.Write("CommuncationType", DatiGlobali.CommSettings[TipoCentrale].TipoComm);

                    myRegistry.Write("IPAddress", DatiGlobali.CommSettings[TipoCentrale].IPAddress);
                    myRegistry.Write("UsernameTCP", DatiGlobali.CommSettings[TipoCentrale].UserNameTCP);
                    // The password is passed through general.EncryptString and only that result is
                    // stored, not the field as it stands.
                    myRegistry.Write("PasswordTCP", general.EncryptString(DatiGlobali.CommSettings[TipoCentrale].PasswordTCP));
                    myRegistry.Write("SecureSI", DatiGlobali.CommSettings[TipoCentrale].SecureSI);
                    break;
                case "communication1":
                    if (TipoCentrale < 0)
                        break;
                    if (MyPers.isLorvivo)
                        myRegistry.SubKey = "SOFTWARE\\LorvivoSoftware\\LORVIVO_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isSIM)
                        myRegistry.SubKey = "SOFTWARE\\SimSoftware\\SIM_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isBriraRen)
                        myRegistry.SubKey = "SOFTWARE\\BriraRenSoftware\\BRIRAREN_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isNess)
                        myRegistry.SubKey = "SOFTWARE\\NessSoftware\\NESS_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isBrirolix)
                        myRegistry.SubKey = "SOFTWARE\\Ralvalix\\TALMENEX_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isBrirolix2)
                        myRegistry.SubKey = "SOFTWARE\\RalvalixRadio\\TALMENEX_" + Convert.ToString(TipoCentrale);
                    else if (MyPers.isValrotra)
                        myRegistry.SubKey = "SOFTWARE\\ValrotraSoftware\\VALROTRA_" + Convert.ToString(TipoCentrale);

                    else
                        myRegistry.SubKey = "SOFTWARE\\TalmenexSoftware\\TALMENEX_" + Convert.ToString(TipoCentrale);

                    myRegistry.Write("LocalPort", DatiGlobali.CommSettings[TipoCentrale].SerialeLocale.NumPorta);
                    myRegistry.Write("FrameLength", DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                    myRegistry.Write("Retry", DatiGlobali.CommSettings[TipoCentrale].MaxTent);
                    myRegistry.Write("TimeOut", DatiGlobali.CommSettings[TipoCentrale].TimeOut);

                    // This section always stores 0 as the communication type instead of the value
                    // from CommSettings; the other keys match the "communication" case.
                    myRegistry.Write("CommuncationType", 0);
                    myRegistry.Write("IPAddress", DatiGlobali.CommSettings[TipoCentrale].IPAddress);
                    myRegistry.Write("UsernameTCP", DatiGlobali.CommSettings[TipoCentrale].UserNameTCP);
                    myRegistry.Write("PasswordTCP", general.EncryptString(DatiGlobali.CommSettings[TipoCentrale].PasswordTCP));
                    myRegistry.Write("SecureSI", DatiGlobali.CommSettings[TipoCentrale].SecureSI);
                    break;
                case "internet":
                    myRegistry.Write("url", DatiGlobali.inetSettings.url);
                    myRegistry.Write("aggiorna", DatiGlobali.inetSettings.aggiorna);
                    myRegistry.Write("tempo", DatiGlobali.inetSettings.tempo);
                    break;

                case "reginim":
                    // ToOADate gives days as a double, and the long cast drops the fraction, so a
                    // time of day is lost: 45000.75 is stored as 45000.
                    long value = (long)DatiGlobali.RegTalmenex.ToOADate();

                    // The low 32 bits go to RegTalmenex1 and the high 32 bits to RegTalmenex2
                    // (sizeof(int) * 8 = 32). For 45000 the pair is 45000 and 0, and a reader must
                    // rebuild the value as (val2 << 32) | (uint)val1.
                    int val1 = (int)value;
                    int val2 = (int)(value >> sizeof(int) * 8);
                    myRegistry.Write("RegTalmenex1", val1);
                    myRegistry.Write("RegTalmenex2", val2);
                    break;
            }
        }

        /// <summary> Count the values of the SubKey </summary>
        public int ValueCount() {
			try {
				// start from root
				RegistryKey rk = baseRegistryKey;
				RegistryKey sk1 = rk.OpenSubKey(subKey);
				// Counts values directly in the subkey, not in its children; a missing subkey or
				// an error gives 0.
				if(sk1 != null) return sk1.ValueCount;
				else return 0;
			} catch(Exception e) {
				ShowErrorMessage(e, "Retriving keys of " + subKey);
				return 0;
			}
		}

        private void ShowErrorMessage(Exception e, string Title) {
			// When showError is false, errors are silent and callers see only the fallback return
			// value.
			if(showError) MessageBox.Show(e.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
}
