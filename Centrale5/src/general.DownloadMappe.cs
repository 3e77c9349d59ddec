/*
 * Fetches map and map-object icon images from a panel, either directly over FTP with the Janus
 * client or through the MyCloud_FTP service. Each image is decoded into bytes stored in the
 * Tag_RAM_Globale passed by ref, and the temporary local copy is then deleted. The batch methods
 * walk _ram.Map and _ram.MapObject and split each object's '|'-separated Img list into paths for
 * the per-image methods, which call Download or Download_Cloud. Those return the bare file name
 * saved under the data folder, or "" on failure, and callers treat "" as the signal to skip. Other
 * helpers probe the panel for a marker file, an arbitrary file or the SD-card maps directory, and
 * a JPEG resize helper and three event-description lookups, differing in which detail codes they
 * recognise, complete the set.
 */
using System;

using FirebirdSql.Data.FirebirdClient;

using myLib;
using System.Data.SqlClient;
using System.IO;
using Janus;
using onvif;
using globaldef;


  
     
    namespace Centrale5

    {
    
    public partial class general

    {

        #region Download Icone Planimetria (Slan)

        /// <summary>
        /// Downloads one state icon of a map object and stores its encoded bytes in the slot chosen
        /// by IDStato: 0 goes to File, 1 to File2, and so on up to 9 to File10. The prefix
        /// "/img/maps/custom" is rewritten to "/mnt/card/maps", so "/img/maps/custom/door.png" is
        /// fetched as "/mnt/card/maps/door.png". If decoding throws, the exception reaches the
        /// caller and the local file is not deleted.
        /// </summary>
        public static void DownLoadIconMapsObject1_SLAN(globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image, byte IDStato, string Tipo)
            {
            // destPath is both the folder the download lands in and the folder the file is
            // reopened and deleted from.
            string destPath = DatiGlobali.path_data;
            
            String _image = image;

            // Download returns only the bare file name or "" on any failure; "" skips the opening,
            // storing and deleting below.
            string _NFile = Download(destPath, _image.Replace("/img/maps/custom", "/mnt/card/maps"), IPAddress, UserName, Password);
            if (_NFile != "")
            {
                // Open file for reading.
                using (System.IO.FileStream _fileStream = new System.IO.FileStream(destPath + "\\" + _NFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // An IDStato above 9 matches no case, so the image is downloaded and deleted
                    // without being stored anywhere.
                    switch (IDStato)
                    {
                        case 0:
                            {
                                // Unlike DownLoadIconMapsObject1, the full file name, not just the
                                // extension, is passed to imageToByteArray_Ext.
                                _ram.MapObject[indice].File = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 1:
                            {
                                _ram.MapObject[indice].File2 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 2:
                            {
                                _ram.MapObject[indice].File3 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 3:
                            {
                                // For state 3, object types "1", "3", "8" and "9" keep File4
                                // unchanged, but the file is still downloaded and then deleted.
                                if (Tipo != "1" && Tipo != "3" && Tipo != "8" && Tipo != "9")
                                    _ram.MapObject[indice].File4 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 4:
                            {
                                _ram.MapObject[indice].File5 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 5:
                            {
                                _ram.MapObject[indice].File6 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 6:
                            {
                                _ram.MapObject[indice].File7 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 7:
                            {
                                _ram.MapObject[indice].File8 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 8:
                            {
                                _ram.MapObject[indice].File9 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }
                        case 9:
                            {
                                _ram.MapObject[indice].File10 = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), _NFile);
                                break;
                            }

                    }
                    // close file stream
                    _fileStream.Close();
                }

                //
                // Delete image file
                System.IO.File.Delete(destPath + "\\" + _NFile);
            }
        }
      

        /// <summary>
        /// Every map marked Presente whose Img contains a slash is passed to DownLoadIconMaps with
        /// its index. A failure on one map is swallowed so the loop goes on to the next. The body
        /// matches DownLoadAllMap.
        /// </summary>
        public static void DownLoadAllMap_SLAN(globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password)
        {
            //Icone

            for (int i = 0; i < _ram.Map.Length; i++)
            {
                if (_ram.Map[i].Presente)
                {
                    try
                    {
                        // An Img without "/" is not passed on, so that map keeps whatever image
                        // data it already has.
                        if (_ram.Map[i].Img.Contains("/"))
                            DownLoadIconMaps(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.Map[i].Img);
                    }
                    catch
                    {
                       
                    }
                }
            }


        }

        /// <summary>
        /// Walks every present map object, splits its Img on '|' into per-state icon paths and
        /// downloads them according to the object's Type. An exception anywhere in one object's
        /// processing ends that object, including its later states, and the loop moves on to the
        /// next object.
        /// </summary>
        public static void DownLoadAllMapObject_SLAN(globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password)
        {
            //Icone


   
            string[] strTmp;
            string nome = "";

            for (int indiceOggetto = 0; indiceOggetto < _ram.MapObject.Length; indiceOggetto++)
            {
                if (_ram.MapObject[indiceOggetto].Presente)
                {
                    try
                    {
                        
                        // Example: Img "/img/maps/custom/off.png|*|/img/maps/custom/on.png" gives
                        // three entries. Entries 0 and 2 are downloaded as states 0 and 2, and the
                        // "*" entry is skipped.
                        strTmp = _ram.MapObject[indiceOggetto].Img.ToString().Split('|');

                        switch (_ram.MapObject[indiceOggetto].Type)
                        {
                            // Panels use the whole Img string as one path, and only when it points
                            // into the custom maps folder; the split list is not used.
                            case "0": //PANEL
                                {
                                    
                                    if (_ram.MapObject[indiceOggetto].Img.Contains("/img/maps/custom/"))
                                        DownLoadIconMapsObject(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, _ram.MapObject[indiceOggetto].Img);
                                    
                                    break;
                                }
                            // These types share one branch in which each list position is a
                            // separate state, so the position number becomes IDStato for
                            // DownLoadIconMapsObject1_SLAN.
                            case "1": //AREE       
                            case "2": //ZONE                        
                            case "3": //TASTIERA                        
                            case "4": //PROXI                                        
                            case "5": //PULSANTE                        
                            case "7": //ALLARME TEC
                                {
                                    // Positions past 9 still reach DownLoadIconMapsObject1_SLAN,
                                    // which stores nothing for them.
                                    for (byte StatoPulsante = 0; StatoPulsante < strTmp.Length; StatoPulsante++)
                                    {
                                        // Empty and "*" entries mark states without an icon. There
                                        // is no "/img/maps/custom/" test here, unlike the non-Slan
                                        // walk, so any other non-empty entry is sent to the
                                        // download.
                                        if (strTmp[StatoPulsante] != "" && strTmp[StatoPulsante] != "*")
                                            DownLoadIconMapsObject1_SLAN(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, strTmp[StatoPulsante], StatoPulsante, _ram.MapObject[indiceOggetto].Type);
                                        else
                                            nome = strTmp[StatoPulsante];
                                    }
                                    break;
                                }
                            // Custom-picture objects, and any Type not listed, download nothing.
                            case "6": //OGGETTI CUSTOMPIC

                                {
                                    break;
                                }
                        }
                    }
                    catch
                    {
                    }
                }
            }


        }

        #endregion
        #region Download Icone Planimetria (non Slan)
        /// <summary>
        /// Downloads one map-object icon and stores it only in File, either through the cloud
        /// service or directly over FTP. The local copy is deleted after the bytes are stored. If
        /// decoding throws, the exception reaches the caller and the file stays on disk.
        /// </summary>
        public static void DownLoadIconMapsObject1(globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image)
        {
            string destPath = DatiGlobali.path_data;
            string _NFile = "" ;

            String _image = image;

            // Only the communication type of CommSettings[4] chooses the route; in the cloud case
            // IPAddress, UserName and Password are not used.
            if (DatiGlobali.CommSettings[4].TipoComm == (byte)myLib.TipiComm.Cloud)
                 _NFile = Download_Cloud(destPath, _image.Replace("img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[4]);
            else 
                 _NFile = Download(destPath, _image.Replace("/img/maps/custom", "/mnt/card/maps"), IPAddress, UserName, Password);

            // Both download routes return "" on failure, which skips the storing and deleting.
            if (_NFile != "")
            {
                // Open file for reading.
                using (System.IO.FileStream _fileStream = new System.IO.FileStream(destPath + "\\" + _NFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // The extension keeps its leading dot, so "icon.png" passes ".png" to
                    // imageToByteArray_Ext.
                    string extent=System.IO.Path.GetExtension(_NFile); // prende anche punto


                     _ram.MapObject[indice].File = imageToByteArray_Ext(System.Drawing.Image.FromStream(_fileStream), extent);
                    
                    // close file stream
                    _fileStream.Close();
                }

                //
                // Delete image file
                System.IO.File.Delete(destPath + "\\" + _NFile);
            }
        }
      

        /// <summary>
        /// Each present map with a slash in Img is passed to DownLoadIconMaps with its index, and
        /// errors are swallowed per map. The body matches DownLoadAllMap_SLAN.
        /// </summary>
        public static void DownLoadAllMap(globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password)
        {
            //Icone

            for (int i = 0; i < _ram.Map.Length; i++)
            {
                if (_ram.Map[i].Presente)
                {
                    try
                    {
                        if (_ram.Map[i].Img.Contains("/"))
                            DownLoadIconMaps(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.Map[i].Img);
                    }
                    catch
                    {
                       
                    }
                }
            }

           
        }

        /// <summary>
        /// Non-Slan walk over map objects. For types 1 to 5 and 7, only one list position is used,
        /// chosen by Type, and it is downloaded only if it lies under "/img/maps/custom/"; the icon
        /// then lands in File. Errors in one object are swallowed and the loop continues.
        /// </summary>
        public static void DownLoadAllMapObject(globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password)
        {
            //Icone


            string[] strTmp;
       
            for (int indiceOggetto = 0; indiceOggetto < _ram.MapObject.Length; indiceOggetto++)
            {
                if (_ram.MapObject[indiceOggetto].Presente)
                {
                    try
                    {
                        
                        // Example: a zone with Img "a|b|c|/img/maps/custom/z.png" splits into four
                        // entries, and case "2" downloads entry 3.
                        strTmp = _ram.MapObject[indiceOggetto].Img.ToString().Split('|');

                        switch (_ram.MapObject[indiceOggetto].Type)
                        {
                            case "0": //PANEL
                                {
                                    
                                    if (_ram.MapObject[indiceOggetto].Img.Contains("/img/maps/custom/"))
                                        DownLoadIconMapsObject(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, _ram.MapObject[indiceOggetto].Img);
                                    
                                    break;
                                }
                            case "1": //AREE
                                {
                                    // Both tests reduce to at least two entries. Areas use entry
                                    // 1, so "x|/img/maps/custom/area.png" downloads the second
                                    // path.
                                    if (strTmp.Length > 1)  if ((strTmp.Length >= 2))
                                    {
                                        //apro nella seconda posizione
                                        if (strTmp[1] != "" && strTmp[1] != "*")
                                        {
                                            if (strTmp[1].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, strTmp[1]);
                                        }
                                    }

                                    break;
                                }
                            case "2": //ZONE
                                {
                                    // Zones need at least four entries because entry 3 is the one
                                    // used; with three entries nothing is downloaded.
                                    if (strTmp.Length > 1) if ((strTmp.Length >= 4))
                                    {
                                        //apro nella quarta posizione
                                        if (strTmp[3] != "" && strTmp[3] != "*")
                                        {
                                            if (strTmp[3].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, strTmp[3]);
                                        }
                                    }

                                    break;
                                }
                            // Keypads here, and case "4" below, use entry 1 under the same length
                            // rule as areas.
                            case "3": //TASTIERA
                                {
                                    if (strTmp.Length > 1) if ((strTmp.Length >= 2))
                                    {
                                        //apro nella seconda posizione
                                        if (strTmp[1] != "" && strTmp[1] != "*")
                                        {
                                            if (strTmp[1].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, strTmp[1]);
                                        }
                                    }

                                    break;
                                }
                            case "4": //PROXI
                                {
                                    if (strTmp.Length > 1) if ((strTmp.Length >= 2))
                                    {
                                        //apro nella seconda posizione
                                        if (strTmp[1] != "" && strTmp[1] != "*")
                                        {
                                            if (strTmp[1].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, strTmp[1]);
                                        }
                                    }

                                    break;
                                }
                            case "5": //PULSANTE
                                {
                                    // Case "5" uses entry 0 but still requires at least two
                                    // entries, so a single path with no '|' is ignored.
                                    if (strTmp.Length > 1) if ((strTmp.Length >= 2))
                                    {
                                        //apro nella prima posizione
                                        if (strTmp[0] != "" && strTmp[0] != "*")
                                        {
                                            if (strTmp[0].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, strTmp[0]);
                                        }
                                    }

                                    break;
                                }
                            case "6": //OGGETTI CUSTOMPIC

                                {
                                    break;
                                }
                            case "7": //ALLARME TEC
                                {
                                    // Case "7" follows the same rule as case "5": entry 0, and at
                                    // least two entries.
                                    if (strTmp.Length > 1) if ((strTmp.Length >= 2))
                                    {
                                        //apro nella prima posizione
                                        if (strTmp[0] != "" && strTmp[0] != "*")
                                        {
                                            if (strTmp[0].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, indiceOggetto, strTmp[0]);
                                        }
                                    }

                                    break;
                                }
                        }
                    }
                    catch
                    {
                       
                    }
                }
            }
        }
        #endregion
        #region FTP

        /// <summary>
        /// Fetches one remote file with the Janus FTP client and saves it under filePath with its
        /// remote name. It returns that bare name on success, and "" when getfile reports a
        /// negative result or anything throws.
        /// </summary>
        public static string Download(string filePath, string fileName, string ftpServerIP, string ftpUserID, string ftpPassword)
        {
            try 
            {

                JanusFTP client = new JanusFTP(ftpServerIP);
                // A failed open is shown in a message box and does not stop the method. Execution
                // continues to getfile, whose result then decides the return value.
                try
                {
                    client.janus_user = ftpUserID;
                    client.janus_pass = ftpPassword;
                    client.open();
                }
                catch (Exception ex)
                { System.Windows.Forms.MessageBox.Show( ex.ToString()); }

                // Splits the remote path into folder and name. Example: "/mnt/card/maps/icon.png"
                // gives "", "mnt", "card", "maps", "icon.png". The loop builds "/mnt/card/maps/",
                // and the trim below leaves "/mnt/card/maps".
                string[] strTmp = fileName.Split(new string[] { "/" }, StringSplitOptions.None);
                string pp = "";

                for (int i = 0; i < strTmp.Length - 1; i++)
                    pp = pp + strTmp[i] + "/";

                // With no "/" in fileName, pp stays empty, Substring(0, -1) throws, and the outer
                // catch returns "".
                pp = pp.Substring(0, pp.Length - 1);


                // The last path part is both the remote name and the local file name. A negative
                // getfile result is the only failure signal checked; the connection is closed
                // before "" is returned.
                if (client.getfile(strTmp[strTmp.Length - 1], pp, filePath + "/" + strTmp[strTmp.Length - 1], 1) < 0)
                {

                    client.close();
                    return "";
                }
                else
                {

                    client.close();
                    client = null;

                    GC.Collect();

                    return strTmp[strTmp.Length - 1];
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Cloud counterpart of Download. It builds the remote path the same way and asks
        /// MyCloud_FTP to fetch it. The call uses the cloud URL from personal settings, the panel's
        /// cloud ID, the client ID, and the token stored under this connection's cloud user name.
        /// </summary>
        public static string Download_Cloud(string filePath, string fileName, globaldatatype _DatiGlobali, globaldatatype.SerialTCPSettings _DatiSeriale)
        {
            try
            {
                //FTP
                //------------------------------------
                string fileDest = ""; ;

                myLib.MyCloud_FTP myCloud = new myLib.MyCloud_FTP();
                Personal.personalSettings _Personal = new Personal.personalSettings();

                string[] strTmp = fileName.Split(new string[] { "/" }, StringSplitOptions.None);
                 string pp = "";

                for (int i = 0; i < strTmp.Length - 1; i++)
                    pp = pp + strTmp[i] + "/";

                // As in Download, a fileName without "/" makes this Substring throw, and the
                // method returns "".
                pp = pp.Substring(0, pp.Length - 1);


                string[] fileSource = new string[1];
                fileSource[0] = pp + "/" + strTmp[strTmp.Length - 1];
                fileDest = filePath + "\\" + strTmp[strTmp.Length - 1];
              

                // The file is written to _DatiGlobali.path_data rather than to filePath.
                // DownLoadIconMapsObject1 passes that same folder, so the returned name resolves
                // there.
                myCloud.FtpDownloadFile(_Personal.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud], fileSource, _DatiGlobali.path_data);

                GC.Collect();

                // The name is returned whenever FtpDownloadFile returns without throwing, so a
                // file that did not arrive shows up only when the caller tries to open it.
                return strTmp[strTmp.Length - 1];
            }
            catch (Exception)
            {
                return "";
            }
        }


        /// <summary>
        /// Fetches the hardware marker file from the panel's /etc over an already open connection
        /// and reads its first line into version. It returns true when the fetch and the read
        /// succeed, and true with version "" for an empty file. A failed fetch or open returns
        /// false and leaves version unchanged.
        /// </summary>
        public static bool isEvo(FTPClient.FTPConnection client, ref string version)
        {
            try
            {
                client.GetFile("//etc//HW_EVOLUTION_100", "HW_EVOLUTION_100", FTPClient.FTPFileTransferType.Binary);
              
                // The local copy is read from the process's current directory, so the result
                // depends on the working directory at the time of the call.
                StreamReader sr = new StreamReader(System.Environment.CurrentDirectory +"\\HW_EVOLUTION_100");
                version= sr.ReadLine();
                if (version == null)
                    version = "";

                sr.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a passive-mode FTP session and tries to download FileName; a successful download
        /// is taken as proof that the file exists. type 0 selects ASCII transfer and any other
        /// value selects Binary. A failed open and a failed download both give false, and CloseFTP
        /// runs in every case.
        /// </summary>
        public static bool VerifyFTPFile(string FileName,string sIPAddress, string sFTPUserName, string sFTPPassword,byte type)
        {
            bool esiste = false;
            FTPClient.FTPConnection client = new FTPClient.FTPConnection();
            try
            {
                client.Open(sIPAddress, sFTPUserName, sFTPPassword, FTPClient.FTPMode.Passive);

                FTPClient.FTPFileTransferType mytype;

                if (type == 0)
                    mytype =FTPClient.FTPFileTransferType.ASCII;
                else
                    mytype =FTPClient.FTPFileTransferType.Binary;

                try
                {
                    client.GetFile(FileName, mytype);
                    esiste = true;
                }
                catch(Exception)
                {
                    esiste = false;
                }
            }
            catch
            {
                esiste = false;
            }

            CloseFTP(ref client);

            client = null;
            GC.Collect();

            return esiste;
        }

        /// <summary>
        /// Tells whether the SD-card directory exists on the panel. If /etc/SLANG_NEWHW can be
        /// fetched, "/mnt/card" is checked; otherwise "/mnt/card/maps" is checked. A failed
        /// connection gives false.
        /// </summary>
        public static bool VerifySDCard(string sIPAddress, string sFTPUserName, string sFTPPassword, string path_data)
        {
            bool esiste = false;
            string dirName = "";
            FTPClient.FTPConnection client = new FTPClient.FTPConnection();
            try
            {
                client.Open(sIPAddress, sFTPUserName, sFTPPassword, FTPClient.FTPMode.Passive);

                try
                {
                    // The fetch also leaves a copy of the marker in path_data, but only whether it
                    // throws matters here.
                    client.GetFile("/etc/SLANG_NEWHW", path_data + "/SLANG_NEWHW", FTPClient.FTPFileTransferType.ASCII);
                    dirName = "/mnt/card";
                }
                catch
                {
                    dirName = "/mnt/card/maps";                  
                }

                esiste = isDir(ref client, dirName);
                if (esiste)
                    esiste = true;
                else
                    esiste = false;
            }
            catch
            {
                esiste = false;
            }
        
            CloseFTP(ref client);

            client = null;

            GC.Collect();

            return esiste;
        }

        /// <summary>
        /// Janus-client variant of VerifySDCard that returns a code instead of a bool. It returns 0
        /// when the chosen directory exists, 1 when it does not or an exception occurs, and 2 when
        /// janus_status is false after open. The login always uses the user name "root" with the
        /// given password, and a copy of SLANG_NEWHW may be left in path_data.
        /// </summary>
        public static byte VerifyConnSDCard(string sIPAddress, string sFTPUserName, string sFTPPassword, string path_data)
        {
            byte esiste = 0;
            string dirName = "";
            JanusFTP client = new JanusFTP(sIPAddress);
            try
            {
                client.janus_user = "root";
                client.janus_pass = sFTPPassword;
                client.open();


                // janus_status after open decides between checking the directory and returning 2.
                if (client.janus_status)
                {
                    // As in VerifySDCard, a failed fetch of /etc/SLANG_NEWHW selects /mnt/card/maps,
                    // and a successful fetch selects /mnt/card.
                    if (client.getfile("SLANG_NEWHW", "/etc", path_data + "/SLANG_NEWHW", 0) < 0)
                    {
                        dirName = "/mnt/card/maps";
                    }
                    else
                    {
                        dirName = "/mnt/card";
                    }

                    // Here 0 means the directory exists, the reverse of the bool helpers above.
                    if (client.isdir(dirName))
                        esiste = 0;
                    else
                        esiste = 1;
                }
                else
                    esiste = 2;

            }
            catch
            {
                esiste = 1;
            }

            // close runs outside the try, so an exception thrown while closing reaches the caller.
            client.close();
            client = null;

            GC.Collect();

            return esiste;
        }

        //ritorna 1 se è errore di connessione, 
        //ritorna 0 se è ok e accesso ok
        public static byte VerifyConnSDCard_Cloud( string Url_Api_Cloud,  string IDCentraleCloud,  string ClientIDCloud, string Token, string path_data)
        {
            // Cloud counterpart of VerifyConnSDCard. It returns 0 only when FtpListDir returns 0
            // for "/mnt/card/maps", and 1 for any other result or an exception. It never returns 2
            // and does not check the SLANG_NEWHW marker, so the directory checked is always the
            // maps folder.
            byte esiste = 0;
            myLib.MyCloud_FTP myCloud = new myLib.MyCloud_FTP();
            try
            {
                string[] strFileList = new string[1];
                myLib.MyCloud_FTP.File_Directory[] fileSystemList=null;

                // fileSystemList is filled by the call, but only the return code is used.
                if (myCloud.FtpListDir(Url_Api_Cloud, IDCentraleCloud, ClientIDCloud, Token,"/mnt/card/maps",ref fileSystemList) == 0)
                {
                    esiste = 0;
                }
                else
                {
                    esiste = 1;
                }
            }
            catch 
            {
                esiste = 1;
            }

                GC.Collect();

            return esiste;
        }

        #endregion

        #region RESIZE IMMAGINI


        

    
        /// <summary>
        /// Decodes an image from imgStr, scales it to exactly Width by Height without keeping the
        /// aspect ratio, and writes it to FileName as JPEG whatever the name's extension. A width
        /// or height of zero or less makes the Bitmap constructor throw, and the exception reaches
        /// the caller.
        /// </summary>
        public static void ResizeImmagine(Stream imgStr, int Width, int Height,string FileName)
        {
            System.Drawing.Image Imma = System.Drawing.Image.FromStream(imgStr);
            System.Drawing.Bitmap Bmap = new System.Drawing.Bitmap(Imma, new System.Drawing.Size(Width, Height));
            Bmap.Save(FileName, System.Drawing.Imaging.ImageFormat.Jpeg);

        }
       
        #endregion

        #region Codifica Descrizioni eventi
        /// <summary>
        /// Maps an event detail code and an index i to a description. The tests run in order and
        /// the first match returns. Zone-type codes read _ram.Descrizioni.logici, partition codes
        /// read aree, and codici, chiavi, tastiere, proxi, telefono and timers each serve their own
        /// codes. An index outside an array, or a null logici description reaching Trim, throws and
        /// is swallowed, giving "" like an unmatched code.
        /// </summary>
        public static string CodificaDescrizioneEventi_1_2(Tag_RAM_Globale _ram,globaldef.globaldatatype _DatiGlobali, int dettaglio, int i)
        {
            try
            {
                // ** attenzione il campo descrizione è solo del primo elemento
                if (dettaglio == IDX_ALLARME_ZONA) // NZ
                {
                    // Only logici descriptions are trimmed; aree and the other arrays return their
                    // text as stored.
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_SABOTAGGIO_TERMINALE) // NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_ESCLUSIONE_ZONA) // NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione ;
                }

                if (dettaglio == IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione ;
                }

                if (dettaglio == IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                                        
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione ;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }

                // Both recognition-on-partition codes resolve to the aree description at index i.
                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE ||
                   dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;

                if (dettaglio == IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }

                if (dettaglio == IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }


                // SUPERTASTO text is not kept per item; it comes from the global string table at
                // position 100 + i, so i = 2 reads entry 102.
                if (dettaglio == IDX_SUPERTASTO)
                {
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                }


            }
            catch
            {

            }
           

            return "";
        }

        /// <summary>
        /// Same lookup as CodificaDescrizioneEventi_1_2, extended with IDX_TEMPOREALE_ZONE
        /// (logici), IDX_FORZINS_PARTIZIONE (aree), IDX_TERMOSTATO_TASTIERA (tastiere) and
        /// IDX_SCENARIO (modins). The first-match order and the fallback to "" are unchanged.
        /// </summary>
        public static string CodificaDescrizioneEventi_3(Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, int dettaglio, int i)
        {
          
            try
            {
                if (dettaglio == IDX_ALLARME_ZONA) // NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_SABOTAGGIO_TERMINALE)// NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione ;
                }

                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_ESCLUSIONE_ZONA) // NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                //richiesti lo stess oid degli altri fw.

                if (dettaglio == IDX_TEMPOREALE_ZONE) // NZ
                {
                    // IDX_TEMPOREALE_ZONE shares the trimmed logici lookup with the other zone
                    // codes.
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione ;
                }

                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione ;
                }

                if (dettaglio == IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione ;
                }

                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                // IDX_FORZINS_PARTIZIONE is resolved like the other partition codes: the untrimmed
                // aree entry at index i.
                if (dettaglio == IDX_FORZINS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione ;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione ;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione ;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione ;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE ||
                   dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;



                if (dettaglio == IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }

                if (dettaglio == IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                //richiesti lo stess oid degli altri fw.

                if (dettaglio == IDX_TERMOSTATO_TASTIERA)
                {
                    // A thermostat event uses the tastiere description at the same index, so i
                    // must be a keypad index for this code.
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }

                if (dettaglio == IDX_SCENARIO)
                {
                    // Scenario events read modins, which only the two later variants use.
                    return _ram.Descrizioni.modins[i].descrizione;
                }

                if (dettaglio == IDX_SUPERTASTO)
                {
                    // Same 100 + i offset into the string table as in
                    // CodificaDescrizioneEventi_1_2.
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                }

              
            }
            catch
            {

            }
          

            return "";
        }


        /// <summary>
        /// Extends CodificaDescrizioneEventi_3 with IDX_MANCATO_INS_AREA, resolved to the aree
        /// description, and IDX_PROGRAMMABILE, which builds its text instead of reading a stored
        /// one. Unmatched codes and swallowed exceptions still give "".
        /// </summary>
        public static string CodificaDescrizioneEventi_4(Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, int dettaglio, int i)
        {

            try
            {
                if (dettaglio == IDX_ALLARME_ZONA) // NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_SABOTAGGIO_TERMINALE)// NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_ESCLUSIONE_ZONA) // NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                //richiesti lo stess oid degli altri fw.

                if (dettaglio == IDX_TEMPOREALE_ZONE) // NZ
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }

                if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_INSERIMENTO_EFF_PART)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RESET_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_FORZINS_PARTIZIONE)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                // IDX_MANCATO_INS_AREA reads aree like the other partition codes, so i must be a
                // partition index.
                if (dettaglio == IDX_MANCATO_INS_AREA)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    return _ram.Descrizioni.codici[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }

                if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE ||
                   dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;



                if (dettaglio == IDX_TELEFONATA_FALLITA)
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }

                if (dettaglio == IDX_TIMER)
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                //richiesti lo stess oid degli altri fw.

                if (dettaglio == IDX_TERMOSTATO_TASTIERA)
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }

                if (dettaglio == IDX_SCENARIO)
                {
                    return _ram.Descrizioni.modins[i].descrizione;
                }

                if (dettaglio == IDX_PROGRAMMABILE)
                {
                    // Builds a label from string 9705 followed by the one-based number, so i = 0
                    // gives that text plus " 1". No Descrizioni array is indexed in this branch,
                    // so a large i does not make it fail.
                    return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i+1);
                }

                if (dettaglio == IDX_SUPERTASTO)
                {
                    // SUPERTASTO stays the last test, so any code matched earlier never reaches
                    // the string-table lookup.
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                }
           
            }
            catch
            {

            }
          

            return "";
        }

    
        #endregion

    }


}
