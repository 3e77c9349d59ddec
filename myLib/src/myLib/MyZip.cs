using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

using System.Reflection;

using System.Collections.Generic;
using DbManager;

namespace myLib
{
    /// <summary>
    /// Zip archive helper class
    /// </summary>
    public class MyZip
    {
        /// <summary>
        /// This flag is set by CancelZip and checked before each buffer read in
        /// CreateFromDirectory_Label. It is cleared again at the start of every file.
        /// </summary>
        private bool bStop = false;
        public frmBackUpDB _frmBackUpDB = null;

        /// <summary>
        /// Appends full paths depth-first: the files of a folder come before those of its
        /// subfolders.
        /// </summary>
        private void TrovaFileCartella(string pathCartella, ref List<string> ListaFile)
        {
            foreach (string sFile in Directory.GetFiles(pathCartella))
            {
                ListaFile.Add(sFile);
            }

            foreach (string Dir in Directory.GetDirectories(pathCartella))
            {
                TrovaFileCartella(Dir, ref ListaFile);
            }
        }

        public void CreateFromDirectory(string PathArchivioDirSRC, string PathFileZIPDst)
        {
            List<string> ListaFile = new List<string>();

            TrovaFileCartella(PathArchivioDirSRC, ref ListaFile);

            try
            {
                using (ZipOutputStream s = new ZipOutputStream(File.Create(PathFileZIPDst)))
                {
                    s.SetLevel(9); // 0-9, 9 being the highest compression

                    byte[] buffer = new byte[4096];

                    foreach (string sFile in ListaFile)
                    {
                        // The entry name is the path relative to the source folder. For example,
                        // source C:\bk and file C:\bk\db\a.dat give "db\a.dat", which keeps the
                        // folder structure inside the archive.
                        ZipEntry entry = new ZipEntry(sFile.Replace(PathArchivioDirSRC + "\\", ""));
                        // Entries are stamped with the time of zipping, not the file's own time.
                        entry.DateTime = DateTime.Now;
                        s.PutNextEntry(entry);
                        using (FileStream fs = File.OpenRead(sFile))
                        {
                            int sourceBytes;
                            do
                            {
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                s.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }
                    // Finish/Close arent needed strictly as the using statement does this automatically

                    // Finish is important to ensure trailing information for a Zip file is appended.  Without this
                    // the created file would be invalid.
                    s.Finish();

                    // Close is important to wrap things up and unlock the file.
                    s.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Sets any public property by name. Off the UI thread it re-enters itself through Invoke,
        /// which waits until the UI thread has applied the value.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            //Qualcuno ha chiamato il metodo SetControlPropertyThreadSafe da uno qualsiasi dei propri thread
            if (control.InvokeRequired)
            {
                //Chiama una funzione delegata che avrà un parametro di ritorno di tipo void e 3 parametri
                control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                //Imposta il valore della proprietà tramite reflection
                control.GetType().InvokeMember(propertyName, BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }

        //delegate che consente di modificare il testo di un qualsiasi controllo (dai vari thread)
        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);


        /// <summary>
        /// Returns 0 on success, 1 if any exception occurs and 100 when CancelZip stopped it.
        /// Progress is per file and restarts at 0 for each one.
        /// </summary>
        public byte CreateFromDirectory_Label(string PathArchivioDirSRC, string PathFileZIPDst, frmBackUpDB frmBackUpDB, string Label1)
        {
            int iPercentage = 0;

            List<string> ListaFile = new List<string>();
            _frmBackUpDB = frmBackUpDB;

            TrovaFileCartella(PathArchivioDirSRC, ref ListaFile);

            try
            {
                using (ZipOutputStream s = new ZipOutputStream(File.Create(PathFileZIPDst)))
                {
                    s.SetLevel(9); // 0-9, 9 being the highest compression
                    byte[] buffer = new byte[4096];

                    foreach (string sFile in ListaFile)
                    {
                        ZipEntry entry = new ZipEntry(sFile.Replace(PathArchivioDirSRC + "\\", ""));
                        entry.DateTime = DateTime.Now;
                        s.PutNextEntry(entry);
                        using (FileStream fs = File.OpenRead(sFile))
                        {
                            bStop = false;
                            int sourceBytes;
                            do
                            {
                                if (bStop) return 100;

                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                s.Write(buffer, 0, sourceBytes);
                                // This is the rounded percentage of the current file read so far;
                                // e.g. 4096 of 6144 bytes gives 66.67, shown as 67. An empty file
                                // shows 100.
                                iPercentage = fs.Length > 0 ? Convert.ToInt32((Convert.ToDouble(fs.Position) / Convert.ToDouble(fs.Length)) * 100) : 100;

                                SetControlPropertyThreadSafe(_frmBackUpDB.lblProgressUpload, "Text", Label1 + " (" + iPercentage.ToString() + "%)");
                                SetControlPropertyThreadSafe(frmBackUpDB.pb2, "Value", iPercentage);

                            } while (sourceBytes > 0);
                        }
                    }
                    // Finish/Close arent needed strictly as the using statement does this automatically

                    // Finish is important to ensure trailing information for a Zip file is appended.  Without this
                    // the created file would be invalid.
                    s.Finish();

                    // Close is important to wrap things up and unlock the file.
                    s.Close();
                    return 0;
                }
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>
        /// Cancel ZIP (flag for ZIP for method CreateFromDirectory_Label)...
        /// </summary>
        public virtual void CancelZip()
        {
            // Takes effect at the next chunk, and the zip method then returns 100.
            bStop = true;
        }


        /// <summary>
        /// Extracts a zip archive and copies all its files, without subfolders, into the destination folder.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <returns></returns>
        public bool Unzip(string source, string destination)
        {

            // i file zip sono solo da un livello.

            if (!File.Exists(source))
                return false;

            // The destination is created only after the source is known to exist; a missing source
            // returns false.
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            try
            {
                // creazione df tmp. per estrarre file

                string dfTMP = destination + @"\tmp";

                // Any existing "tmp" folder under the destination is deleted with its contents
                // before extracting.
                if (Directory.Exists(dfTMP))
                    Directory.Delete(dfTMP, true);

                Directory.CreateDirectory(dfTMP);

                List<string> ListaFile = new List<string>();

                FastZip fastZip = new FastZip();

                fastZip.ExtractZip(source, dfTMP, "");

                TrovaFileCartella(dfTMP, ref ListaFile);

                // Folder structure is dropped, so files with the same name from different folders
                // overwrite each other and the one found last wins.
                foreach (string sFile in ListaFile)
                {
                    // prendo il filename...

                    string fileName = new FileInfo(sFile).Name;

                    File.Copy(sFile, destination + @"\" + fileName, true);

                }

                // The temporary folder is removed only when every copy succeeded; any exception
                // returns false.
                Directory.Delete(dfTMP, true);

            }
            catch
            {
                return false;
            }

            return true;

        }
    }
}
