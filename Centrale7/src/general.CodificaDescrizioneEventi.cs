/*
 * Provides static helpers for downloading files from a device over FTP, probing it for a hardware
 * marker file and for an SD-card mount, resizing images to JPEG, and turning an event detail code
 * plus an index into a readable description. Description lookup and bound lookup both start from
 * the first three characters of a firmware string and hand off to a routine for that version
 * group. Unrecognised versions fall back to the 6.0 routine. Each description routine reads the
 * description tables in the passed RAM image and the global string table, compares the code
 * against the class-level IDX_ constants, and returns an empty string when nothing matches or a
 * lookup throws.
 */
using System;
using System.IO;
using FTPClient;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using myLib;
using Microsoft.Win32;
using System.ServiceModel.Discovery;
using System.ServiceModel;
using Janus;
using globaldef;

namespace Centrale7
{
    public partial class general
    {

        /// <summary>
        /// Downloads the remote file named by the slash-separated fileName into the local folder
        /// filePath and returns its bare file name, or an empty string on failure. For example,
        /// "a/b/c.txt" fetches c.txt from remote folder "a/b" into filePath + "/c.txt" and returns
        /// "c.txt".
        /// </summary>
        public static string Download(string filePath, string fileName, string ftpServerIP, string ftpUserID,
    string ftpPassword)
        {
            try
            {
                // The Janus client is built from the server address alone; credentials are
                // assigned afterwards, so they must be set before open() is called.
                JanusFTP janusFTP = new JanusFTP(ftpServerIP);
                try
                {
                    janusFTP.janus_user = ftpUserID;
                    janusFTP.janus_pass = ftpPassword;
                    janusFTP.open();
                }
                catch (Exception ex)
                {
                    // A failed open is only shown to the user in a message box. Execution then
                    // carries on, so the getfile call below decides the result.
                    MessageBox.Show(ex.ToString());
                }

                // Splits the remote path so that the last element is the file name and the earlier
                // ones rebuild the remote folder. A leading slash gives an empty first element, so
                // "/etc/x" yields the folder "/etc".
                string[] strpart = fileName.Split('/');
                string dir = "";
                for (int i = 0; i < strpart.Length - 1; i++)
                    dir = dir + strpart[i] + "/";
                // Drops the trailing slash added by the loop. A name with no '/' leaves dir empty;
                // Substring with length -1 then throws, and the outer catch returns an empty
                // string.
                dir = dir.Substring(0, dir.Length - 1);

                // A negative result from getfile is the failure signal; any value of zero or more
                // counts as success. The local target path is joined with a forward slash.
                if (janusFTP.getfile(strpart[strpart.Length - 1], dir, filePath + "/" + strpart[strpart.Length - 1], 1) < 0)
                {
                    janusFTP.close();
                    // On failure the connection is closed before returning, so no session stays
                    // open.
                    return "";
                }
                else
                {
                    janusFTP.close();
                    janusFTP = null;
                    // The client reference is cleared and a collection is forced after a
                    // successful transfer, so the Janus object can be reclaimed straight away.
                    GC.Collect();
                    return strpart[strpart.Length - 1];
                }
            }
            catch (System.Exception) { return ""; }
        }
        public static string _Download(string filePath, string fileName, string ftpServerIP, string ftpUserID,
             string ftpPassword)
        {
            FileStream OutputStream = null;

            try
            {

                string[] strpart = fileName.Split('/');
                // The local file is created, or truncated, before the request is sent. If the
                // download then fails, an empty or partial file stays on disk.
                OutputStream = new FileStream(filePath + "\\" + strpart[strpart.Length - 1], FileMode.Create);

                // Create FtpWebRequest object 
                FtpWebRequest reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + fileName));

                // Set the Method property of the request to Download.
                reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                // Binary mode keeps the bytes unchanged, so image and other non-text files survive
                // the transfer intact.
                reqFTP.UseBinary = true;

                // Plain NetworkCredential user and password are used for the FTP login.
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                // Create a strean connect to the FTP server.
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                Stream ftpStream = response.GetResponseStream();
                long cl = response.ContentLength;
                // The copy moves 2048 bytes at a time. A 5000-byte file takes reads of 2048, 2048
                // and 904 bytes, then a read of 0 that ends the loop.
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];
                readCount = ftpStream.Read(buffer, 0, bufferSize);
                // Read returning 0 marks the end of the response stream; any positive count is
                // written out exactly as received.
                while (readCount > 0)
                {
                    OutputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }

                ftpStream.Close();
                OutputStream.Close();
                response.Close();
                // The streams and the response are closed before the name is returned, so the
                // local file is complete and released at this point.
                return strpart[strpart.Length - 1];
            }
            catch (Exception)
            {
                // Only the local file is closed on failure, so a later retry can recreate it.
                if (OutputStream != null)
                    OutputStream.Close();
                return "";
            }
        }

        /// <summary>
        /// Reports whether the device holds the marker file /etc/HW_EVOLUTION_100 and returns its
        /// first line through version. The caller must pass an already open connection.
        /// </summary>
        public static bool isEvo(FTPClient.FTPConnection client, ref string version)
        {
            try
            {
                // The file is saved locally under its bare name. The next line expects it in the
                // process's current directory.
                client.GetFile("//etc//HW_EVOLUTION_100", "HW_EVOLUTION_100", FTPFileTransferType.Binary);
                StreamReader swReader = new StreamReader(Environment.CurrentDirectory + "\\" + "HW_EVOLUTION_100");
                version = swReader.ReadLine();
                // An empty file gives a null first line; it is turned into an empty string, and
                // the call still returns true.
                if (version == null)
                    version = "";
                swReader.Close();
                // True means only that the download and the read succeeded. Any exception along
                // the way, such as the file being absent, returns false.
                return true;
            }
            catch (System.Exception) { return false; }
        }

        /// <summary>
        /// Opens a passive-mode FTP session and returns true only when "/mnt/card" is reported as a
        /// directory. Any failure to connect or check returns false.
        /// </summary>
        public static bool VerifySDCard(string sIPAddress, string sFTPUserName, string sFTPPassword)
        {
            bool bIsA001SDCard = false;
            FTPConnection ftpConnection = new FTPConnection();

            try
            {
                ftpConnection.Open(sIPAddress, sFTPUserName, sFTPPassword, FTPMode.Passive);
                // The directory test goes through the class helper isDir, which takes the
                // connection by reference.
                bIsA001SDCard = isDir(ref ftpConnection, "/mnt/card");
                if (bIsA001SDCard)
                    bIsA001SDCard = true;
                else
                    bIsA001SDCard = false;
            }
            catch
            {
                bIsA001SDCard = false;
            }
            // The connection is closed through CloseFTP on both the success and the failure paths,
            // before the result is returned.
            general.CloseFTP(ref ftpConnection);
            ftpConnection = null;
            GC.Collect();
            return bIsA001SDCard;
        }
        
        /// <summary>
        /// Three-way check of the SD card over the Janus client: 0 means "/mnt/card" is a
        /// directory, 1 means the login succeeded but it is not, 2 means the connection failed or
        /// an exception was thrown.
        /// </summary>
        public static byte VerifyConnSDCard(string sIPAddress, string sFTPUserName, string sFTPPassword)
        {
            // Starts at 0, so every path below assigns the final value explicitly.
            byte bIsA001SDCard = 0;

           JanusFTP janusFTP = new JanusFTP(sIPAddress);
            try
            {
                // The login user is fixed to "root"; only the password comes from the caller.
                janusFTP.janus_user = "root";
                janusFTP.janus_pass = sFTPPassword;
                janusFTP.open();
                // isdir answers false for a failed connection too, so that case is told apart here.
                if(!janusFTP.janus_status)
                    bIsA001SDCard = 2;
                else if(janusFTP.isdir("/mnt/card"))
                    bIsA001SDCard = 0;
                else
                    bIsA001SDCard = 1;
            }
            catch 
            {
               // Exceptions are folded into the same code 2 as a refused connection, so callers
               // cannot tell the two apart.
               bIsA001SDCard = 2;
            }
            // close() runs after both the try and the catch paths, so the session is closed
            // whatever the outcome.
            janusFTP.close();
            janusFTP = null;
            GC.Collect();
            return bIsA001SDCard;
        }

        /// <summary>
        /// ridimensiona un'immagine e la salva
        /// </summary>
        public static void ResizeImmagine(Stream imgStr, int Width, int Height, string FileName)
        {
            // The whole image is decoded from the caller's stream, which must be readable and
            // positioned at the image data.
            System.Drawing.Image img = System.Drawing.Image.FromStream(imgStr);

            // The Bitmap constructor scales to exactly Width by Height, so an image whose
            // proportions differ is stretched rather than cropped.
            Bitmap small = new Bitmap(img, new Size(Width, Height));
            // The output is always JPEG, whatever extension FileName carries.
            small.Save(FileName, System.Drawing.Imaging.ImageFormat.Jpeg);

        }

        /// <summary>
        /// Description lookup for firmware 1.0, 2.0 and 2.1. The first IDX_ constant equal to
        /// dettaglio selects the table, and i indexes it. Zone events read the trimmed logical-zone
        /// text; partition events read the area text untrimmed. User-code, key, keypad, reader,
        /// phone and timer events read their own tables.
        /// </summary>
        public static string CodificaDescrizioneEventi_1_2(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, int dettaglio, int i)
        {
            try
            {
                // Zone and terminal descriptions are trimmed, which removes padding from the
                // stored text. The area descriptions below are returned as stored.
                if (dettaglio == IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                // Every partition-related code reads aree[i], so i must be a partition index for
                // these codes.
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                // Recognition codes that name a user, key, keypad or reader read codici, chiavi,
                // tastiere or proxi respectively. When recognition is reported per partition, the
                // text comes from aree instead.
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                // Super-key events have no RAM table; their text comes from the global string
                // table at position 100 + i, so i = 2 looks up position 102 of string group 9339.
                if (dettaglio == IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
            }
            catch
            {
                // An index outside a table, or a missing table, throws. That is reported as an
                // empty description instead of reaching the caller.
                return "";
            }
            // Reached when dettaglio matches no code handled by this firmware group.
            return ""; // errore
        }
        /// <summary>
        /// Lookup for firmware 3.0. It keeps every 1.x/2.x mapping and adds real-time zone, forced
        /// arming, keypad thermostat and scenario events.
        /// </summary>
        public static string CodificaDescrizioneEventi_3(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, int dettaglio, int i)
        {
            try
            {
                if (dettaglio == IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                // Real-time zone events share the trimmed logical-zone text used for zone alarms.
                if (dettaglio == IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                // Forced arming of a partition reads the area description like the other partition
                // events.
                if (dettaglio == IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                // Thermostat events are described by the keypad that hosts them, so i indexes
                // tastiere.
                if (dettaglio == IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                // Scenario events take their text from the modins table at index i.
                if (dettaglio == IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
            }
            catch
            {
                return "";
            }

            return ""; // errore
        }
        /// <summary>
        /// Lookup for firmware 4.0 and 5.0. It extends the 3.0 set with failed area arming and
        /// programmable events.
        /// </summary>
        public static string CodificaDescrizioneEventi_4(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, int dettaglio, int i)
        {
            try
            {
                if (dettaglio == IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                // Failed arming of an area uses the area description at index i.
                if (dettaglio == IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                // Programmable events have no stored name: the text is string 9705 from the global
                // table followed by a space and the one-based number. For example, i = 2 yields
                // that text plus " 3".
                if (dettaglio == IDX_PROGRAMMABILE) return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
            }
            catch
            {
                return "";
            }
            return ""; // errore
        }

        /// <summary>
        /// Lookup for firmware 5.1. It extends the 4.x/5.0 set with panic and periodic test events.
        /// </summary>
        public static string CodificaDescrizioneEventi_51(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, int dettaglio, int i)
        {
            try
            {
                if (dettaglio == IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == IDX_PROGRAMMABILE) return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // Panic events combine a fixed entry of string group 9836 with the one-based
                // number, so i = 0 gives that entry plus " 1".
                if (dettaglio == IDX_PANICO) return StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                // Periodic test wording depends on the class flag ISVALROTRASOFTWARE. When it is
                // set, the text comes from group 9852 at 100 + i; otherwise it comes from a fixed
                // entry of group 9831 plus the one-based number. The else belongs to the inner if,
                // so any other code falls through to the empty result.
                if (dettaglio == IDX_TEST_PERIODICI)
                    if (ISVALROTRASOFTWARE)
                        return StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
                    else
                        return StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
            }
            catch
            {
                return "";
            }
            return ""; // errore
        }
        
        /// <summary>
        /// Lookup for firmware 6.0 and for any version string the dispatcher does not recognise. It
        /// extends the 5.1 set with area disarm events.
        /// </summary>
        public static string CodificaDescrizioneEventi_6(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, int dettaglio, int i)
        {
            try
            {
                if (dettaglio == IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                // Area disarm events read the area description at index i, like the other
                // partition events.
                if (dettaglio == IDX_DISARM_AREA) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == IDX_PROGRAMMABILE) return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                if (dettaglio == IDX_PANICO) return StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == IDX_TEST_PERIODICI)
                    if (ISVALROTRASOFTWARE)
                        return StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
                    else
                        return StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
            }
            catch
            {
                return "";
            }
            return ""; // errore
        }
         
        /// <summary>
        /// Chooses the description routine from the first three characters of Firmware. For
        /// example, "5.1.3" selects the 5.1 tables, and "4.0.2" uses the routine shared with 5.0.
        /// </summary>
        public static string CodificaDescrizioneEventi(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, string Firmware, int dettaglio, int i)
        {
            // Firmware must be at least three characters long and not null. Otherwise Substring
            // throws here, outside any catch. A two-digit major version such as "10.0" yields
            // "10." and takes the default branch.
            switch(Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return CodificaDescrizioneEventi_1_2(_ram, _DatiGlobali, dettaglio, i);
              
                case "3.0":
                    return CodificaDescrizioneEventi_3(_ram, _DatiGlobali, dettaglio, i);

                case "4.0":
                case "5.0":
                    return CodificaDescrizioneEventi_4(_ram, _DatiGlobali, dettaglio, i);
                
                case "5.1":
                    return CodificaDescrizioneEventi_51(_ram, _DatiGlobali, dettaglio, i);

                case "6.0":
                    return CodificaDescrizioneEventi_6(_ram, _DatiGlobali, dettaglio, i);

                // Any unknown prefix, newer or older, is treated as 6.0, the largest set of codes
                // handled.
                default:
                    return CodificaDescrizioneEventi_6(_ram, _DatiGlobali, dettaglio, i);
            }

        }
        /// <summary>
        /// Returns true when the terminal at index term has type 3 in the RAM terminal table. An
        /// index outside that table throws to the caller.
        /// </summary>
        public static bool isDouble(Tag_RAM_Globale _ram, int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Fills LBound and UBound for an event code by way of the version-specific routine. The
        /// version grouping matches CodificaDescrizioneEventi, so any change to one switch should
        /// be made to both.
        /// </summary>
        public static void DeterminaLUBound(string Firmware, int dettaglio, ref short LBound, ref short UBound)
        {
            // Same three-character prefix rule as the description dispatcher: the string must be
            // at least three characters long and not null.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;

                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;

                case "4.0":
                case "5.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;

                case "5.1":
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;

                case "6.0":
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;

                // Unknown versions use the 6.0 bounds, in step with the description fallback.
                default:
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
