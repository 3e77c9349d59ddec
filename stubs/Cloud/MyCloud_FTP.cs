// Stand-in for myLib.MyCloud_FTP, the file access to a panel's LAN board through the maker's cloud (Centrale5 and
// Centrale7: the board's /etc and /mnt/card files, the FTP browser of cloud panels). The cloud service is not rebuilt:
// each panel (IDCentrale) gets a folder under the temporary directory standing for its board's file system, and the
// calls list, make, rename, delete, upload and download files there. Result 0 (retValue.ok) when done, 1 otherwise.
using System;
using System.Collections.Generic;
using System.IO;

namespace myLib
{
    public class MyCloud_FTP
    {
        public enum retValue : byte { ok = 0, error = 1, delete_error = 2 }

        /// <summary>A file ("F") or directory ("D") of a listing.</summary>
        public class File_Directory
        {
            public string Name = "";
            public long Size;
            public string Date = "";
            public string Type = "F";
        }

        private static string Radice(string IDCentrale)
        {
            string r = Path.Combine(Path.GetTempPath(), "IxraVexCloud", IDCentrale ?? "");
            Directory.CreateDirectory(r);
            return r;
        }

        private static string Percorso(string IDCentrale, string remoto)
        {
            return Path.Combine(Radice(IDCentrale), (remoto ?? "").Replace('\\', '/').TrimStart('/'));
        }

        public byte FtpMakeDir(string Url, string IDCentrale, string ClientID, string Token, string dir)
        {
            try { Directory.CreateDirectory(Percorso(IDCentrale, dir)); return (byte)retValue.ok; }
            catch { return (byte)retValue.error; }
        }

        public byte FtpListDir(string Url, string IDCentrale, string ClientID, string Token, string dir, ref File_Directory[] lista)
        {
            string p = Percorso(IDCentrale, dir);
            if (!Directory.Exists(p)) { lista = new File_Directory[0]; return (byte)retValue.error; }
            List<File_Directory> l = new List<File_Directory>();
            foreach (string d in Directory.GetDirectories(p))
                l.Add(new File_Directory { Name = Path.GetFileName(d), Type = "D", Date = Directory.GetLastWriteTime(d).ToString() });
            foreach (string f in Directory.GetFiles(p))
                l.Add(new File_Directory { Name = Path.GetFileName(f), Type = "F", Size = new FileInfo(f).Length, Date = File.GetLastWriteTime(f).ToString() });
            lista = l.ToArray();
            return (byte)retValue.ok;
        }

        public byte FtpUploadFile(string Url, string IDCentrale, string ClientID, string Token, string fileLocale, long lunghezza)
        {
            try { File.Copy(fileLocale.Replace('\\', '/'), Path.Combine(Radice(IDCentrale), Path.GetFileName(fileLocale.Replace('\\', '/'))), true); return (byte)retValue.ok; }
            catch { return (byte)retValue.error; }
        }

        public byte FtpDownloadFile(string Url, string IDCentrale, string ClientID, string Token, string[] remoti, string cartellaLocale)
        {
            try
            {
                foreach (string remoto in remoti)
                {
                    string s = Percorso(IDCentrale, remoto);
                    if (!File.Exists(s)) return (byte)retValue.error;
                    File.Copy(s, Path.Combine(cartellaLocale.Replace('\\', '/'), Path.GetFileName(s)), true);
                }
                return (byte)retValue.ok;
            }
            catch { return (byte)retValue.error; }
        }

        public byte FtpRename(string Url, string IDCentrale, string ClientID, string Token, string vecchio, string nuovo)
        {
            try
            {
                string a = Percorso(IDCentrale, vecchio), b = Percorso(IDCentrale, nuovo);
                if (Directory.Exists(a)) Directory.Move(a, b); else File.Move(a, b);
                return (byte)retValue.ok;
            }
            catch { return (byte)retValue.error; }
        }

        public byte FtpDeleteFiles(string Url, string IDCentrale, string ClientID, string Token, string remoto)
        {
            try { File.Delete(Percorso(IDCentrale, remoto)); return (byte)retValue.ok; }
            catch { return (byte)retValue.delete_error; }
        }

        public byte FtpDeleteDir(string Url, string IDCentrale, string ClientID, string Token, string dir)
        {
            try { Directory.Delete(Percorso(IDCentrale, dir), true); return (byte)retValue.ok; }
            catch { return (byte)retValue.delete_error; }
        }

        public byte FtpReset(string Url, string IDCentrale, string ClientID, string Token)
        {
            return (byte)retValue.ok;
        }
    }
}
