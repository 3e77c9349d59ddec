/*
 * Sends list, get, save and delete requests for stored configurations to a cloud API and turns
 * each reply into a small numeric code for the caller. Each public entry point fills a ParGen,
 * CompilaJSon_Req turns it into the JSON of the matching request class, and that JSON is put into
 * the API URL template through string.Format's {0} placeholder. List and delete run a blocking
 * HttpClient GET and deserialize the JSON reply. Get and save run a WebClient file download or
 * upload whose completion callbacks write the static statusRet and set the static waiter event the
 * calling thread waits on. Progress callbacks post to the form stored in a static field just
 * before the transfer, so these statics hold the state of one transfer at a time.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography;
using System.Reflection;
using System.Net.NetworkInformation;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Personal;
using DbManager;
using System.Data.OleDb;
using System.Web;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.Zip;

namespace myLib
{
    /// <summary>
    /// Instance members carry the shared serializer, the last WebClient and the settings object,
    /// while the static members carry the transfer status, the wait event and the progress forms
    /// used by the callbacks.
    /// </summary>
    public class MyCloud_CFG
    {
        /// <summary>
        /// Input bag filled by every public entry point. CompilaJSon_Req reads Token and ClientId
        /// for every method, plus Search for list, Id for get and delete, and Name with Info for
        /// save.
        /// </summary>
        public class ParGen
        {
            public int IdCentrale;
            public int DeviceId;
            public int Address;
            public int NumByte;
            public int Dev;
            public int DevNum;
            public string Username;
            public string Password;
            public string ClientId;
            public string ClientName;
            public string ClientInfo;
            public string Token;
            public string DataBase64;
            // per search
            public string Search;
            // per merge 
            public int Id;
            /// <summary>
            /// Copied with Info into Params of the save request; the uploaded file itself travels
            /// in the request body.
            /// </summary>
            public string Name;
            public string Info;
        }

        /// <summary>
        /// Row type returned by ListConfigurations, one per entry of the server's Data array, with
        /// the server's date strings kept unparsed.
        /// </summary>
        public class Lista_Soluzioni
        {
            public int Id;
            public String CreatedAt;
            public String ModifiedAt;
            public String Name;
            public String Info;
            /// <summary>
            /// Size the server reports for the stored configuration, copied as is from the list
            /// reply.
            /// </summary>
            public int DataLength;
        }

        // Serialize
        [DataContract]
        public class Par_LISTCONFIGURATIONS
        {
            /// <summary>
            /// DataContractJsonSerializer writes internal members because they carry DataMember,
            /// and the JSON key is the field name, so renaming a field changes what the server
            /// receives.
            /// </summary>
            [DataMember]
            internal string Search;
        }
        /// <summary>
        /// Params object of the get request, holding only the id of the configuration to download.
        /// </summary>
        [DataContract]
        public class Par_GETCONFIGURATION
        {
            [DataMember]
            internal int Id;
        }
        /// <summary>
        /// Params object of the save request; Name and Info describe the file sent in the upload
        /// body.
        /// </summary>
        [DataContract]
        public class Par_SAVECONFIGURATION
        {
            [DataMember]
            internal string Name;
            [DataMember]
            internal string Info;
        }
        /// <summary>
        /// Params object of the delete request, holding the id to remove.
        /// </summary>
        [DataContract]
        public class Par_DELETECONFIGURATION
        {
            [DataMember]
            internal int Id;
        }
        // Serialize
        [DataContract]
        public class Request_Parameters_LISTCONFIGURATIONS
        {
            /// <summary>
            /// The four request classes share the same six envelope strings and differ only in the
            /// type of Params. CompilaJSon_Req always writes an empty Node, Name and ClientIP, and
            /// Method carries the server-side method name.
            /// </summary>
            [DataMember]
            internal string Node;
            [DataMember]
            internal string Name;
            [DataMember]
            internal string ClientIP;
            [DataMember]
            internal string Method;
            [DataMember]
            internal string Token;
            [DataMember]
            internal string ClientId;
            [DataMember]
            internal Par_LISTCONFIGURATIONS Params;
        }
        /// <summary>
        /// Envelope for GetConfiguration, serialized by CompilaJSon_Req under the GETCONFIGURATION
        /// key.
        /// </summary>
        [DataContract]
        public class Request_Parameters_GETCONFIGURATION
        {
            [DataMember]
            internal string Node;
            [DataMember]
            internal string Name;
            [DataMember]
            internal string ClientIP;
            [DataMember]
            internal string Method;
            [DataMember]
            internal string Token;
            [DataMember]
            internal string ClientId;
            [DataMember]
            internal Par_GETCONFIGURATION Params;
        }
        /// <summary>
        /// Envelope for SaveConfiguration; its JSON goes in the URL while the file is uploaded
        /// separately.
        /// </summary>
        [DataContract]
        public class Request_Parameters_SAVECONFIGURATION
        {
            [DataMember]
            internal string Node;
            [DataMember]
            internal string Name;
            [DataMember]
            internal string ClientIP;
            [DataMember]
            internal string Method;
            [DataMember]
            internal string Token;
            [DataMember]
            internal string ClientId;
            [DataMember]
            internal Par_SAVECONFIGURATION Params;
        }
        /// <summary>
        /// Envelope for DeleteConfiguration, sent by the delete overload of EseguiOpCloud.
        /// </summary>
        [DataContract]
        public class Request_Parameters_DELETECONFIGURATION
        {
            [DataMember]
            internal string Node;
            [DataMember]
            internal string Name;
            [DataMember]
            internal string ClientIP;
            [DataMember]
            internal string Method;
            [DataMember]
            internal string Token;
            [DataMember]
            internal string ClientId;
            [DataMember]
            internal Par_DELETECONFIGURATION Params;
        }

        // Deserialize
        [DataContract]
        public class Par_Ret_LISTCONFIGURATIONS
        {
            /// <summary>
            /// One entry of the list reply's Data array, mapped field by field into
            /// Lista_Soluzioni.
            /// </summary>
            [DataMember]
            internal int Id;
            [DataMember]
            internal string CreatedAt;
            [DataMember]
            internal string ModifiedAt;
            [DataMember]
            internal string Name;
            [DataMember]
            internal int DataLength;
            [DataMember]
            internal string Info;
        }
        /// <summary>
        /// Reply of the list call. Status 0 means success and Data then holds the entries; any
        /// other Status is passed back by EseguiOpCloud as its return value.
        /// </summary>
        [DataContract]
        public class Response_Parameters_LIST
        {
            [DataMember]
            internal int Status;
            [DataMember]
            internal string ErrMsg;
            [DataMember]
            internal string ts;
            [DataMember]
            internal Par_Ret_LISTCONFIGURATIONS[] Data;
        }

        /// <summary>
        /// Reply shape of the get call, with the same Status, ErrMsg, ts and Data members as the
        /// save and delete replies.
        /// </summary>
        [DataContract]
        public class Response_Parameters_GETCONFIGURATION
        {
            [DataMember]
            internal int Status;
            [DataMember]
            internal string ErrMsg;
            [DataMember]
            internal string ts;
            [DataMember]
            internal string Data;
        }
        /// <summary>
        /// Reply of the save call, read by UploadFileCallback and UploadFileCallback_BKP from the
        /// upload response body; only Status is used.
        /// </summary>
        [DataContract]
        public class Response_Parameters_SAVECONFIGURATION
        {
            [DataMember]
            internal int Status;
            [DataMember]
            internal string ErrMsg;
            [DataMember]
            internal string ts;
            [DataMember]
            internal string Data;
        }
        /// <summary>
        /// Reply of the delete call, deserialized by the delete overload of EseguiOpCloud, which
        /// returns its Status.
        /// </summary>
        [DataContract]
        public class Response_Parameters_DELETECONFIGURATION
        {
            [DataMember]
            internal int Status;
            [DataMember]
            internal string ErrMsg;
            [DataMember]
            internal string ts;
            [DataMember]
            internal string Data;
        }

        /************  utils  ***********/
        private string sAssemblyVersion = new Personal.frmAbout("", "", "", "", "").AssemblyVersion;
        // size massimo buffer download
        private long MaxResponseContentBufferSize_Piccolo = 512_000; // 512K
        /// <summary>
        /// Response buffer limit in bytes for HttpClient; Piccolo caps the list and delete replies
        /// at 512,000 bytes.
        /// </summary>
        private long MaxResponseContentBufferSize_Medio = 1_000_000;  // 1M
        /// <summary>
        /// 50,000,000-byte limit applied in _EseguiOpCloud and _EseguiUploadCfg; a body larger than
        /// this makes HttpClient throw, and those methods then return 1.
        /// </summary>
        private long MaxResponseContentBufferSize_Grande = 50_000_000;  // 50M

        /// <summary>
        /// Its flags decide which application name GetAppName returns.
        /// </summary>
        personalSettings myPers = new personalSettings();
        /// <summary>
        /// Flags are checked in a fixed order and the first one set wins; with none set a default
        /// name is returned. The name is appended to every ClientId after a dash and is also used
        /// in the fallback client name.
        /// </summary>
        private string GetAppName()
        {
            string sRet = "";

            if (myPers.isBrirolix) sRet = "ComSoft";
            else if (myPers.isBrirolix2) sRet = "ComsoftRadio";
            else if (myPers.isLorvivo) sRet = "Q-SWP";
            else sRet = "SmartLeague";

            return sRet;
        }
        /// <summary>
        /// Concatenates the application name with the assembly version read once at construction,
        /// with no separator between them.
        /// </summary>
        private string GetClientInfo()
        {
            string sRet = this.GetAppName() + sAssemblyVersion;
            return sRet;
        }
        /// <summary>
        /// Shared serializer field, replaced on every request build and reply parse, so it always
        /// holds the serializer of the last type handled.
        /// </summary>
        public System.Runtime.Serialization.Json.DataContractJsonSerializer ser;
        /// <summary>
        /// Metodo must be one of the four uppercase keys; any other value writes nothing and the
        /// method returns an empty string. Each case copies Token and ClientId plus the method's
        /// own parameters into a fresh request object and serializes it into the shared
        /// MemoryStream. For example, list with Search "abc" yields JSON whose Method is
        /// "ListConfigurations" and whose Params is {"Search":"abc"}, and a null Search is written
        /// as JSON null.
        /// </summary>
        public String CompilaJSon_Req(String Metodo, ParGen MyParam)
        {
            String ret = "";
            System.IO.MemoryStream ms = new MemoryStream();
            StreamReader sr;
            switch (Metodo)
            {
                // Keys are compared case-sensitively, so "ListConfigurations" would not match
                // here.
                case "LISTCONFIGURATIONS":
                    Request_Parameters_LISTCONFIGURATIONS SendPar_LISTCONFIGURATIONS = new Request_Parameters_LISTCONFIGURATIONS(); // Metodo LISTCONFIGURATIONS
                    
                    SendPar_LISTCONFIGURATIONS.Node = "";
                    SendPar_LISTCONFIGURATIONS.Name = "";
                    SendPar_LISTCONFIGURATIONS.ClientIP = "";
                    SendPar_LISTCONFIGURATIONS.Method = "ListConfigurations";
                    SendPar_LISTCONFIGURATIONS.Token = MyParam.Token;
                    SendPar_LISTCONFIGURATIONS.ClientId = MyParam.ClientId;
                    SendPar_LISTCONFIGURATIONS.Params = new Par_LISTCONFIGURATIONS();
                    SendPar_LISTCONFIGURATIONS.Params.Search = MyParam.Search;

                    // A serializer is built for the exact request type, because
                    // DataContractJsonSerializer only writes the contract it was created for.
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_LISTCONFIGURATIONS));
                    ser.WriteObject(ms, SendPar_LISTCONFIGURATIONS);
                    break;
                case "GETCONFIGURATION":
                    Request_Parameters_GETCONFIGURATION SendPar_GETCONFIGURATION = new Request_Parameters_GETCONFIGURATION(); // Metodo GETCONFIGURATION

                    SendPar_GETCONFIGURATION.Node = "";
                    SendPar_GETCONFIGURATION.Name = "";
                    SendPar_GETCONFIGURATION.ClientIP = "";
                    SendPar_GETCONFIGURATION.Method = "GetConfiguration";
                    SendPar_GETCONFIGURATION.Token = MyParam.Token;
                    SendPar_GETCONFIGURATION.ClientId = MyParam.ClientId;
                    SendPar_GETCONFIGURATION.Params = new Par_GETCONFIGURATION();
                    SendPar_GETCONFIGURATION.Params.Id = MyParam.Id;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_GETCONFIGURATION));
                    ser.WriteObject(ms, SendPar_GETCONFIGURATION);
                    break;
                case "SAVECONFIGURATION":
                    Request_Parameters_SAVECONFIGURATION SendPar_SAVECONFIGURATION = new Request_Parameters_SAVECONFIGURATION(); // Metodo SAVECONFIGURATION

                    SendPar_SAVECONFIGURATION.Node = "";
                    SendPar_SAVECONFIGURATION.Name = "";
                    SendPar_SAVECONFIGURATION.ClientIP = "";
                    SendPar_SAVECONFIGURATION.Method = "SaveConfiguration";
                    SendPar_SAVECONFIGURATION.Token = MyParam.Token;
                    SendPar_SAVECONFIGURATION.ClientId = MyParam.ClientId;
                    SendPar_SAVECONFIGURATION.Params = new Par_SAVECONFIGURATION();
                    SendPar_SAVECONFIGURATION.Params.Name = MyParam.Name;
                    SendPar_SAVECONFIGURATION.Params.Info = MyParam.Info;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_SAVECONFIGURATION));
                    ser.WriteObject(ms, SendPar_SAVECONFIGURATION);
                    break;
                case "DELETECONFIGURATION":
                    Request_Parameters_DELETECONFIGURATION SendPar_DELETECONFIGURATION = new Request_Parameters_DELETECONFIGURATION(); // Metodo DELETECONFIGURATION

                    SendPar_DELETECONFIGURATION.Node = "";
                    SendPar_DELETECONFIGURATION.Name = "";
                    SendPar_DELETECONFIGURATION.ClientIP = "";
                    SendPar_DELETECONFIGURATION.Method = "DeleteConfiguration";
                    SendPar_DELETECONFIGURATION.Token = MyParam.Token;
                    SendPar_DELETECONFIGURATION.ClientId = MyParam.ClientId;
                    SendPar_DELETECONFIGURATION.Params = new Par_DELETECONFIGURATION();
                    SendPar_DELETECONFIGURATION.Params.Id = MyParam.Id;

                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DELETECONFIGURATION));
                    ser.WriteObject(ms, SendPar_DELETECONFIGURATION);
                    break;
            }
            // WriteObject leaves the stream position at the end; without rewinding, ReadToEnd
            // would return an empty string. StreamReader reads UTF-8 by default, which matches the
            // serializer's output.
            ms.Position = 0;
            sr = new StreamReader(ms);
            ret = sr.ReadToEnd();
            return ret;
        }



        #region SendDataHttpClient
        /// <summary>
        /// List call. Does a GET on the URL built from the template, blocks until the reply
        /// arrives, parses it as Response_Parameters_LIST into p2 and returns its Status, so 0
        /// means success. Any exception (bad template, network failure, reply over 512,000 bytes,
        /// JSON that does not parse) returns 1, which a caller cannot tell apart from a server
        /// Status of 1.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_LIST p2)
        {
            try
            {
                HttpClient ws = new HttpClient();
                ws.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                // The JSON is escaped before going into {0}; for example {"a":1} becomes
                // %7B%22a%22%3A1%7D. Any brace in APIUrl other than the placeholder makes
                // string.Format throw, which the catch turns into 1.
                var newuri = new Uri(string.Format(APIUrl, Uri.EscapeDataString(sJSon)));
                Task<HttpResponseMessage> taskResp = ws.GetAsync(newuri);

                // Spins on IsCompleted instead of awaiting, so the calling thread stays busy until
                // the response headers and then the body stream are ready.
                while (!taskResp.IsCompleted) { }
                Task<Stream> stream = taskResp.Result.Content.ReadAsStreamAsync();
                while (!stream.IsCompleted) { }

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_LIST));
                p2 = (Response_Parameters_LIST)ser.ReadObject(stream.Result);
                // Status is handed back unchanged, so callers see the server's own code for
                // failures.
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                // p2 keeps whatever value it had when the exception occurred.
                return 1;
            }
        }
        #endregion SendDataHttpClient

        /// <summary>
        /// Get call with a progress form. Downloads the reply body straight into the file at
        /// PathSoluzione with WebClient, and the JSON goes into the URL template without escaping.
        /// The result comes only from statusRet as set by DownloadFileCallback.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_GETCONFIGURATION p2, string PathSoluzione)
        {

            try
            {

                // A fresh event is created before the transfer starts so the callbacks set the one
                // this call waits on; statusRet is reset so an earlier transfer's code cannot leak
                // into this result.
                waiter = new AutoResetEvent(false);
                statusRet = 0;

                Uri theUri = new Uri(string.Format(APIUrl, sJSon));

                // Kept in the MyClient field so Cancel_Upload_Download can cancel this transfer
                // from another thread.
                MyClient = new System.Net.WebClient();
                MyClient.Encoding = Encoding.UTF8;
                MyClient.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";
                // Handlers are attached to a new client on each call, so they fire only for this
                // transfer.
                MyClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(DownloadProgressCallback);
                MyClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(DownloadFileCallback);
                // waiter is passed as the user token, but the callbacks read the static field
                // rather than the token.
                MyClient.DownloadFileAsync(theUri, PathSoluzione, waiter);
                // Blocks this thread until a completion callback sets the event. The method then
                // returns 0 only when the callback recorded a completed download (statusRet 100).
                waiter.WaitOne();

                return statusRet == 100 ? 0 : 1;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Runs on the thread that raises WebClient events; BeginInvoke posts the update to
        /// _frmImporta's UI thread, so GetConfiguration must set that field before the download
        /// starts. Any exception while updating, such as a value the progress bar rejects or an
        /// unknown total size, is swallowed so progress reporting does not stop the transfer.
        /// </summary>
        private static void DownloadProgressCallback(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            _frmImporta.BeginInvoke(new MethodInvoker(delegate ()
            {
                try
                {
                    // Percent of bytes received; for example 250,000 of 1,000,000 gives 0.25 × 100
                    // = 25. Convert.ToInt32 rounds the product to the nearest integer.
                    int pers = Convert.ToInt32(Convert.ToDouble((Convert.ToDouble(e.BytesReceived) / Convert.ToDouble(e.TotalBytesToReceive))) * 100);


                    _frmImporta.lblProgressDownload.Text = "Downloaded " + e.BytesReceived.ToString() + "/" + e.TotalBytesToReceive.ToString() + "b (" + pers.ToString() + "%)";
                    _frmImporta.pb2.Value = pers;

                    _frmImporta.pb2.Refresh();

                }
                catch
                {

                }
            }));
            return;
        }

        /// <summary>
        /// Cancelling sets 0, a clean finish sets 100, and an error leaves statusRet at the 0 set
        /// before the transfer, so the caller reports 1 for both cancel and error. The finally sets
        /// the event again; an extra signal stays on this call's event only, because the next
        /// transfer creates a new one.
        /// </summary>
        private static void DownloadFileCallback(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    statusRet = 0;
                    waiter.Set();
                    return;
                }


                if (!e.Cancelled && e.Error == null) { statusRet = 100; waiter.Set(); return; }
            }
            finally
            {
                waiter.Set();
            }
            return;
        }

        /// <summary>
        /// Static so the static callbacks can reach it; each transfer method replaces it before
        /// starting and then blocks on WaitOne until a completion callback sets it.
        /// </summary>
        public static AutoResetEvent waiter;


        /// <summary>
        /// Same progress report for the _BKP download, shown on pb1 of _frmBackUpDB. It skips the
        /// update when the total size is unknown (zero or negative). The try only covers posting
        /// the delegate; exceptions inside the delegate arise later on the UI thread.
        /// </summary>
        private static void DownloadProgressCallback_BKP(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                int perc = 0;

                _frmBackUpDB.BeginInvoke(new MethodInvoker(delegate ()
                {
                    if (e.TotalBytesToReceive <= 0) return;
                    perc = Convert.ToInt32(Convert.ToDouble((Convert.ToDouble(e.BytesReceived) / Convert.ToDouble(e.TotalBytesToReceive))) * 100);

                    _frmBackUpDB.lblProgressDownload.Text = "Downloaded " + e.BytesReceived.ToString() + "/" + e.TotalBytesToReceive.ToString() + "b (" + perc.ToString() + "%)";
                    _frmBackUpDB.pb1.Value = perc;

                    _frmBackUpDB.pb1.Refresh();

                }));
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Codes used by this download path: 200 for a cancel, 100 for an error and 0 for success,
        /// which EseguiOpCloud_BKP returns unchanged.
        /// </summary>
        private static void DownloadFileCallback_BKP(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    statusRet = 200;
                    waiter.Set();
                    return;
                }

                if (e.Error != null)
                {
                    statusRet = 100;
                    waiter.Set();
                    return;
                }

                statusRet = 0;

            }
            catch
            {
            }
            finally
            {
                waiter.Set();
            }
            return;
        }

        /// <summary>
        /// Same download as the progress-form get, but it returns statusRet as
        /// DownloadFileCallback_BKP left it (0, 100 or 200), or 1 if setting up the transfer
        /// throws. It forces a full garbage collection after each transfer before returning.
        /// </summary>
        public int EseguiOpCloud_BKP(string APIUrl, string sJSon, ref Response_Parameters_GETCONFIGURATION p2, string PathSoluzione)
        {
            try
            {
                waiter = new AutoResetEvent(false);

                Uri theUri = new Uri(string.Format(APIUrl, sJSon));

                MyClient = new System.Net.WebClient();
                MyClient.Encoding = Encoding.UTF8;
                MyClient.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";
                MyClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(DownloadProgressCallback_BKP);
                MyClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(DownloadFileCallback_BKP);
                MyClient.DownloadFileAsync(theUri, PathSoluzione, waiter);
                waiter.WaitOne();

                GC.Collect();

                return statusRet;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Upload codes: a cancel gives 200 and a transport error gives 100.
        /// Otherwise statusRet takes the server's Status from the JSON reply, where 0 means saved.
        /// If the reply does not parse, statusRet becomes 100 and the finally still releases the
        /// caller.
        /// </summary>
        private static void UploadFileCallback(object sender, UploadFileCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    statusRet = 200;
                    waiter.Set();
                    return;
                }

                if (e.Error != null)
                {
                    statusRet = 100;
                    waiter.Set();
                    return;
                }

                // e.Result is the body of the server's reply to the upload, which carries the save
                // status as JSON.
                byte[] arr = e.Result;
                string msg_err = System.Text.ASCIIEncoding.UTF8.GetString(arr);
                MemoryStream ms = new MemoryStream(arr);
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Response_Parameters_SAVECONFIGURATION));
                // Deserializing straight from the byte array; a body that is not this JSON throws
                // and lands in the catch, which sets 100.
                Response_Parameters_SAVECONFIGURATION p = (Response_Parameters_SAVECONFIGURATION)serializer.ReadObject(ms);
                statusRet = p.Status;
            }
            catch
            {
                statusRet = 100;
            }
            finally
            {
                waiter.Set();
            }
            return;
        }
        /// <summary>
        /// Reports upload progress on pb2 of _frmEsporta through BeginInvoke, so SaveConfiguration
        /// sets that form before the upload starts. The percent is computed as in the download
        /// callbacks, for example 512 of 2,048 bytes sent gives 25.
        /// </summary>
        private static void UploadProgressCallback(object sender, UploadProgressChangedEventArgs e)
        {
            _frmEsporta.BeginInvoke(new MethodInvoker(delegate ()
            {
                int pers = Convert.ToInt32(Convert.ToDouble((Convert.ToDouble(e.BytesSent) / Convert.ToDouble(e.TotalBytesToSend))) * 100);

                _frmEsporta.lblProgressUpload.Text = "Uploaded " + e.BytesSent.ToString() + "/" + e.TotalBytesToSend.ToString() + "b (" + pers.ToString() + "%)";
                _frmEsporta.pb2.Value = pers;

                _frmEsporta.pb2.Refresh();

            }));
            return;
        }
        /// <summary>
        /// Upload call for the export form. The escaped JSON goes into the URL and the file named
        /// by MyFileName is sent with POST. It returns the code left by UploadFileCallback: the
        /// server Status, 100 on error or a reply that does not parse, 200 on cancel, or 1 if setup
        /// throws.
        /// </summary>
        public int EseguiUploadCfg(string APIUrl, string sJSon, string MyFileName, ref Response_Parameters_SAVECONFIGURATION p2)
        {
            try
            {
                waiter = new AutoResetEvent(false);
                Uri theUri = new Uri(string.Format(APIUrl, Uri.EscapeDataString(sJSon)));

                MyClient = new System.Net.WebClient();
                MyClient.Encoding = Encoding.UTF8;
                MyClient.Headers[HttpRequestHeader.ContentType] = "application/octet-stream";
                MyClient.UploadProgressChanged += new UploadProgressChangedEventHandler(UploadProgressCallback);
                MyClient.UploadFileCompleted += new UploadFileCompletedEventHandler(UploadFileCallback);
                MyClient.UploadFileAsync(theUri, "POST", MyFileName, waiter);
                waiter.WaitOne();

                return statusRet;

            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Codes used by this upload path: 0 when cancelled, 100 on a transport error, otherwise
        /// the server's Status. It has no catch, so if the reply does not parse, statusRet keeps
        /// its earlier value and the exception leaves the handler after the finally has released
        /// the caller.
        /// </summary>
        private static void UploadFileCallback_BKP(object sender, UploadFileCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    statusRet = 0;
                    waiter.Set();
                    return;
                }

                if (e.Error != null)
                {
                    statusRet = 100;
                    waiter.Set();
                    return;
                }

                byte[] arr = e.Result;
                string msg_err = System.Text.ASCIIEncoding.UTF8.GetString(arr);
                MemoryStream ms = new MemoryStream(arr);
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Response_Parameters_SAVECONFIGURATION));
                Response_Parameters_SAVECONFIGURATION p = (Response_Parameters_SAVECONFIGURATION)serializer.ReadObject(ms);
                statusRet = p.Status;
            }
            finally
            {
                waiter.Set();
            }
            return;
        }
        /// <summary>
        /// Upload progress for the _BKP path, shown on pb2 and lblProgressUpload of _frmBackUpDB,
        /// while its download uses pb1.
        /// </summary>
        private static void UploadProgressCallback_BKP(object sender, UploadProgressChangedEventArgs e)
        {
            _frmBackUpDB.BeginInvoke(new MethodInvoker(delegate ()
            {
                int pers = Convert.ToInt32(Convert.ToDouble((Convert.ToDouble(e.BytesSent) / Convert.ToDouble(e.TotalBytesToSend))) * 100);

                _frmBackUpDB.lblProgressUpload.Text = "Uploaded " + e.BytesSent.ToString() + "/" + e.TotalBytesToSend.ToString() + "b (" + pers.ToString() + "%)";
                _frmBackUpDB.pb2.Value = pers;

                _frmBackUpDB.pb2.Refresh();

            }));
            return;
        }

        /// <summary>
        /// Upload for the _BKP path. Unlike EseguiUploadCfg, the JSON is put into the URL unescaped
        /// and no Content-Type header is set. It returns statusRet from UploadFileCallback_BKP, or
        /// 1 if setup throws.
        /// </summary>
        public int EseguiUploadCfg_BKP(string APIUrl, string sJSon, string MyFileName, ref Response_Parameters_SAVECONFIGURATION p2)
        {
            try
            {
                waiter = new AutoResetEvent(false);
                var theUri = new Uri(string.Format(APIUrl, sJSon));

                MyClient = new System.Net.WebClient();
                MyClient.Encoding = Encoding.UTF8;
                MyClient.UploadProgressChanged += new UploadProgressChangedEventHandler(UploadProgressCallback_BKP);
                MyClient.UploadFileCompleted += new UploadFileCompletedEventHandler(UploadFileCallback_BKP);
                MyClient.UploadFileAsync(theUri, "POST", MyFileName, waiter);
                waiter.WaitOne();

                GC.Collect();

                return statusRet;

            }
            catch (Exception ex)
            {
                return 1;
            }
        }


        /// <summary>
        /// Cancels the WebClient transfer started last. Its completion callback then sees
        /// e.Cancelled, sets statusRet (0, or 200 for a backup download or a configuration upload) and releases the waiting
        /// call.
        /// </summary>
        public virtual void Cancel_Upload_Download()
        {
            // MyClient is null until the first WebClient transfer of this instance, so the check
            // turns an early cancel into a no-op.
            if (MyClient != null)
            {
                MyClient.CancelAsync();
            }
        }
        /// <summary>
        /// Replaced by each WebClient-based method, so it always refers to the most recently
        /// started transfer.
        /// </summary>
        System.Net.WebClient MyClient = null;

        /// <summary>
        /// Delete call. Works like the list overload but with the delete reply type and the JSON
        /// put into the URL unescaped. It returns the server Status, or 1 on any exception.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DELETECONFIGURATION p2)
        {
            try
            {
                HttpClient ws = new HttpClient();
                ws.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;

                var newuri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskResp = ws.GetAsync(newuri);

                while (!taskResp.IsCompleted) { }
                Task<Stream> stream = taskResp.Result.Content.ReadAsStreamAsync();
                while (!stream.IsCompleted) { }

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DELETECONFIGURATION));
                p2 = (Response_Parameters_DELETECONFIGURATION)ser.ReadObject(stream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }


        /// <summary>
        /// Progress target forms. Each is stored by the entry point that starts the matching
        /// transfer, because the static callbacks have no other way to reach them.
        /// </summary>
        public static frmEsportaSoluzioni _frmEsporta = null;
        public static frmImportaSoluzioni _frmImporta = null;
        public static DbManager.frmBackUpDB _frmBackUpDB = null;
        /// <summary>
        /// Result code written by the completion callbacks and read after WaitOne. Its meaning
        /// depends on the path: 100 means success for the progress-form download but an error for
        /// the other callbacks.
        /// </summary>
        public static int statusRet = 0;
        /************  ByteArray  ***********/

        #region Base64
        public byte ListConfigurations(String APIUrl, String IDCentrale, string ClientID, string Token, string Search, ref Lista_Soluzioni[] ListaSol)
        {
            // List entry point. It returns 0 and fills ListaSol sorted by Name when the call
            // succeeds, and returns 1 otherwise, leaving ListaSol as the caller passed it.
            // IDCentrale is converted outside any try, so text that is not a number throws
            // FormatException to the caller, while null converts to 0.
            byte ret = 0;
            ParGen MyParam = new ParGen();

            MyParam.Token = Token;
            // ClientID "42" is sent as "42-" followed by the application name.
            MyParam.ClientId = ClientID + "-" + GetAppName();
            try
            {
                // Environment.MachineName can throw InvalidOperationException when the name cannot
                // be read, hence the fixed fallback name.
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyParam.ClientName = GetAppName() + " Client";
            }
            MyParam.ClientInfo = GetClientInfo();
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Search = Search;

            String DatiRequest = CompilaJSon_Req("LISTCONFIGURATIONS", MyParam);
            Response_Parameters_LIST p2 = null;
            int iRes = EseguiOpCloud(APIUrl, DatiRequest, ref p2);

            if (iRes == 0)
            {
                ret = 0;
                // A successful reply must carry a Data array, since a null one makes OrderBy throw
                // out of this method. OrderBy is a stable sort that uses the default string
                // comparer, and it runs only when the foreach enumerates it.
                var OrderSol = p2.Data.OrderBy(Par_Ret_LISTCONFIGURATIONS => Par_Ret_LISTCONFIGURATIONS.Name);

                // The array is sized from the unsorted Data, which has the same count as the
                // sorted sequence, so iloop ends exactly at Length.
                ListaSol = new Lista_Soluzioni[p2.Data.Length];
                int iloop = 0;
                foreach (Par_Ret_LISTCONFIGURATIONS sol in OrderSol)
                {
                    ListaSol[iloop] = new Lista_Soluzioni();
                    ListaSol[iloop].Id = sol.Id;
                    ListaSol[iloop].CreatedAt = sol.CreatedAt;
                    ListaSol[iloop].ModifiedAt = sol.ModifiedAt;
                    ListaSol[iloop].Name = sol.Name;
                    ListaSol[iloop].DataLength = sol.DataLength;
                    ListaSol[iloop].Info = sol.Info;

                    iloop++;
                }
            }
            else
                ret = 1;

            return ret;
        }




        /// <summary>
        /// Get entry point for the import form. It builds the GETCONFIGURATION request, stores the
        /// form for progress updates and downloads the configuration into sPathSol. It returns 0 on
        /// success and 1 for a cancel, a download error or a setup exception.
        /// </summary>
        public byte GetConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, int Id, string sPathSol, frmImportaSoluzioni frmImporta)
        {
            byte ret = 0;
            ParGen MyParam = new ParGen();

            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyParam.ClientName = GetAppName() + " Client";
            }
            MyParam.ClientInfo = GetClientInfo();
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Id = Id;

            String DatiRequest = CompilaJSon_Req("GETCONFIGURATION", MyParam);
            Response_Parameters_GETCONFIGURATION p2 = null;

            // Must be set before the download, because progress callbacks post to this static
            // field as soon as bytes arrive.
            _frmImporta = frmImporta;
            int iRes = EseguiOpCloud(APIUrl, DatiRequest, ref p2, sPathSol);

            if (iRes == 0) ret = 0;
            else ret = 1;

            return ret;
        }

        /// <summary>
        /// Get entry point for the _BKP form. It passes the raw code on as a byte: 0 for success,
        /// 100 for error, 200 for cancel and 1 for setup failure, all within byte range.
        /// </summary>
        public byte GetConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, int Id, string sPathSol, DbManager.frmBackUpDB frmBackUpDB)
        {
            byte ret = 0;
            ParGen MyParam = new ParGen();

            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyParam.ClientName = GetAppName() + " Client";
            }
            MyParam.ClientInfo = GetClientInfo();
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Id = Id;

            String DatiRequest = CompilaJSon_Req("GETCONFIGURATION", MyParam);
            Response_Parameters_GETCONFIGURATION p2 = null;

            _frmBackUpDB = frmBackUpDB;
            // Uses the _BKP download, whose callbacks report to pb1 of _frmBackUpDB and use their
            // own status codes.
            int iRes = EseguiOpCloud_BKP(APIUrl, DatiRequest, ref p2, sPathSol);

            if (iRes == 0) ret = 0;
            else ret = Convert.ToByte(iRes);

            return ret;
        }


        /// <summary>
        /// Save entry point for the export form. It builds the SAVECONFIGURATION request with name
        /// and info and uploads MyFileCfgName. Any nonzero code from the upload, whether a server
        /// Status, 100, 200 or 1, becomes 1.
        /// </summary>
        public byte SaveConfiguration(String APIUrl, String IDCentrale, String ClientID, String Token, String MyFileCfgName, string Name_Cnf, string Info_Cnf, frmEsportaSoluzioni frmEsporta)
        {

            byte ret = 0;
            ParGen MyParam = new ParGen();

            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyParam.ClientName = GetAppName() + " Client";
            }
            MyParam.ClientInfo = GetClientInfo();
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Name = Name_Cnf;
            MyParam.Info = Info_Cnf;

            String DatiRequest = CompilaJSon_Req("SAVECONFIGURATION", MyParam);
            Response_Parameters_SAVECONFIGURATION p2 = null;

            // Stored before the upload so UploadProgressCallback can reach the form.
            _frmEsporta = frmEsporta;
            int iRes = EseguiUploadCfg(APIUrl, DatiRequest, MyFileCfgName, ref p2);

            if (iRes == 0) ret = 0;
            else ret = 1;

            return ret;
        }
        /// <summary>
        /// Save entry point for the _BKP form, using the _BKP upload and callbacks. The result is
        /// again reduced to 0 or 1.
        /// </summary>
        public byte SaveConfiguration(String APIUrl, String IDCentrale, String ClientID, String Token, String MyFileCfgName, string Name_Cnf, string Info_Cnf, DbManager.frmBackUpDB frmBackUpDB)
        {

            byte ret = 0;
            ParGen MyParam = new ParGen();

            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyParam.ClientName = GetAppName() + " Client";
            }
            MyParam.ClientInfo = GetClientInfo();
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Name = Name_Cnf;
            MyParam.Info = Info_Cnf;

            String DatiRequest = CompilaJSon_Req("SAVECONFIGURATION", MyParam);
            Response_Parameters_SAVECONFIGURATION p2 = null;

            // Stored before the upload so UploadProgressCallback_BKP can reach the form.
            _frmBackUpDB = frmBackUpDB;
            int iRes = EseguiUploadCfg_BKP(APIUrl, DatiRequest, MyFileCfgName, ref p2);

            if (iRes == 0) ret = 0;
            else ret = 1;

            return ret;
        }
        /// <summary>
        /// Delete entry point. It sends the DELETECONFIGURATION request for IDSol and returns 0
        /// when the server's Status is 0, otherwise 1.
        /// </summary>
        public byte DeleteConfiguration(string APIUrl, string IDCentrale, string ClientID, string Token, int IDSol)
        {
            byte ret = 0;
            ParGen MyParam = new ParGen();

            MyParam.Token = Token;
            MyParam.ClientId = ClientID + "-" + GetAppName();
            try
            {
                MyParam.ClientName = System.Environment.MachineName;
            }
            catch
            {
                MyParam.ClientName = GetAppName() + " Client";
            }
            MyParam.ClientInfo = GetClientInfo();
            MyParam.IdCentrale = Convert.ToInt32(IDCentrale);
            MyParam.Id = IDSol;

            String DatiRequest = CompilaJSon_Req("DELETECONFIGURATION", MyParam);
            Response_Parameters_DELETECONFIGURATION p2 = null;
            int iRes = EseguiOpCloud(APIUrl, DatiRequest, ref p2);

            if (iRes == 0) ret = 0;
            else ret = 1;

            return ret;
        }
        #endregion Base64

        #region  Buffer
        /// <summary>
        /// Decodes Base64 text and reads the bytes as UTF-8; for example "aGk=" gives "hi". Text
        /// that is not valid Base64 throws FormatException.
        /// </summary>
        public String Base64Decode2String(String base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        /// <summary>
        /// Returns the raw decoded bytes; invalid Base64 throws FormatException as well.
        /// </summary>
        public byte[] Base64Decode2Byte(String base64EncodedData)
        {
            return System.Convert.FromBase64String(base64EncodedData);
        }
        /// <summary>
        /// Base64 output can contain '+', '/' and '=', so it is URL-encoded for use in a query
        /// string. For example, bytes FB FF encode to "+/8=" and then to "%2b%2f8%3d".
        /// </summary>
        public String Base64Encode2String(byte[] BufferByte)
        {
            return System.Web.HttpUtility.UrlEncode(System.Convert.ToBase64String(BufferByte));
        }

        #endregion Buffer

        /// <summary>
        /// Downloads through HttpClient instead of WebClient, with no progress events. It reads the
        /// whole reply, up to 50,000,000 bytes, into memory and writes it to PathSoluzione,
        /// returning 0 once written and 1 on any exception.
        /// </summary>
        public int _EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_GETCONFIGURATION p2, string PathSoluzione)
        {
            try
            {
                ASCIIEncoding asen = new ASCIIEncoding();

                HttpClient ws = new HttpClient();
                ws.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;

                var newuri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskResp = ws.GetAsync(newuri);

                while (!taskResp.IsCompleted) { }
                Task<Stream> stream = taskResp.Result.Content.ReadAsStreamAsync();
                while (!stream.IsCompleted) { }

                // GetAsync buffers the whole body by default, so the returned stream knows its
                // Length, and the array is sized from it.
                byte[] m_arrByte = new byte[stream.Result.Length];
                stream.Result.Read(m_arrByte, 0, Convert.ToInt32(stream.Result.Length));

                // Removes any previous file first; File.Delete does not throw when the file is
                // absent.
                File.Delete(PathSoluzione);
                System.IO.FileStream fs = new System.IO.FileStream(PathSoluzione, System.IO.FileMode.Create);
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
                bw.Write(m_arrByte);
                bw.Close();

                return 0;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Uploads through HttpClient, streaming MyFileName as an octet-stream POST body. It parses
        /// the JSON reply and returns its Status, or 1 on any exception, including a timeout.
        /// </summary>
        public int _EseguiUploadCfg(string APIUrl, string sJSon, string MyFileName, ref Response_Parameters_SAVECONFIGURATION p2)
        {
            try
            {
                HttpClient ws = new HttpClient();
                ws.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
                // TimeSpan(0, 10, 10) is 0 hours, 10 minutes and 10 seconds, so the call gives up
                // after 610 seconds.
                ws.Timeout = new TimeSpan(0, 10, 10);

                var request = new HttpRequestMessage(HttpMethod.Post, new Uri(string.Format(APIUrl, sJSon)));
                request.Content = new StreamContent(new FileStream(MyFileName, FileMode.Open));
                request.Content.Headers.Add("Content-Type", "application/octet-stream");

                Task<HttpResponseMessage> taskResp = ws.SendAsync(request);

                while (!taskResp.IsCompleted) { }
                Task<Stream> stream = taskResp.Result.Content.ReadAsStreamAsync();
                while (!stream.IsCompleted) { }

                ser = new DataContractJsonSerializer(typeof(Response_Parameters_SAVECONFIGURATION));
                p2 = (Response_Parameters_SAVECONFIGURATION)ser.ReadObject(stream.Result);

                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

    }
}
