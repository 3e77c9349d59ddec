using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;

namespace myLib
{
    /// <summary>
    /// Helpers shared by every part: bits of the panel memory, conversions of database cells,
    /// panel time stamps, firmware labels, the CLIENTI table and the database connection.
    /// Every member is static; the class is left open so that each panel's own general class
    /// can derive from it and reach these members by its own name.
    /// </summary>
    public class general
    {
        /// <summary>Branding flag set by FormMain from personalSettings.intMess.</summary>
        public static bool ISGUARDALSOFTWARE;

        #region Bit

        public static bool IsBitSet(byte valore, int bit)
        {
            return ((valore >> bit) & 1) == 1;
        }

        public static bool IsBitSet16(ushort valore, int bit)
        {
            return ((valore >> bit) & 1) == 1;
        }

        public static bool IsBitSet32(uint valore, int bit)
        {
            return ((valore >> bit) & 1) == 1;
        }

        public static bool IsBitSet64(ulong valore, int bit)
        {
            return ((valore >> bit) & 1) == 1;
        }

        public static byte SetBit(byte valore, int bit, bool value)
        {
            if (value) return (byte)(valore | (1 << bit));
            return (byte)(valore & ~(1 << bit));
        }

        public static ushort SetBit16(ushort valore, int bit, bool stato)
        {
            if (stato) return (ushort)(valore | (1 << bit));
            return (ushort)(valore & ~(1 << bit));
        }

        public static uint SetBit32(uint valore, int bit, bool stato)
        {
            if (stato) return valore | (1u << bit);
            return valore & ~(1u << bit);
        }

        public static ulong SetBit64(ulong valore, int bit, bool stato)
        {
            if (stato) return valore | (1ul << bit);
            return valore & ~(1ul << bit);
        }

        #endregion

        #region Conversioni

        // Cells of a DataRow come back as DBNull when the column is empty: every ConvertiTo*
        // gives the type's zero (or the given default) for DBNull, null and empty text.
        private static bool Vuoto(object valore)
        {
            return valore == null || valore == DBNull.Value || (valore is string && ((string)valore).Trim() == "");
        }

        public static byte ConvertiToByte(object valore)
        {
            if (Vuoto(valore)) return 0;
            return Convert.ToByte(valore);
        }

        public static short ConvertiToInt16(object valore)
        {
            if (Vuoto(valore)) return 0;
            return Convert.ToInt16(valore);
        }

        public static int ConvertiToInt32(object valore)
        {
            if (Vuoto(valore)) return 0;
            return Convert.ToInt32(valore);
        }

        public static ushort ConvertiToUInt16(object valore, ushort predefinito = 0)
        {
            if (Vuoto(valore)) return predefinito;
            return Convert.ToUInt16(valore);
        }

        public static uint ConvertiToUInt32(object valore)
        {
            if (Vuoto(valore)) return 0;
            return Convert.ToUInt32(valore);
        }

        public static string ConvertiToString(object valore)
        {
            if (valore == null || valore == DBNull.Value) return "";
            return valore.ToString();
        }

        public static bool ConvertiToBoolean(object valore)
        {
            if (Vuoto(valore)) return false;
            if (valore is string)
            {
                bool b;
                if (bool.TryParse((string)valore, out b)) return b;
            }
            return Convert.ToDecimal(valore) != 0;
        }

        public static DateTime ConvertiToDateTime(object valore)
        {
            if (Vuoto(valore)) return DateTime.MinValue;
            return Convert.ToDateTime(valore);
        }

        /// <summary>
        /// Firmware texts ("2.05", '.' whatever the machine culture) and combo items to double;
        /// with cultura the text is one written by double.ToString under the current culture.
        /// </summary>
        public static double ConvertiToDouble(object valore, bool cultura = false)
        {
            if (Vuoto(valore)) return 0;
            if (valore is string)
                return Convert.ToDouble(((string)valore).Trim(), cultura ? System.Globalization.CultureInfo.CurrentCulture : System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ToDouble(valore);
        }

        /// <summary>
        /// Number-base conversion of a text number: ("2A", 16, 10) gives "42", ("42", 10, 16)
        /// gives "2A". Empty or unreadable text gives "0".
        /// </summary>
        public static string ConvertAny2Any(string valore, int baseDa, int baseA = 10)
        {
            long n;
            try
            {
                n = Convert.ToInt64(valore.Trim(), baseDa);
            }
            catch
            {
                return "0";
            }
            if (baseA == 10) return n.ToString();
            return Convert.ToString(n, baseA).ToUpper();
        }

        /// <summary>
        /// Reads an integer from a text box and keeps it within [minimo, massimo]; text that is
        /// not a number gives predefinito.
        /// </summary>
        public static int ConvertiTextToInt(string testo, short minimo, short massimo, short predefinito)
        {
            int n;
            if (!int.TryParse(testo.Trim(), out n)) return predefinito;
            if (n < minimo) return minimo;
            if (n > massimo) return massimo;
            return n;
        }

        /// <summary>Stored text number to combo index where index 0 means none (0xFF).</summary>
        public static int ConvertiByteToIndiceFrom0(byte valore)
        {
            if (valore == 0xFF) return 0;
            return valore + 1;
        }

        /// <summary>Combo index (index 0 means none) back to the stored text number.</summary>
        public static byte ConvertiIndiceToByteFrom0(int indice)
        {
            return (byte)(indice - 1);
        }

        /// <summary>
        /// Radio sensor software type to the type code kept in wls_pgm_data (the same table as
        /// Centrale5 frmArruolaViaradioSic).
        /// </summary>
        public static byte ConvertiTipoFW(byte tipoSW)
        {
            switch (tipoSW)
            {
                case 1: return 2;   // AIR2
                case 2: return 3;   // WAM/MDA7/MUR8
                case 3: return 4;   // WCM
                case 4: return 5;   // WSM01
                case 5: return 6;   // AIR FD
                case 6: return 7;   // MC200
                case 7: return 8;   // VOLKANO
                default: return 0;
            }
        }

        /// <summary>Radio sensor software type to the type sent with the enrolment request.</summary>
        public static byte ConvertiTipoHW(byte tipoSW)
        {
            switch (tipoSW)
            {
                case 1: return 0;   // AIR2
                case 2: return 1;   // WAM/MDA7/MUR8
                case 3: return 2;   // WCM
                case 4: return 3;   // WSM01
                case 5: return 5;   // AIR FD
                case 6: return 6;   // MC200
                case 7: return 7;   // VOLKANO
                default: return 0;
            }
        }

        #endregion

        #region Date

        // tipoAnno 1 (globaldef.enum_generato.ENUM_ANNO_TYPE.YEAR_2000): seconds from
        // 2000-01-01 00:00; any other value counts from 1970-01-01.
        private static DateTime Epoca(byte tipoAnno)
        {
            if (tipoAnno == 1) return new DateTime(2000, 1, 1, 0, 0, 0);
            return new DateTime(1970, 1, 1, 0, 0, 0);
        }

        public static uint DateTimeToSeconds(byte tipoAnno, DateTime data)
        {
            double s = (data - Epoca(tipoAnno)).TotalSeconds;
            if (s < 0) return 0;
            return (uint)s;
        }

        public static DateTime SecondsToDateTime(byte tipoAnno, uint secondi)
        {
            return Epoca(tipoAnno).AddSeconds(secondi);
        }

        #endregion

        #region Campi di testo a lunghezza fissa

        // One byte per character, the Windows code page the panels' texts are written in (the
        // default encoding on Windows; Mono's default is UTF-8).
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        /// <summary>
        /// Writes testo into a panel field of lunghezza bytes, one byte per character, cut at
        /// lunghezza and padded with 0.
        /// </summary>
        public static void StrTobyte(ref byte[] dest, int lunghezza, string testo)
        {
            if (dest == null || dest.Length < lunghezza) Array.Resize(ref dest, lunghezza);
            if (testo == null) testo = "";
            byte[] b = Ansi.GetBytes(testo);
            for (int i = 0; i < lunghezza; i++)
                dest[i] = i < b.Length ? b[i] : (byte)0;
        }

        /// <summary>
        /// As StrTobyte for the fields of the GSM module, which are filled with 0xFF
        /// past the text, the value of an erased memory cell.
        /// </summary>
        public static void StrTobyteNexus(ref byte[] dest, int lunghezza, string testo)
        {
            if (dest == null || dest.Length < lunghezza) Array.Resize(ref dest, lunghezza);
            if (testo == null) testo = "";
            byte[] b = Ansi.GetBytes(testo);
            for (int i = 0; i < lunghezza; i++)
                dest[i] = i < b.Length ? b[i] : (byte)0xFF;
        }

        /// <summary>Reads lunghezza bytes from inizio as text, ending at the first 0.</summary>
        public static void byteToStr(byte[] src, int inizio, int lunghezza, ref string testo)
        {
            int n = 0;
            while (n < lunghezza && inizio + n < src.Length && src[inizio + n] != 0) n++;
            testo = Ansi.GetString(src, inizio, n);
        }

        /// <summary>GSM module counterpart of byteToStr: the text ends at the first 0 or 0xFF.</summary>
        public static void byteToStrNexus(byte[] src, int inizio, int lunghezza, ref string testo)
        {
            int n = 0;
            while (n < lunghezza && inizio + n < src.Length && src[inizio + n] != 0 && src[inizio + n] != 0xFF) n++;
            testo = Ansi.GetString(src, inizio, n);
        }

        /// <summary>
        /// Decodes a VETT_DESCRIZIONE value: the UTF-16 bytes of the name written as numbers,
        /// each followed by '#' ("65#0#" is "A").
        /// </summary>
        public static string Vettore2Stringa(string vettore)
        {
            string[] parti = vettore.Split('#');
            int qta = 0;
            for (int i = 0; i < parti.Length; i++)
                if (parti[i].Trim() != "") qta++;
            byte[] b = new byte[qta];
            try
            {
                for (int i = 0; i < qta; i++) b[i] = Convert.ToByte(parti[i]);
            }
            catch
            {
                return "";
            }
            return Encoding.Unicode.GetString(b);
        }

        /// <summary>
        /// User name or password for a cloud request without the control characters (escape
        /// sequences such as a pasted new line or tab); the request itself does the JSON and URL
        /// encoding.
        /// </summary>
        public static string EscpeSeq(string testo)
        {
            if (testo == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in testo)
                if (!char.IsControl(c)) sb.Append(c);
            return sb.ToString();
        }

        #endregion

        #region Versione firmware

        /// <summary>
        /// Firmware code to the label shown to the user. No brand of these settings numbers its
        /// releases differently, so the label is the code itself.
        /// </summary>
        public static string CodificaVersioneFW(Personal.personalSettings impostazioni, string firmware, int tipoCentrale)
        {
            return firmware;
        }

        /// <summary>
        /// Version code read from the panel to the form used by the program ("2.15"). As for
        /// CodificaVersioneFW, no brand here uses another numbering.
        /// </summary>
        public static string DecodificaVersioneFW(Personal.personalSettings impostazioni, string codice)
        {
            return codice;
        }

        /// <summary>
        /// Tab title "type model firmware[ - customer]": puts firmware in place of the version
        /// word (the last word before " - ").
        /// </summary>
        public static string CompletaNomeCentrale(string titolo, string firmware)
        {
            string cliente = "";
            int sep = titolo.IndexOf(" - ");
            if (sep >= 0)
            {
                cliente = titolo.Substring(sep);
                titolo = titolo.Substring(0, sep);
            }
            int sp = titolo.LastIndexOf(' ');
            if (sp >= 0) titolo = titolo.Substring(0, sp);
            return titolo + " " + firmware + cliente;
        }

        #endregion

        #region Terminali (Centrale5)

        // Physical terminal index of a panel of type 4 (Centrale5): the board has terminals 0..9, then come
        // the 5-terminal expansions (device 2), then the 2-terminal ones (device 1). The number
        // of expansions and so the bands depend on the model.
        private static bool BandeModello(byte modello, out int max5, out int base2, out int max2)
        {
            switch (modello)
            {
                case 0: max5 = 10; base2 = 60; max2 = 5; return true;
                case 1: max5 = 20; base2 = 110; max2 = 10; return true;
                case 2: max5 = 40; base2 = 210; max2 = 15; return true;
                case 3: max5 = 4; base2 = 30; max2 = 5; return true;
            }
            max5 = 0; base2 = 0; max2 = 0;
            return false;
        }

        /// <summary>
        /// Index of terminal terminale of the device (0 board, 3 the ten-terminal board as the
        /// terminal pages' drawing names it, 1 two-terminal expansion, 2 five-terminal expansion)
        /// with ordinal ordinale; -1 when the model or device is unknown.
        /// </summary>
        public static short TrovaIndiceCorrispondente(byte modello, int device, int ordinale, int terminale)
        {
            int max5, base2, max2;
            if (!BandeModello(modello, out max5, out base2, out max2)) return -1;
            if (device == 0 || device == 3) return (short)terminale;
            if (device == 2 && ordinale < max5) return (short)(10 + ordinale * 5 + terminale);
            if (device == 1 && ordinale < max2) return (short)(base2 + ordinale * 2 + terminale);
            return -1;
        }

        /// <summary>
        /// Inverse of TrovaIndiceCorrispondente, giving the slot of the installation's component
        /// (Living_Terminali.InizializzaComponenti: 0 the board, 1 + n the expansion n, 41 + n
        /// the keypad n) and the terminal inside it; both -1 when the index falls in no band.
        /// </summary>
        public static void TrovaDeviceCorrispondente(byte modello, short indice, ref short componente, ref short terminale)
        {
            short device = 0, ordinale = 0;
            TrovaDeviceCorrispondente(modello, indice, ref device, ref ordinale, ref terminale);
            if (device == 0) componente = 0;
            else if (device == 2) componente = (short)(1 + ordinale);
            else if (device == 1) componente = (short)(41 + ordinale);
            else { componente = -1; terminale = -1; }
        }

        /// <summary>
        /// Splits a physical terminal index into device (0 board, 2 five-terminal expansion, 1
        /// two-terminal expansion; -1 none), ordinal of that device and terminal inside it.
        /// </summary>
        public static void TrovaDeviceCorrispondente(byte modello, short indice, ref short device, ref short ordinale, ref short terminale)
        {
            int max5, base2, max2;
            BandeModello(modello, out max5, out base2, out max2);
            if (indice >= 0 && indice < 10)
            {
                device = 0; ordinale = 0; terminale = indice;
            }
            else if (indice >= 10 && indice < 10 + max5 * 5)
            {
                device = 2; ordinale = (short)((indice - 10) / 5); terminale = (short)((indice - 10) % 5);
            }
            else if (indice >= base2 && indice < base2 + max2 * 2)
            {
                device = 1; ordinale = (short)((indice - base2) / 2); terminale = (short)((indice - base2) % 2);
            }
            else
            {
                device = -1; ordinale = -1; terminale = -1;
            }
        }

        #endregion

        #region Autorizzazioni e password

        /// <summary>True when character indice of the group's authorisation string is '1'.</summary>
        public static bool IsAuth(string autorizzazioni, int indice)
        {
            if (autorizzazioni == null || indice < 0 || indice >= autorizzazioni.Length) return false;
            return autorizzazioni[indice] == '1';
        }

        private static SymmetricAlgorithm Cifrario()
        {
            Rijndael r = new RijndaelManaged();
            Rfc2898DeriveBytes k = new Rfc2898DeriveBytes("myLib.general", Encoding.ASCII.GetBytes("IxraVexSalt"));
            r.Key = k.GetBytes(32);
            r.IV = k.GetBytes(16);
            return r;
        }

        /// <summary>Encrypts a password for the registry or the database (Base64 text).</summary>
        public static string EncryptString(string testo)
        {
            if (testo == null) testo = "";
            using (SymmetricAlgorithm r = Cifrario())
            {
                byte[] b = Encoding.UTF8.GetBytes(testo);
                return Convert.ToBase64String(r.CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
            }
        }

        /// <summary>
        /// Reverse of EncryptString. Text that EncryptString did not write (empty on a first run)
        /// is given back as it is.
        /// </summary>
        public static string DecryptString(string testo)
        {
            if (string.IsNullOrEmpty(testo)) return "";
            try
            {
                using (SymmetricAlgorithm r = Cifrario())
                {
                    byte[] b = Convert.FromBase64String(testo);
                    return Encoding.UTF8.GetString(r.CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
                }
            }
            catch
            {
                return testo;
            }
        }

        #endregion

        #region Database

        /// <summary>
        /// Path of a database as the local Firebird server needs it. The code writes paths the
        /// Windows way ("...\Data\INIMDATA.FDB", also "inimdata.fdb"); where the separator is '/'
        /// the path is rewritten with '/', made absolute and matched to the folders and file
        /// on disk whatever their case.
        /// </summary>
        private static string PercorsoDatabase(string percorso)
        {
            if (Path.DirectorySeparatorChar == '\\') return percorso;
            string p = percorso.Replace('\\', '/');
            while (p.Contains("//")) p = p.Replace("//", "/");
            p = Path.GetFullPath(p);
            string reale = "/";
            foreach (string parte in p.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The names are compared with the folder's listing, since File.Exists may
                // already ignore case (MONO_IOMAP) while the server does not.
                string prossimo = Path.Combine(reale, parte);
                if (Directory.Exists(reale))
                {
                    foreach (string voce in Directory.GetFileSystemEntries(reale))
                    {
                        if (Path.GetFileName(voce) == parte)
                        {
                            prossimo = voce;
                            break;
                        }
                        if (string.Equals(Path.GetFileName(voce), parte, StringComparison.OrdinalIgnoreCase))
                            prossimo = voce;
                    }
                }
                reale = prossimo;
            }
            return reale;
        }

        /// <summary>
        /// Opens (apri true) or closes (apri false) conn on the database file of the local
        /// Firebird server; false when that fails.
        /// </summary>
        public static bool ApriChiudiConnessione(ref FbConnection conn, string utente, string password, string database, bool apri = true)
        {
            try
            {
                if (!apri)
                {
                    if (conn != null) conn.Close();
                    return true;
                }
                if (conn == null) conn = new FbConnection();
                if (conn.State == ConnectionState.Open) return true;
                FbConnectionStringBuilder cs = new FbConnectionStringBuilder();
                cs.DataSource = "localhost";
                cs.Database = PercorsoDatabase(database);
                cs.UserID = utente;
                cs.Password = password;
                cs.Charset = "NONE";
                cs.Dialect = 3;
                conn.ConnectionString = cs.ToString();
                conn.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static DataTable LeggiClienti(string database, string sql)
        {
            FbConnection conn = new FbConnection();
            DataTable dt = new DataTable("CLIENTI");
            if (ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, true))
            {
                try
                {
                    using (FbDataAdapter da = new FbDataAdapter(sql, conn))
                        da.Fill(dt);
                }
                finally
                {
                    ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, false);
                }
            }
            return dt;
        }

        /// <summary>Every CLIENTI row into righe (DataRow items).</summary>
        public static void LoadCustomers(string database, int modo, ref ArrayList righe)
        {
            if (righe == null) righe = new ArrayList();
            foreach (DataRow dr in LeggiClienti(database, "SELECT * FROM CLIENTI").Rows)
                righe.Add(dr);
        }

        /// <summary>As LoadCustomers, ordered by name.</summary>
        public static void LoadCustomersORD(string database, int modo, ref ArrayList righe)
        {
            if (righe == null) righe = new ArrayList();
            foreach (DataRow dr in LeggiClienti(database, "SELECT * FROM CLIENTI ORDER BY NOME").Rows)
                righe.Add(dr);
        }

        /// <summary>CLIENTI into the table CLIENTI of ds (rows added to those it holds).</summary>
        public static void LoadCustomersToDataset(string database, int modo, ref DataSet ds)
        {
            if (ds == null) ds = new DataSet();
            FbConnection conn = new FbConnection();
            if (ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, true))
            {
                try
                {
                    using (FbDataAdapter da = new FbDataAdapter("SELECT * FROM CLIENTI", conn))
                        da.Fill(ds, "CLIENTI");
                }
                finally
                {
                    ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, false);
                }
            }
        }

        /// <summary>The CLIENTI row with that NUMEROSERIE; riga stays null when there is none.</summary>
        public static void LoadCustomerToDatarow(string database, int numeroSerie, ref DataRow riga)
        {
            FbConnection conn = new FbConnection();
            if (ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, true))
            {
                try
                {
                    DataTable dt = new DataTable("CLIENTI");
                    using (FbDataAdapter da = new FbDataAdapter("SELECT * FROM CLIENTI WHERE NUMEROSERIE = @seriale", conn))
                    {
                        da.SelectCommand.Parameters.AddWithValue("@seriale", numeroSerie);
                        da.Fill(dt);
                    }
                    if (dt.Rows.Count > 0) riga = dt.Rows[0];
                }
                finally
                {
                    ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, false);
                }
            }
        }

        /// <summary>
        /// Reads solutions exported with their schema (DataSet.WriteXml) and lists their customers,
        /// the rows of its CLIENTI table, in tabelle (as LoadCustomersORD lists a database's).
        /// </summary>
        public static DataSet LoadCustomersFromXml(string fileXml, int modo, ref ArrayList tabelle)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(fileXml, XmlReadMode.ReadSchema);
            if (tabelle == null) tabelle = new ArrayList();
            if (ds.Tables.Contains("CLIENTI"))
                foreach (DataRow dr in ds.Tables["CLIENTI"].Rows) tabelle.Add(dr);
            return ds;
        }

        private static string Testo(DataRow dr, string colonna)
        {
            if (!dr.Table.Columns.Contains(colonna)) return "";
            return ConvertiToString(dr[colonna]);
        }

        // The _K columns keep the passwords encrypted; older records have them in clear.
        private static string PasswordDaRiga(DataRow dr, string colonna)
        {
            string k = Testo(dr, colonna + "_K");
            if (k != "") return DecryptString(k);
            return Testo(dr, colonna);
        }

        /// <summary>
        /// Copies a CLIENTI row into the customer and, when comm is given, the customer's link
        /// into the settings of its panel type.
        /// </summary>
        public static void LoadCliente(ref globaldatatype.DatiAnagrafici cliente, DataRow dr, globaldatatype.SerialTCPSettings[] comm, globaldatatype dati = null)
        {
            cliente.Seriale = Convert.ToInt64(dr["NUMEROSERIE"]);
            cliente.Codice = Testo(dr, "CODICE");
            cliente.Nome = Testo(dr, "NOME");
            cliente.Indirizzo = Testo(dr, "INDIRIZZO");
            cliente.Citta = Testo(dr, "CITTA");
            cliente.Nazione = Testo(dr, "NAZIONE");
            cliente.Tel1 = Testo(dr, "TELEFONO1");
            cliente.Tel2 = Testo(dr, "TELEFONO2");
            cliente.Tel3 = Testo(dr, "TELEFONO3");
            cliente.Datacreazione = dr["DATACREAZIONE"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dr["DATACREAZIONE"]);
            cliente.Datamodifica = dr["DATAULTMODIFICA"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dr["DATAULTMODIFICA"]);
            cliente.Note = Testo(dr, "NOTE");
            cliente.Firmware = Testo(dr, "FIRMWARE");
            cliente.TipoCentrale = ConvertiToInt16(dr["TIPOCENTRALE"]);
            cliente.Modello = ConvertiToInt16(dr["MODELLO"]);
            cliente.ModelloDaCentrale = cliente.Modello;
            cliente.AltreInfo = Testo(dr, "NEWSTR1");
            cliente.Vett_Descrizione = Testo(dr, "VETT_DESCRIZIONE");
            cliente.Vett_Descrizione_Note = Testo(dr, "VETT_DESCRIZIONE_NOTE");
            cliente.CLIENTI_FLD = Testo(dr, "CLIENTI_FLD");
            if (dr.Table.Columns.Contains("SECURESI")) cliente.SecureSI = ConvertiToByte(dr["SECURESI"]);
            if (dr.Table.Columns.Contains("TIPOCOM")) cliente.TipoComm = ConvertiToInt32(dr["TIPOCOM"]);
            cliente.IPAddress = Testo(dr, "IPADDRESS");
            cliente.UserNameTCP = Testo(dr, "USERNAMETCP");
            cliente.PasswordTCP = PasswordDaRiga(dr, "PASSWORDTCP");
            cliente.IPAddress1 = Testo(dr, "IPADDRESS1");
            cliente.UserNameTCP1 = Testo(dr, "USERNAMETCP1");
            cliente.PasswordTCP1 = PasswordDaRiga(dr, "PASSWORDTCP1");
            cliente.NotaIP1 = Testo(dr, "NOTAIP1");
            cliente.IPAddress2 = Testo(dr, "IPADDRESS2");
            cliente.UserNameTCP2 = Testo(dr, "USERNAMETCP2");
            cliente.PasswordTCP2 = PasswordDaRiga(dr, "PASSWORDTCP2");
            cliente.NotaIP2 = Testo(dr, "NOTAIP2");
            if (dr.Table.Columns.Contains("IMG_IMPIANTO") && dr["IMG_IMPIANTO"] != DBNull.Value)
                cliente.img = (byte[])dr["IMG_IMPIANTO"];

            if (comm != null && cliente.IPAddress != "" && cliente.TipoCentrale >= 0 && cliente.TipoCentrale < comm.Length)
            {
                comm[cliente.TipoCentrale].TipoComm = cliente.TipoComm;
                comm[cliente.TipoCentrale].SecureSI = cliente.SecureSI;
                comm[cliente.TipoCentrale].IPAddress = cliente.IPAddress;
                comm[cliente.TipoCentrale].UserNameTCP = cliente.UserNameTCP;
                comm[cliente.TipoCentrale].PasswordTCP = cliente.PasswordTCP;
            }
        }

        /// <summary>
        /// Writes the customer into CLIENTI on the caller's open connection: a new record when
        /// seriale is not above 0 (or no longer there), its NUMEROSERIE then given back in
        /// seriale; otherwise the record seriale is updated. With comm the link saved is the
        /// one in use for the panel type.
        /// </summary>
        public static void SaveCliente(globaldatatype.DatiAnagrafici cliente, ref long seriale, string database, ref FbConnection conn, globaldatatype.SerialTCPSettings[] comm = null)
        {
            int tipoComm = cliente.TipoComm;
            byte secure = cliente.SecureSI;
            string ip = cliente.IPAddress, utente = cliente.UserNameTCP, pwd = cliente.PasswordTCP;
            if (comm != null && cliente.TipoCentrale >= 0 && cliente.TipoCentrale < comm.Length)
            {
                tipoComm = comm[cliente.TipoCentrale].TipoComm;
                secure = comm[cliente.TipoCentrale].SecureSI;
                ip = comm[cliente.TipoCentrale].IPAddress;
                utente = comm[cliente.TipoCentrale].UserNameTCP;
                pwd = comm[cliente.TipoCentrale].PasswordTCP;
            }

            string campi = "CODICE = @CODICE, NOME = @NOME, INDIRIZZO = @INDIRIZZO, CITTA = @CITTA, NAZIONE = @NAZIONE, " +
                "TELEFONO1 = @TELEFONO1, TELEFONO2 = @TELEFONO2, TELEFONO3 = @TELEFONO3, DATACREAZIONE = @DATACREAZIONE, " +
                "DATAULTMODIFICA = @DATAULTMODIFICA, NOTE = @NOTE, FIRMWARE = @FIRMWARE, TIPOCENTRALE = @TIPOCENTRALE, " +
                "MODELLO = @MODELLO, NEWSTR1 = @NEWSTR1, SECURESI = @SECURESI, TIPOCOM = @TIPOCOM, IPADDRESS = @IPADDRESS, " +
                "USERNAMETCP = @USERNAMETCP, PASSWORDTCP = @PASSWORDTCP, IMG_IMPIANTO = @IMG_IMPIANTO, CLIENTI_FLD = @CLIENTI_FLD, " +
                "IPADDRESS1 = @IPADDRESS1, USERNAMETCP1 = @USERNAMETCP1, PASSWORDTCP1 = @PASSWORDTCP1, NOTAIP1 = @NOTAIP1, " +
                "IPADDRESS2 = @IPADDRESS2, USERNAMETCP2 = @USERNAMETCP2, PASSWORDTCP2 = @PASSWORDTCP2, NOTAIP2 = @NOTAIP2, " +
                "VETT_DESCRIZIONE = @VETT_DESCRIZIONE, VETT_DESCRIZIONE_NOTE = @VETT_DESCRIZIONE_NOTE, " +
                "PASSWORDTCP_K = @PASSWORDTCP_K, PASSWORDTCP1_K = @PASSWORDTCP1_K, PASSWORDTCP2_K = @PASSWORDTCP2_K";

            FbTransaction tr = conn.BeginTransaction();
            try
            {
                FbCommand cmd = new FbCommand("", conn, tr);
                cmd.Parameters.AddWithValue("@CODICE", cliente.Codice ?? "");
                cmd.Parameters.AddWithValue("@NOME", cliente.Nome ?? "");
                cmd.Parameters.AddWithValue("@INDIRIZZO", cliente.Indirizzo ?? "");
                cmd.Parameters.AddWithValue("@CITTA", cliente.Citta ?? "");
                cmd.Parameters.AddWithValue("@NAZIONE", cliente.Nazione ?? "");
                cmd.Parameters.AddWithValue("@TELEFONO1", cliente.Tel1 ?? "");
                cmd.Parameters.AddWithValue("@TELEFONO2", cliente.Tel2 ?? "");
                cmd.Parameters.AddWithValue("@TELEFONO3", cliente.Tel3 ?? "");
                cmd.Parameters.AddWithValue("@DATACREAZIONE", cliente.Datacreazione);
                cmd.Parameters.AddWithValue("@DATAULTMODIFICA", DateTime.Now);
                cmd.Parameters.AddWithValue("@NOTE", cliente.Note ?? "");
                cmd.Parameters.AddWithValue("@FIRMWARE", cliente.Firmware ?? "");
                cmd.Parameters.AddWithValue("@TIPOCENTRALE", cliente.TipoCentrale);
                cmd.Parameters.AddWithValue("@MODELLO", cliente.Modello);
                cmd.Parameters.AddWithValue("@NEWSTR1", cliente.AltreInfo ?? "");
                cmd.Parameters.AddWithValue("@SECURESI", (short)secure);
                cmd.Parameters.AddWithValue("@TIPOCOM", (short)tipoComm);
                cmd.Parameters.AddWithValue("@IPADDRESS", ip ?? "");
                cmd.Parameters.AddWithValue("@USERNAMETCP", utente ?? "");
                cmd.Parameters.AddWithValue("@PASSWORDTCP", "");
                cmd.Parameters.Add("@IMG_IMPIANTO", FbDbType.Binary).Value = (object)cliente.img ?? DBNull.Value;
                cmd.Parameters.AddWithValue("@CLIENTI_FLD", cliente.CLIENTI_FLD ?? "");
                cmd.Parameters.AddWithValue("@IPADDRESS1", cliente.IPAddress1 ?? "");
                cmd.Parameters.AddWithValue("@USERNAMETCP1", cliente.UserNameTCP1 ?? "");
                cmd.Parameters.AddWithValue("@PASSWORDTCP1", "");
                cmd.Parameters.AddWithValue("@NOTAIP1", cliente.NotaIP1 ?? "");
                cmd.Parameters.AddWithValue("@IPADDRESS2", cliente.IPAddress2 ?? "");
                cmd.Parameters.AddWithValue("@USERNAMETCP2", cliente.UserNameTCP2 ?? "");
                cmd.Parameters.AddWithValue("@PASSWORDTCP2", "");
                cmd.Parameters.AddWithValue("@NOTAIP2", cliente.NotaIP2 ?? "");
                cmd.Parameters.AddWithValue("@VETT_DESCRIZIONE", cliente.Vett_Descrizione ?? "");
                cmd.Parameters.AddWithValue("@VETT_DESCRIZIONE_NOTE", cliente.Vett_Descrizione_Note ?? "");
                cmd.Parameters.AddWithValue("@PASSWORDTCP_K", EncryptString(pwd));
                cmd.Parameters.AddWithValue("@PASSWORDTCP1_K", EncryptString(cliente.PasswordTCP1));
                cmd.Parameters.AddWithValue("@PASSWORDTCP2_K", EncryptString(cliente.PasswordTCP2));

                int righe = 0;
                if (seriale > 0)
                {
                    cmd.CommandText = "UPDATE CLIENTI SET " + campi + " WHERE NUMEROSERIE = @NUMEROSERIE";
                    cmd.Parameters.AddWithValue("@NUMEROSERIE", seriale);
                    righe = cmd.ExecuteNonQuery();
                    cmd.Parameters.RemoveAt("@NUMEROSERIE");
                }
                if (righe == 0)
                {
                    // The same "NAME = @NAME" list becomes the column and value lists of the insert.
                    string colonne = "", valori = "";
                    foreach (string c in campi.Split(','))
                    {
                        string[] cv = c.Split('=');
                        colonne += (colonne == "" ? "" : ", ") + cv[0].Trim();
                        valori += (valori == "" ? "" : ", ") + cv[1].Trim();
                    }
                    cmd.CommandText = "INSERT INTO CLIENTI (" + colonne + ") VALUES (" + valori + ") RETURNING NUMEROSERIE";
                    seriale = Convert.ToInt64(cmd.ExecuteScalar());
                }
                tr.Commit();
            }
            catch
            {
                tr.Rollback();
                throw;
            }
        }

        private static bool CodiceUsato(string codice, FbConnection conn)
        {
            using (FbCommand cmd = new FbCommand("SELECT COUNT(*) FROM CLIENTI WHERE UPPER(CODICE) = UPPER(@codice)", conn))
            {
                cmd.Parameters.AddWithValue("@codice", codice);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// A CODICE no CLIENTI record uses: codice itself when free, else the next free number
        /// after it (six digits, as a new record's "000000"); "" starts from "000001".
        /// </summary>
        public static string SearchCodiceLibero(string codice, FbConnection conn)
        {
            if (codice != "" && !CodiceUsato(codice, conn)) return codice;
            long n;
            if (!long.TryParse(codice, out n)) n = 0;
            do
            {
                n++;
                codice = n.ToString("000000");
            } while (CodiceUsato(codice, conn));
            return codice;
        }

        public static string SearchCodiceLibero(string codice, string database)
        {
            FbConnection conn = new FbConnection();
            if (!ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, true)) return codice;
            try
            {
                return SearchCodiceLibero(codice, conn);
            }
            finally
            {
                ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, false);
            }
        }

        /// <summary>
        /// Checks the customer dialog's data against CLIENTI: gives the NUMEROSERIE to write
        /// (the original record's, when its code is kept), -1 for a new code (a new record), or -2 when the code belongs to another
        /// installation: the user is shown the code and the dialog stays open.
        /// </summary>
        public static int VerificaDatiCliente(ref globaldatatype.DatiAnagrafici cliente, globaldatatype.StringheGlobaliType stringhe, string database, globaldatatype.DatiAnagrafici originale)
        {
            FbConnection conn = new FbConnection();
            if (!ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, true)) return -2;
            try
            {
                long altro = -1;
                using (FbCommand cmd = new FbCommand("SELECT NUMEROSERIE FROM CLIENTI WHERE UPPER(CODICE) = UPPER(@codice)", conn))
                {
                    cmd.Parameters.AddWithValue("@codice", cliente.Codice);
                    object o = cmd.ExecuteScalar();
                    if (o != null && o != DBNull.Value) altro = Convert.ToInt64(o);
                }
                if (altro == -1) return -1;
                if (altro == originale.Seriale) return (int)altro;
                MessageBox.Show(StringheFunct.CercaStringa(31, stringhe, 0, true) + " " + cliente.Codice);
                return -2;
            }
            finally
            {
                ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", database, false);
            }
        }

        #endregion

        #region Struttura database

        public struct campo { public string nome, tipo, lunghezza, notnull; }
        public struct indice { public string campo, nome, numero; }
        public struct pk { public string nomecampo, pk_name; }
        public struct trigger { public string data, nome, source; }
        public struct tabella
        {
            public string nometab;
            public int campicount, pkcount, incount, trcount;
            public campo[] campi;
            public indice[] indici;
            public pk[] pr_keys;
            public trigger[] triggers;
        }

        /// <summary>Tables of the database (StructDb.xml); the arrays come allocated.</summary>
        public class struct_db
        {
            public int count;
            public tabella[] tabelle = new tabella[500];
            public struct_db()
            {
                for (int i = 0; i < tabelle.Length; i++)
                {
                    tabelle[i].campi = new campo[400];
                    tabelle[i].indici = new indice[100];
                    tabelle[i].pr_keys = new pk[50];
                    tabelle[i].triggers = new trigger[50];
                }
            }
        }

        public struct proc { public string nomeproc, sourceproc; }
        public class listpro
        {
            public int count;
            public proc[] procs = new proc[500];
        }

        public struct gen { public string nomegen; }
        public class listgen
        {
            public int count;
            public gen[] gens = new gen[500];
        }

        private static DataTable Query(FbConnection conn, string sql, string relazione)
        {
            DataTable dt = new DataTable();
            using (FbDataAdapter da = new FbDataAdapter(sql, conn))
            {
                if (relazione != null) da.SelectCommand.Parameters.AddWithValue("@rel", relazione);
                da.Fill(dt);
            }
            return dt;
        }

        private static string NomeTipo(DataRow r)
        {
            int tipo = ConvertiToInt32(r["TIPO"]);
            int sub = ConvertiToInt32(r["SUBTIPO"]);
            if ((tipo == 7 || tipo == 8 || tipo == 16) && sub == 1) return "NUMERIC";
            if ((tipo == 7 || tipo == 8 || tipo == 16) && sub == 2) return "DECIMAL";
            switch (tipo)
            {
                case 7: return "SMALLINT";
                case 8: return "INTEGER";
                case 10: return "FLOAT";
                case 12: return "DATE";
                case 13: return "TIME";
                case 14: return "CHAR";
                case 16: return "BIGINT";
                case 23: return "BOOLEAN";
                case 27: return "DOUBLE PRECISION";
                case 35: return "TIMESTAMP";
                case 37: return "VARCHAR";
                case 261: return "BLOB";
            }
            return tipo.ToString();
        }

        /// <summary>
        /// Reads the user tables (fields, primary keys, indexes, triggers), the stored procedures
        /// and the generators of the open database into the three containers.
        /// </summary>
        public static void leggidati(struct_db tabelle, listpro procedure, listgen generatori, FbConnection conn)
        {
            DataTable rel = Query(conn, "SELECT TRIM(RDB$RELATION_NAME) AS NOME FROM RDB$RELATIONS " +
                "WHERE RDB$SYSTEM_FLAG = 0 AND RDB$VIEW_BLR IS NULL ORDER BY RDB$RELATION_NAME", null);
            tabelle.count = 0;
            foreach (DataRow t in rel.Rows)
            {
                string nome = t["NOME"].ToString();
                tabella tab = tabelle.tabelle[tabelle.count];
                tab.nometab = nome;

                DataTable campi = Query(conn, "SELECT TRIM(RF.RDB$FIELD_NAME) AS NOME, F.RDB$FIELD_TYPE AS TIPO, " +
                    "F.RDB$FIELD_SUB_TYPE AS SUBTIPO, COALESCE(F.RDB$CHARACTER_LENGTH, F.RDB$FIELD_LENGTH) AS LUNGHEZZA, " +
                    "COALESCE(RF.RDB$NULL_FLAG, 0) AS NOTNULL FROM RDB$RELATION_FIELDS RF " +
                    "JOIN RDB$FIELDS F ON F.RDB$FIELD_NAME = RF.RDB$FIELD_SOURCE " +
                    "WHERE RF.RDB$RELATION_NAME = @rel ORDER BY RF.RDB$FIELD_POSITION", nome);
                tab.campicount = campi.Rows.Count;
                for (int i = 0; i < campi.Rows.Count; i++)
                {
                    tab.campi[i].nome = campi.Rows[i]["NOME"].ToString();
                    tab.campi[i].tipo = NomeTipo(campi.Rows[i]);
                    tab.campi[i].lunghezza = campi.Rows[i]["LUNGHEZZA"].ToString();
                    tab.campi[i].notnull = campi.Rows[i]["NOTNULL"].ToString();
                }

                DataTable chiavi = Query(conn, "SELECT TRIM(S.RDB$FIELD_NAME) AS CAMPO, TRIM(C.RDB$CONSTRAINT_NAME) AS NOME " +
                    "FROM RDB$RELATION_CONSTRAINTS C JOIN RDB$INDEX_SEGMENTS S ON S.RDB$INDEX_NAME = C.RDB$INDEX_NAME " +
                    "WHERE C.RDB$RELATION_NAME = @rel AND C.RDB$CONSTRAINT_TYPE = 'PRIMARY KEY' ORDER BY S.RDB$FIELD_POSITION", nome);
                tab.pkcount = chiavi.Rows.Count;
                for (int i = 0; i < chiavi.Rows.Count; i++)
                {
                    tab.pr_keys[i].nomecampo = chiavi.Rows[i]["CAMPO"].ToString();
                    tab.pr_keys[i].pk_name = chiavi.Rows[i]["NOME"].ToString();
                }

                DataTable indici = Query(conn, "SELECT TRIM(S.RDB$FIELD_NAME) AS CAMPO, TRIM(I.RDB$INDEX_NAME) AS NOME, " +
                    "S.RDB$FIELD_POSITION AS NUMERO FROM RDB$INDICES I JOIN RDB$INDEX_SEGMENTS S ON S.RDB$INDEX_NAME = I.RDB$INDEX_NAME " +
                    "WHERE I.RDB$RELATION_NAME = @rel AND COALESCE(I.RDB$SYSTEM_FLAG, 0) = 0 ORDER BY I.RDB$INDEX_NAME, S.RDB$FIELD_POSITION", nome);
                tab.incount = indici.Rows.Count;
                for (int i = 0; i < indici.Rows.Count; i++)
                {
                    tab.indici[i].campo = indici.Rows[i]["CAMPO"].ToString();
                    tab.indici[i].nome = indici.Rows[i]["NOME"].ToString();
                    tab.indici[i].numero = indici.Rows[i]["NUMERO"].ToString();
                }

                DataTable trig = Query(conn, "SELECT TRIM(RDB$TRIGGER_NAME) AS NOME, RDB$TRIGGER_TYPE AS DATA, RDB$TRIGGER_SOURCE AS SORGENTE " +
                    "FROM RDB$TRIGGERS WHERE RDB$RELATION_NAME = @rel AND COALESCE(RDB$SYSTEM_FLAG, 0) = 0", nome);
                tab.trcount = trig.Rows.Count;
                for (int i = 0; i < trig.Rows.Count; i++)
                {
                    tab.triggers[i].nome = trig.Rows[i]["NOME"].ToString();
                    tab.triggers[i].data = trig.Rows[i]["DATA"].ToString();
                    tab.triggers[i].source = trig.Rows[i]["SORGENTE"].ToString();
                }
                tabelle.tabelle[tabelle.count++] = tab;
            }

            DataTable pr = Query(conn, "SELECT TRIM(RDB$PROCEDURE_NAME) AS NOME, RDB$PROCEDURE_SOURCE AS SORGENTE " +
                "FROM RDB$PROCEDURES WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0", null);
            procedure.count = pr.Rows.Count;
            for (int i = 0; i < pr.Rows.Count; i++)
            {
                procedure.procs[i].nomeproc = pr.Rows[i]["NOME"].ToString();
                procedure.procs[i].sourceproc = pr.Rows[i]["SORGENTE"].ToString();
            }

            DataTable gn = Query(conn, "SELECT TRIM(RDB$GENERATOR_NAME) AS NOME FROM RDB$GENERATORS " +
                "WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0", null);
            generatori.count = gn.Rows.Count;
            for (int i = 0; i < gn.Rows.Count; i++)
                generatori.gens[i].nomegen = gn.Rows[i]["NOME"].ToString();
        }

        #endregion

        #region Interfaccia

        // Innermost focused control of the active form (a text box, or a grid's cell editor).
        private static Control ControlloAttivo()
        {
            Control c = Form.ActiveForm;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                c = ((ContainerControl)c).ActiveControl;
            return c;
        }

        /// <summary>
        /// Key filter for text fields, its result goes to e.Handled: true rejects the key. Only
        /// the characters in ammessi pass, and no more than lunghezza of them in the field;
        /// control keys (Backspace ...) always pass.
        /// </summary>
        public static bool ControlloKeyPress(byte lunghezza, KeyPressEventArgs e, char[] ammessi)
        {
            if (char.IsControl(e.KeyChar)) return false;
            if (Array.IndexOf(ammessi, e.KeyChar) < 0) return true;
            TextBoxBase t = ControlloAttivo() as TextBoxBase;
            if (t != null && t.TextLength - t.SelectionLength >= lunghezza) return true;
            return false;
        }

        /// <summary>Draws testo turned 90 degrees (bottom to top), centred in rett.</summary>
        public static void DisegnaTestoVerticale(string testo, Graphics g, Rectangle rett)
        {
            System.Drawing.Drawing2D.GraphicsState stato = g.Save();
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                g.TranslateTransform(rett.Left + rett.Width / 2f, rett.Top + rett.Height / 2f);
                g.RotateTransform(-90);
                g.DrawString(testo, Control.DefaultFont, SystemBrushes.ControlText,
                    new RectangleF(-rett.Height / 2f, -rett.Width / 2f, rett.Height, rett.Width), sf);
            }
            g.Restore(stato);
        }

        #endregion
    }
}
