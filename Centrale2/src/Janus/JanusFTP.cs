/*
 * Wraps one FTP client connection to a single host and exposes login, logout, folder checks,
 * download, upload and delete as integer or boolean status calls. open stores the host address and
 * sets janus_status after a passive-mode login. getfile, sendfile and DeleteFile return -1 without
 * contacting the server until that flag is true. Failed client calls store the exception text in
 * janus_error and return -1 instead of throwing. isdir, fileExist, getfile and sendfile change the
 * server's current folder, so later calls that use relative names depend on the last one made.
 */
using System;
using System.Collections;
using FTPClient;

namespace Janus
{
    class JanusFTP
    {
        /// <summary>
        /// Values for the type argument of getfile and sendfile. Any value other than FILE_ASCII
        /// selects binary transfer, so FILE_BIN is never compared.
        /// </summary>
        public const int FILE_ASCII = 0;
        public const int FILE_BIN = 1;

        private FTPConnection client;
        private string janus_ip = "";
        public string janus_user = "root";
        public string janus_pass = "<FTP_PASSWORD>";
        /// <summary>
        /// Set only by a successful open and cleared only by a successful close, so a failed close
        /// leaves it true.
        /// </summary>
        public bool janus_status = false;
        private string janus_error = "";

        public JanusFTP()
        {
            janus_ip = "";
            client = new FTPConnection();
        }

        public JanusFTP(string ip)
        {
            janus_ip = ip;
            client = new FTPConnection();
        }
        /// <summary>
        /// Passes an empty address, so the one given to the constructor or to an earlier open is
        /// reused; with none stored it returns -1.
        /// </summary>
        public int open()
        {
            return open("");
        }
        public int open(string ip)
        {
            // An empty argument keeps the stored address. A non-empty one replaces it even if the
            // login then fails.
            if(ip != "")
                janus_ip = ip;
            if (janus_ip == "")
                return (-1);
            try
            {
                client.Open(janus_ip,janus_user,janus_pass,FTPMode.Passive);
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (-1);
            }
            janus_status = true;
            return (0);
        }
        public int close()
        {
            try
            {
                client.Close();
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (-1);
            }
            janus_status = false;
            return (0);
        }
        public bool isdir(string dir)
        {
            // A failed folder change keeps the exception text in janus_error and returns false.
            try
            {
                client.SetCurrentDirectory(dir);
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (false);
            }
            return (true);

        }
        /// <summary>
        /// Returns 1 when a listing entry equals filename exactly, 0 when none does and -1 on
        /// error. Unlike the transfer methods it does not check janus_status first.
        /// </summary>
        public int fileExist(string filename, string dir)
        {
            try 
            {
                client.SetCurrentDirectory(dir);
                ArrayList flist = client.Dir();
                foreach (string it in flist)
                {
                    if (it == filename) return 1;
                }
                return 0;
            }
            catch(Exception ex )
            {
                janus_error = ex.ToString();
                return -1;
            }
        }

        public int getfile(string filename,string dir,string localfile,int type)
        {
            if (janus_status == false)
                return (-1);

            FTPFileTransferType tt;
            if(type == FILE_ASCII)
                tt = FTPFileTransferType.ASCII;
            else
                tt = FTPFileTransferType.Binary;
            // The folder change and the transfer are caught separately, but both return -1, so
            // only janus_error tells them apart.
            try
            {
                client.SetCurrentDirectory(dir);
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (-1);
            }
            try
            {
                client.GetFile(filename, localfile, tt);
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (-1);
            }
            return (0);
        }

        public int sendfile(string filename, string dir, int type)
        {
            if (janus_status == false)
                return (-1);

            FTPFileTransferType tt;
            if (type == FILE_ASCII)
                tt = FTPFileTransferType.ASCII;
            else
                tt = FTPFileTransferType.Binary;
            try
            {
                client.SetCurrentDirectory(dir);
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (-1);
            }
            try
            {
                // dir is applied only as the current remote folder before the upload.
                client.SendFile(filename, tt);
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (-1);
            }
            return (0);
        }

        /// <summary>
        /// Deletes relative to whatever folder an earlier call left current, because this method
        /// changes no folder itself.
        /// </summary>
        public int DeleteFile(string filename)
        {
            if (janus_status == false)
                return (-1);
            try
            {
                client.DeleteFile(filename);
            }
            catch (Exception ex)
            {
                janus_error = ex.ToString();
                return (-1);
            }
            return (0);
        }
        
    }
}
