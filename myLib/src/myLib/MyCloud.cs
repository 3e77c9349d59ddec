using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Threading.Tasks;
using System.Net.Http;
using Personal;
using System.Web;

namespace myLib
{
    /// <summary>
    /// Keeps no token or handle of its own. Callers pass Token and Handle in, and read_d, write_d
    /// and DirectOpen hand renewed handles back through ref parameters, so the caller must keep the
    /// latest Handle for the next call.
    /// </summary>
    public class MyCloud
    {

        /// <summary>
        /// Limits in bytes. 512,000 applies to most calls and 50,000,000 to the device list.
        /// </summary>
        private long MaxResponseContentBufferSize_Piccolo = 512000L;
        private long MaxResponseContentBufferSize_Medio = 1000000L;
        private long MaxResponseContentBufferSize_Grande = 50000000L;

        /// <summary>
        /// Supplies the brand flags that GetAppName reads, and through it every ClientId suffix and
        /// the start of ClientInfo. It is a separate personalSettings object from MyPers, and both
        /// are created when MyCloud is constructed.
        /// </summary>
        private personalSettings myPers = new personalSettings();
        /// <summary>
        /// Supplies the brand flags that Login reads to pick Brand and that LeggiCentraliCliente
        /// reads to pick ModelFamily. GetAppName reads myPers instead, so a change to how brands
        /// are chosen has to look at both objects.
        /// </summary>
        private personalSettings MyPers = new personalSettings();


        /// <summary>
        /// The version is read from a frmAbout built once for each MyCloud instance.
        /// </summary>
        private string sAssemblyVersion = (new Personal.frmAbout("", "", "", "", "")).AssemblyVersion;

        private string GetAppName()
        {
            // Flags are checked in this order and the first true one wins; with none set, the name
            // is "SmartLeague". This name is appended to every ClientId and starts ClientInfo.
            string sret = "";
            if (myPers.isBrirolix) sret = "RalvaLix";
            else if (myPers.isBrirolix2) sret = "RalvalixRadio";
            else if (myPers.isLorvivo) sret = "Q-SWP";
            else sret = "SmartLeague";
            return sret;
        }
        private string GetClientInfo()
        {
            // Joins the app name and the assembly version with no separator.
            string sret = GetAppName() + sAssemblyVersion;
            return sret;
        }

        /// <summary>
        /// Every request build and response parse replaces this field, so it only holds the
        /// serializer from the most recent call.
        /// </summary>
        public DataContractJsonSerializer ser;

        /// <summary>
        /// Holds the inputs of every method; CompilaJSon_Req copies only the fields that the
        /// selected method sends.
        /// </summary>
        public class ParGen //dati di input delle funzioni
        {
            /// <summary>
            /// Session handle obtained from DirectOpen. It is sent by the DIRAWREAD, DIRAWWRITE and
            /// DIRECTCLOSE requests, and none of the other request types carries it.
            /// </summary>
            public string Handle;
            /// <summary>
            /// Numeric panel id used only by the RAWREAD and RAWWRITE requests, which write it into
            /// the DeviceId member of their Params. read_d_Old and write_d_Old fill it by parsing
            /// their IDCentrale string.
            /// </summary>
            public int IdCentrale;
            /// <summary>
            /// Panel id used only by the DIRECTOPEN request. DirectOpen fills it by parsing its
            /// IDCentrale string with Convert.ToInt32.
            /// </summary>
            public int DeviceId;
            public int Address;
            /// <summary>
            /// Sent as the Num member of every read and write Params. Nothing in this class
            /// compares it with the length of the buffer being read into or written from.
            /// </summary>
            public int NumByte;
            /// <summary>
            /// Dev and DevNum are copied unchanged into the four raw read and write requests. The
            /// raw methods fill them from byte arguments, so only values from 0 to 255 reach these
            /// int fields.
            /// </summary>
            public int Dev;
            public int DevNum;
            public string Username;
            public string Password;
            /// <summary>
            /// The public calls other than test set this to the caller's id plus "-" and the app
            /// name. It becomes the top-level ClientId of every request except TEST, and
            /// REGISTERCLIENT also repeats it inside Params.
            /// </summary>
            public string ClientId;
            public string ClientName;
            public string ClientInfo;
            /// <summary>
            /// Login sets this to 0, 1 or 2 from the brand flags. Only the REGISTERCLIENT request
            /// sends it.
            /// </summary>
            public int Brand;
            /// <summary>
            /// Token obtained from Login. Every request except REGISTERCLIENT and TEST carries it
            /// at the top level of the envelope.
            /// </summary>
            public string Token;
            /// <summary>
            /// Holds text that Base64Encode2String has already Base64-encoded and URL-encoded. It
            /// is copied unchanged into the Data member of the RAWWRITE and DIRAWWRITE requests.
            /// </summary>
            public string DataBase64;
            /// <summary>
            /// Parsed from the Op string of the raw methods, and left at 0 when that string is
            /// empty. Every read and write request serializes an Op member, which carries 0
            /// whenever this field is 0.
            /// </summary>
            public int Op;
            /// <summary>
            /// Login always sets this to 2, and only the REGISTERCLIENT request sends it.
            /// </summary>
            public int Role;
            /// <summary>
            /// Imei and Info are sent only by the RegisterImei request, inside its Params, and pass
            /// through with no encoding.
            /// </summary>
            public string Imei;
            public string Info;
        }

        /// <summary>
        /// Result row of LeggiCentraliCliente. It holds six members copied from a matching
        /// Par_Ret_DEV, with that device's Id stored as IdCentrale.
        /// </summary>
        public class CentraliAssociateCloud
        {
            public int IdCentrale;
            public string Name;
            public string ModelFamily;
            public string ModelNumber;
            public string FirmwareVersionMajor;
            public string FirmwareVersionMinor;
        }
        public class OpenHandles
        {
            public string Handle;
            public string DeviceID;
        }

        /// <summary>
        /// Arguments for the RawRead method. Only the RAWREAD case of CompilaJSon_Req fills this
        /// class.
        /// </summary>
        [DataContract]
        public class Par_READ
        {
            [DataMember] internal int DeviceId;
            [DataMember] internal int Address;
            [DataMember] internal int Num;
            [DataMember] internal int Dev;
            [DataMember] internal int DevNum;
            [DataMember] internal int Op;
        }
        /// <summary>
        /// Arguments for RawWrite. It has the same members as Par_READ plus Data, the URL-encoded
        /// Base64 payload.
        /// </summary>
        [DataContract]
        public class Par_WRITE
        {
            [DataMember] internal int DeviceId;
            [DataMember] internal int Address;
            [DataMember] internal int Num;
            [DataMember] internal int Dev;
            [DataMember] internal int DevNum;
            [DataMember] internal string Data;
            [DataMember] internal int Op;
        }
        /// <summary>
        /// Arguments for RegisterClient, the login call. Username and Password reach this class
        /// already URL-encoded by CompilaJSon_Req.
        /// </summary>
        [DataContract]
        public class Par_LOGIN
        {
            [DataMember] internal string Username;
            [DataMember] internal string Password;
            [DataMember] internal string ClientId;
            [DataMember] internal string ClientName;
            [DataMember] internal string ClientInfo;
            [DataMember] internal int Role;
            [DataMember] internal int Brand;
        }
        /// <summary>
        /// Data object of a successful RegisterClient reply. Login reads only Token from it, and
        /// the profile members are not used by this class.
        /// </summary>
        [DataContract]
        public class Par_Ret_LOGIN
        {
            [DataMember] internal string Token;
            [DataMember] internal string Firstname;
            [DataMember] internal string Lastname;
            [DataMember] internal string Company;
            [DataMember] internal string Email;
            [DataMember] internal string Language;
            [DataMember] internal string Role;
        }
        /// <summary>
        /// Data object of the quota reply. LeggiQuotaInstallatore copies both numbers to its ref
        /// arguments.
        /// </summary>
        [DataContract]
        public class Par_Ret_QUOTA
        {
            [DataMember] internal int QuotaAssigned;
            [DataMember] internal int QuotaUsed;
        }
        /// <summary>
        /// One element of the DirectGetOpenHandles reply array. It pairs a handle with a device id,
        /// both as strings.
        /// </summary>
        [DataContract]
        public class Par_Ret_DIRECTGETOPENHANDLES
        {
            [DataMember] internal string Handle;
            [DataMember] internal string DeviceID;
        }
        [DataContract]
        public class Par_Ret_DIRECTOPEN
        {
            [DataMember] internal string Handle;
        }
        /// <summary>
        /// Arguments for DirectRawRead. It has the same range members as Par_READ, but the session
        /// handle takes the place of the panel id.
        /// </summary>
        [DataContract]
        public class Par_DIREAD
        {
            [DataMember] internal string Handle;
            [DataMember] internal int Address;
            [DataMember] internal int Num;
            [DataMember] internal int Dev;
            [DataMember] internal int DevNum;
            [DataMember] internal int Op;
        }
        /// <summary>
        /// Arguments for DirectRawWrite. It is Par_DIREAD with the Data payload added.
        /// </summary>
        [DataContract]
        public class Par_DIRWRITE
        {
            [DataMember] internal string Handle;
            [DataMember] internal int Address;
            [DataMember] internal int Num;
            [DataMember] internal int Dev;
            [DataMember] internal int DevNum;
            [DataMember] internal int Op;
            [DataMember] internal string Data;
        }
        /// <summary>
        /// Arguments for DirectClose, carrying only the handle to release.
        /// </summary>
        [DataContract]
        public class Par_DIRECTCLOSE
        {
            [DataMember] internal string Handle;
        }
        /// <summary>
        /// Arguments for DirectOpen, carrying the numeric panel id.
        /// </summary>
        [DataContract]
        public class Par_DIRECTOPEN
        {
            [DataMember] internal int DeviceId;
        }
        /// <summary>
        /// Arguments for RegisterImei: the IMEI text and a free-form Info text, both copied
        /// unchanged from ParGen.
        /// </summary>
        [DataContract]
        public class Par_RegisterImei
        {
            [DataMember] internal string Imei;
            [DataMember] internal string Info;
        }
        /// <summary>
        /// One device in the GetDevices reply. LeggiCentraliCliente uses Id, Name, ModelFamily,
        /// ModelNumber and the two firmware members. A member missing from the reply JSON stays
        /// null, or 0 for the int members.
        /// </summary>
        [DataContract]
        public class Par_Ret_DEV
        {
            [DataMember] internal int Id;
            [DataMember] internal string Name;
            [DataMember] internal string SerialNumber;
            [DataMember] internal string ModelFamily;
            [DataMember] internal string ModelNumber;
            [DataMember] internal string FirmwareVersionMajor;
            [DataMember] internal string FirmwareVersionMinor;
            [DataMember] internal string Language;
            [DataMember] internal int Compliant;
            [DataMember] internal string TZOffset;
            [DataMember] internal string Faults;
            [DataMember] internal string Distributor;
            [DataMember] internal string CSS;
            [DataMember] internal string ControlledBy;
            [DataMember] internal string BlockUserBinding;
            [DataMember] internal string InstReqPending;
            [DataMember] internal string Master;
            [DataMember] internal string Enabled;
            [DataMember] internal string EnrollDate;
            [DataMember] internal string Site;
            [DataMember] internal string Address;
            [DataMember] internal string Locality;
            [DataMember] internal string PostalCode;
            [DataMember] internal string Province;
            [DataMember] internal string Country;
            [DataMember] internal string Contact;
            [DataMember] internal string Description;
            [DataMember] internal string Lat;
            [DataMember] internal string Lng;
            [DataMember] internal string CustomerId;
            [DataMember] internal string AlarmEventId;
            [DataMember] internal string AlarmEventDate;
            [DataMember] internal string AlarmEventDescription;
            [DataMember] internal string FaultEventId;
            [DataMember] internal string FaultEventDate;
            [DataMember] internal string FaultEventDescription;
            [DataMember] internal string MaintEventId;
            [DataMember] internal string MaintEventDate;
            [DataMember] internal string MaintEventDescription;
            [DataMember] internal string NetworkStatus;
            [DataMember] internal string PrimaryChannel;
            [DataMember] internal string PrimaryIPAddress;
            [DataMember] internal string SecondaryChannel;
            [DataMember] internal string SecondaryIPAddress;
            [DataMember] internal string LastCommunicationDate;
        }
        /// <summary>
        /// Envelope for DirectRawRead. Like the other envelopes, it carries Node, Name and ClientIP
        /// as empty strings; the Method text, Token and ClientId sit at the top level, and the
        /// arguments go in Params.
        /// </summary>
        [DataContract]
        public class Request_Parameters_DIREAD
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_DIREAD Params;
        }
        [DataContract]
        public class Request_Parameters_DIRWRITE
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_DIRWRITE Params;
        }
        [DataContract]
        public class Request_Parameters_READ
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_READ Params;
        }
        [DataContract]
        public class Request_Parameters_WRITE
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_WRITE Params;
        }
        /// <summary>
        /// Login envelope. It has no Token member because the token arrives in the reply's Data,
        /// and its ClientId is repeated inside Params.
        /// </summary>
        [DataContract]
        public class Request_Parameters_LOGIN
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_LOGIN Params;
        }
        /// <summary>
        /// Quota envelope. There is no Params member, so the request holds only the method name,
        /// Token and ClientId.
        /// </summary>
        [DataContract]
        public class Request_Parameters_QUOTA
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
        }
        [DataContract]
        public class Request_Parameters_DIRECTOPEN
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_DIRECTOPEN Params;
        }
        [DataContract]
        public class Request_Parameters_DIRECTGETOPENHANDLES
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
        }
        [DataContract]
        public class Request_Parameters_DIRECTCLOSEALLHANDLES
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
        }
        [DataContract]
        public class Request_Parameters_DIRECTCLOSE
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_DIRECTCLOSE Params;
        }
        /// <summary>
        /// Device-list envelope. SkipEvents sits at the top level instead of inside a Params
        /// object, and CompilaJSon_Req always sets it to 1.
        /// </summary>
        [DataContract]
        public class Request_Parameters_DEV
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string ClientId;
            [DataMember] internal string Token;
            [DataMember] internal string Method;
            [DataMember] internal int SkipEvents;
        }
        [DataContract]
        public class Request_Parameters_RegisterImei
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
            [DataMember] internal string Token;
            [DataMember] internal string ClientId;
            [DataMember] internal Par_RegisterImei Params;
        }
        /// <summary>
        /// Envelope for the connectivity test. It has no Token, ClientId or Params member.
        /// </summary>
        [DataContract]
        public class Request_Parameters_TEST
        {
            [DataMember] internal string Node;
            [DataMember] internal string Name;
            [DataMember] internal string ClientIP;
            [DataMember] internal string Method;
        }

        /// <summary>
        /// Reply to the test call. The Response_Test overload of EseguiOpCloud needs both Status 0
        /// and Data equal to "OK" to report success.
        /// </summary>
        [DataContract]
        public class Response_Test
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal string Data;
        }
        /// <summary>
        /// Reply to raw reads and writes. After a read, Data holds plain Base64 bytes, which read_d
        /// and read_d_Old decode with Base64Decode2Byte.
        /// </summary>
        [DataContract]
        public class Response_Parameters_RW
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal string Data;
        }
        /// <summary>
        /// Reply to RegisterClient. Data is a nested object, and a reply without it leaves Data
        /// null.
        /// </summary>
        [DataContract]
        public class Response_Parameters_LOGIN
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal Par_Ret_LOGIN Data;
        }
        [DataContract]
        public class Response_Parameters_QUOTA
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal Par_Ret_QUOTA Data;
        }
        /// <summary>
        /// Reply to DirectCloseAllHandles. It has no Data member, so Status is all the caller gets.
        /// </summary>
        [DataContract]
        public class Response_Parameters_DIRECTCLOSEALLHANDLES
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
        }
        [DataContract]
        public class Response_Parameters_DIRECTOPEN
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal string Data;
        }
        [DataContract]
        public class Response_Parameters_DIRECTCLOSE
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
        }
        /// <summary>
        /// Reply to DirectGetOpenHandles. Data is an array of handle and device pairs, and it stays
        /// null when the reply omits it.
        /// </summary>
        [DataContract]
        public class Response_Parameters_DIRECTGETOPENHANDLES
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal Par_Ret_DIRECTGETOPENHANDLES[] Data;
        }
        [DataContract]
        public class Response_Parameters_REGISTERIMEI
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
        }
        /// <summary>
        /// Reply to GetDevices. Data is the full device array that LeggiCentraliCliente counts,
        /// sorts and filters.
        /// </summary>
        [DataContract]
        public class Response_Parameters_DEV
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal Par_Ret_DEV[] Data;
        }
        [DataContract]
        public class Response_Parameters_CSS
        {
            [DataMember] internal int Status;
            [DataMember] internal string ErrMsg;
            [DataMember] internal string ts;
            [DataMember] internal string Data;
        }
        /// <summary>
        /// Builds the JSON envelope for one cloud method. Method holds the server-side name, Token
        /// and ClientId identify the caller, and Params carries the per-method arguments.
        /// DataContractJsonSerializer also writes internal [DataMember] fields, uses field names as
        /// keys, and orders members without Order alphabetically, so reordering fields does not
        /// change the JSON.
        /// </summary>
        public string CompilaJSon_Req(string Metodo, ParGen MyParam)
        {
            string sret = "";

            // Receives the serializer output. The text is read back from it after the switch.
            MemoryStream ms = new MemoryStream();

            // Keys are matched case-sensitively, and "RegisterImei" uses mixed case unlike the
            // others. An unknown key writes nothing, and the method returns an empty string.
            switch (Metodo)
            {
                // Sends the handle to release. The value is passed through as given, with no check
                // that it is non-empty.
                case "DIRECTCLOSE":
                    Request_Parameters_DIRECTCLOSE RichDirectClose = new Request_Parameters_DIRECTCLOSE();
                    RichDirectClose.Node = "";
                    RichDirectClose.Name = "";
                    RichDirectClose.ClientIP = "";
                    RichDirectClose.Method = "DirectClose";
                    RichDirectClose.Token = MyParam.Token;
                    RichDirectClose.ClientId = MyParam.ClientId;
                    RichDirectClose.Params = new Par_DIRECTCLOSE();
                    RichDirectClose.Params.Handle = MyParam.Handle;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTCLOSE));
                    ser.WriteObject(ms, RichDirectClose);
                    break;
                // Has no Params member; only the method name, Token and ClientId are sent.
                case "DIRECTCLOSEALLHANDLES":
                    Request_Parameters_DIRECTCLOSEALLHANDLES DirectCloseAllHandles = new Request_Parameters_DIRECTCLOSEALLHANDLES();
                    DirectCloseAllHandles.Node = "";
                    DirectCloseAllHandles.Name = "";
                    DirectCloseAllHandles.ClientIP = "";
                    DirectCloseAllHandles.Method = "DirectCloseAllHandles";
                    DirectCloseAllHandles.Token = MyParam.Token;
                    DirectCloseAllHandles.ClientId = MyParam.ClientId;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTCLOSEALLHANDLES));
                    ser.WriteObject(ms, DirectCloseAllHandles);
                    break;
                // Same shape as DIRECTCLOSEALLHANDLES, with only the method name changed.
                case "DIRECTGETOPENHANDLES":
                    Request_Parameters_DIRECTGETOPENHANDLES DirectGetOpenHandles = new Request_Parameters_DIRECTGETOPENHANDLES();
                    DirectGetOpenHandles.Node = "";
                    DirectGetOpenHandles.Name = "";
                    DirectGetOpenHandles.ClientIP = "";
                    DirectGetOpenHandles.Method = "DirectGetOpenHandles";
                    DirectGetOpenHandles.Token = MyParam.Token;
                    DirectGetOpenHandles.ClientId = MyParam.ClientId;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTGETOPENHANDLES));
                    ser.WriteObject(ms, DirectGetOpenHandles);
                    break;
                // DeviceId comes from ParGen.DeviceId, which DirectOpen parsed from its IDCentrale
                // string before calling here.
                case "DIRECTOPEN":
                    Request_Parameters_DIRECTOPEN RichDirectOpen = new Request_Parameters_DIRECTOPEN();
                    RichDirectOpen.Node = "";
                    RichDirectOpen.Name = "";
                    RichDirectOpen.ClientIP = "";
                    RichDirectOpen.Method = "DirectOpen";
                    RichDirectOpen.Token = MyParam.Token;
                    RichDirectOpen.ClientId = MyParam.ClientId;
                    RichDirectOpen.Params = new Par_DIRECTOPEN();
                    RichDirectOpen.Params.DeviceId = MyParam.DeviceId;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRECTOPEN));
                    ser.WriteObject(ms, RichDirectOpen);
                    break;
                // NumByte is sent as Num, while Address, Dev and DevNum pass through unchanged.
                // Handle identifies the session opened by DirectOpen.
                case "DIRAWREAD":
                    Request_Parameters_DIREAD RichDireRa = new Request_Parameters_DIREAD();
                    RichDireRa.Node = "";
                    RichDireRa.Name = "";
                    RichDireRa.ClientIP = "";
                    RichDireRa.Method = "DirectRawRead";
                    RichDireRa.Token = MyParam.Token;
                    RichDireRa.ClientId = MyParam.ClientId;
                    RichDireRa.Params = new Par_DIREAD();
                    RichDireRa.Params.Handle = MyParam.Handle;
                    RichDireRa.Params.Address = MyParam.Address;
                    RichDireRa.Params.Num = MyParam.NumByte;
                    RichDireRa.Params.Dev = MyParam.Dev;
                    RichDireRa.Params.DevNum = MyParam.DevNum;
                    // Params.Op already starts at 0, so this test does not change the output. Op
                    // is serialized as 0 when unset, or as the parsed value otherwise; the same
                    // holds in the other three raw cases.
                    if (MyParam.Op != 0) RichDireRa.Params.Op = MyParam.Op;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIREAD));
                    ser.WriteObject(ms, RichDireRa);
                    break;
                // Same as DIRAWREAD plus Data, the already URL-encoded Base64 text. write_d sends
                // this JSON through EseguiOpCloud_Post, so it travels in the request body.
                case "DIRAWWRITE":
                    Request_Parameters_DIRWRITE RichDireWa = new Request_Parameters_DIRWRITE();
                    RichDireWa.Node = "";
                    RichDireWa.Name = "";
                    RichDireWa.ClientIP = "";
                    RichDireWa.Method = "DirectRawWrite";
                    RichDireWa.Token = MyParam.Token;
                    RichDireWa.ClientId = MyParam.ClientId;
                    RichDireWa.Params = new Par_DIRWRITE();
                    RichDireWa.Params.Handle = MyParam.Handle;
                    RichDireWa.Params.Address = MyParam.Address;
                    RichDireWa.Params.Num = MyParam.NumByte;
                    RichDireWa.Params.Dev = MyParam.Dev;
                    RichDireWa.Params.DevNum = MyParam.DevNum;
                    if (MyParam.Op != 0) RichDireWa.Params.Op = MyParam.Op;
                    RichDireWa.Params.Data = MyParam.DataBase64;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DIRWRITE));
                    ser.WriteObject(ms, RichDireWa);
                    break;
                case "RAWREAD":
                    Request_Parameters_READ RichRead = new Request_Parameters_READ();
                    RichRead.Node = "";
                    RichRead.Name = "";
                    RichRead.ClientIP = "";
                    RichRead.Method = "RawRead";
                    RichRead.Token = MyParam.Token;
                    RichRead.ClientId = MyParam.ClientId;
                    RichRead.Params = new Par_READ();
                    // The RAW methods address the panel by IdCentrale sent as DeviceId, with no
                    // session handle. The DIRAW methods send Handle instead.
                    RichRead.Params.DeviceId = MyParam.IdCentrale;
                    RichRead.Params.Address = MyParam.Address;
                    RichRead.Params.Num = MyParam.NumByte;
                    RichRead.Params.Dev = MyParam.Dev;
                    RichRead.Params.DevNum = MyParam.DevNum;
                    if (MyParam.Op != 0) RichRead.Params.Op = MyParam.Op;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_READ));
                    ser.WriteObject(ms, RichRead);
                    break;
                // Mirrors RAWREAD with Data added. write_d_Old sends the result through a GET, so
                // the payload ends up inside the request URL.
                case "RAWWRITE":
                    Request_Parameters_WRITE RichWrite = new Request_Parameters_WRITE();
                    RichWrite.Node = "";
                    RichWrite.Name = "";
                    RichWrite.ClientIP = "";
                    RichWrite.Method = "RawWrite";
                    RichWrite.Token = MyParam.Token;
                    RichWrite.ClientId = MyParam.ClientId;
                    RichWrite.Params = new Par_WRITE();
                    RichWrite.Params.DeviceId = MyParam.IdCentrale;
                    RichWrite.Params.Address = MyParam.Address;
                    RichWrite.Params.Num = MyParam.NumByte;
                    RichWrite.Params.Dev = MyParam.Dev;
                    RichWrite.Params.DevNum = MyParam.DevNum;
                    if (MyParam.Op != 0) RichWrite.Params.Op = MyParam.Op;
                    RichWrite.Params.Data = MyParam.DataBase64;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_WRITE));
                    ser.WriteObject(ms, RichWrite);
                    break;
                // Only this case copies ClientName, ClientInfo, Brand and Role into a request. It
                // also sets ClientId twice, at the top level and inside Params.
                case "REGISTERCLIENT":
                    Request_Parameters_LOGIN RichLogin = new Request_Parameters_LOGIN();
                    RichLogin.Node = "";
                    RichLogin.Name = "";
                    RichLogin.ClientIP = "";
                    RichLogin.Method = "RegisterClient";
                    RichLogin.ClientId = MyParam.ClientId;
                    RichLogin.Params = new Par_LOGIN();
                    // Username and Password are URL-encoded inside the JSON; for example, "a b&c"
                    // is sent as "a+b%26c".
                    RichLogin.Params.Username = HttpUtility.UrlEncode(MyParam.Username);
                    RichLogin.Params.Password = HttpUtility.UrlEncode(MyParam.Password);
                    RichLogin.Params.ClientId = MyParam.ClientId;
                    RichLogin.Params.ClientName = MyParam.ClientName;
                    RichLogin.Params.ClientInfo = MyParam.ClientInfo;
                    RichLogin.Params.Brand = MyParam.Brand;
                    RichLogin.Params.Role = MyParam.Role;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_LOGIN));
                    ser.WriteObject(ms, RichLogin);
                    break;
                // SkipEvents is fixed at 1. Token and ClientId come from the caller as in the
                // other cases, and there is no Params member.
                case "GETDEVICES":
                    Request_Parameters_DEV RichDev = new Request_Parameters_DEV();
                    RichDev.Node = "";
                    RichDev.Name = "";
                    RichDev.ClientIP = "";
                    RichDev.Method = "GetDevices";
                    RichDev.Token = MyParam.Token;
                    RichDev.ClientId = MyParam.ClientId;
                    RichDev.SkipEvents = 1;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_DEV));
                    ser.WriteObject(ms, RichDev);
                    break;
                // No field of MyParam is read here. The request carries only the method name
                // "test" and three empty strings.
                case "TEST":
                    Request_Parameters_TEST RichTest = new Request_Parameters_TEST();
                    RichTest.Node = "";
                    RichTest.Name = "";
                    RichTest.ClientIP = "";
                    RichTest.Method = "test";
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_TEST));
                    ser.WriteObject(ms, RichTest);
                    break;
                // As in DIRECTGETOPENHANDLES, only Token and ClientId identify the caller, and
                // there are no arguments.
                case "GETCONFIGURATIONQUOTAUSAGE":
                    Request_Parameters_QUOTA Quota = new Request_Parameters_QUOTA();
                    Quota.Node = "";
                    Quota.Name = "";
                    Quota.ClientIP = "";
                    Quota.Method = "GetConfigurationQuotaUsage";
                    Quota.Token = MyParam.Token;
                    Quota.ClientId = MyParam.ClientId;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_QUOTA));
                    ser.WriteObject(ms, Quota);
                    break;
                // Matched only by this exact spelling. The RegisterImei method is the caller that
                // uses it.
                case "RegisterImei":
                    Request_Parameters_RegisterImei Imei = new Request_Parameters_RegisterImei();
                    Imei.Node = "";
                    // This is the only request that sends a non-empty Name.
                    Imei.Name = "Prime";
                    Imei.ClientIP = "";
                    Imei.Method = "RegisterImei";
                    Imei.Token = MyParam.Token;
                    Imei.ClientId = MyParam.ClientId;
                    Imei.Params = new Par_RegisterImei();
                    Imei.Params.Imei = MyParam.Imei;
                    Imei.Params.Info = MyParam.Info;
                    ser = new DataContractJsonSerializer(typeof(Request_Parameters_RegisterImei));
                    ser.WriteObject(ms, Imei);
                    break;
            }
            // Rewinds the stream before reading. Without this, ReadToEnd starts at the end and
            // returns nothing. StreamReader's default UTF-8 matches what the serializer writes.
            ms.Position = 0;
            StreamReader sr = new StreamReader(ms);
            sret = sr.ReadToEnd();
            return sret;
        }

        /// <summary>
        /// The EseguiOpCloud overloads share one pattern and differ in reply type, buffer limit,
        /// timeout and pause after failure. The compiler picks the overload from the declared type
        /// of the ref argument, so the reply variable's type decides which parser and limits apply.
        /// This one serves test.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Test p2)
        {
            try
            {
                var httpClient = new HttpClient();
                // A response larger than 512,000 bytes (500 KiB) fails while being buffered; the
                // exception is caught and reported as 1.
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                // APIUrl must contain the {0} placeholder where the JSON goes. Any other brace in
                // APIUrl makes string.Format throw, which is reported as 1.
                var uri = new Uri(string.Format(APIUrl, sJSon));
                // With the default completion option, GetAsync completes only after the body has
                // been buffered. An HTTP error code such as 500 does not throw here, so its body
                // is still parsed as JSON below.
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                // Spins until the GET completes, holding the calling thread for the whole request.
                // Without an explicit Timeout, HttpClient's 100 s default applies.
                while (taskGet.IsCompleted == false) { }
                // Reading Result of a faulted or cancelled task throws AggregateException, which
                // the catch turns into 1. A timeout or a body over the buffer limit surfaces this
                // way.
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Test));
                // A body that is not valid JSON for this contract throws SerializationException,
                // which is also reported as 1. Members missing from the JSON keep their defaults,
                // so a reply without Status reads as 0.
                p2 = (Response_Test)ser.ReadObject(taskStream.Result);
                // Succeeds only when Status is 0 and Data is exactly "OK" (case-sensitive). Status
                // 0 with any other Data gives 1.
                if (p2.Status == 0)
                {
                    if (p2.Data == "OK") return 0;
                    else return 1;
                }
                else return p2.Status;
            }
            catch (Exception ex)
            {
                // The exception is discarded. Callers cannot tell a network failure from a server
                // Status of 1.
                return 1;
            }
        }
        /// <summary>
        /// Used by read_d_Old and write_d_Old. Unlike the test overload, Status 0 counts as success
        /// whatever Data holds.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_RW p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                // 3 min 30 s = 210 s, longer than the 100 s default used by the calls that set no
                // timeout.
                httpClient.Timeout = new TimeSpan(0, 3, 30);   //3min 30sec
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_RW));
                p2 = (Response_Parameters_RW)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch (Exception ex)
            {
                // On any exception, waits 1.5 s and reports 1, so a server Status of 1 and a
                // failed request look the same to the caller.
                System.Threading.Thread.Sleep(1500);
                return 1;
            }
        }
        /// <summary>
        /// Used only by Login. No timeout is set, so HttpClient's 100 s default applies, and the
        /// credentials travel inside the URL query.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_LOGIN p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_LOGIN));
                p2 = (Response_Parameters_LOGIN)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Used by LeggiQuotaInstallatore, which has no try block of its own, so this catch is the
        /// only guard around the network step.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_QUOTA p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_QUOTA));
                p2 = (Response_Parameters_QUOTA)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Parses a reply whose Data is a plain string. DirectOpen reads the new handle from it.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_CSS p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_CSS));
                p2 = (Response_Parameters_CSS)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTOPEN p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTOPEN));
                p2 = (Response_Parameters_DIRECTOPEN)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Used by DirectGetOpenHandles. If the reply has no Data array, the field stays null.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTGETOPENHANDLES p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTGETOPENHANDLES));
                p2 = (Response_Parameters_DIRECTGETOPENHANDLES)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Used by DirectCloseAllHandles. Only the returned Status reaches the caller.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTCLOSEALLHANDLES p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTCLOSEALLHANDLES));
                p2 = (Response_Parameters_DIRECTCLOSEALLHANDLES)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Used by DirectClose, including the close step that read_d and write_d run before
        /// reopening after status 49.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DIRECTCLOSE p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DIRECTCLOSE));
                p2 = (Response_Parameters_DIRECTCLOSE)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Used by RegisterImei. The reply carries only Status, ErrMsg and ts.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_REGISTERIMEI p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_REGISTERIMEI));
                p2 = (Response_Parameters_REGISTERIMEI)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch (Exception ex)
            {
                return 1;
            }
        }
        /// <summary>
        /// Used by LeggiCentraliCliente to fetch the whole device list in one GET.
        /// </summary>
        public int EseguiOpCloud(string APIUrl, string sJSon, ref Response_Parameters_DEV p2)
        {
            try
            {
                var httpClient = new HttpClient();
                // 50,000,000 bytes (about 47.7 MiB), roughly 98 times the 512,000-byte limit of
                // the other calls, because the whole device list comes back in one response.
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Grande;
                // 8 min 30 s = 510 s.
                httpClient.Timeout = new TimeSpan(0, 8, 30);   //8min 30sec
                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_DEV));
                p2 = (Response_Parameters_DEV)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch (Exception ex)
            {
                return 1;
            }
        }
        /// <summary>
        /// Used by write_d. It applies the same status rules and the same 3 min 30 s timeout as
        /// EseguiOpCloud_Direct, but sends the JSON by POST instead of in the URL.
        /// </summary>
        public int EseguiOpCloud_Post(string APIUrl, string sJSon, ref Response_Parameters_RW p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                httpClient.Timeout = new TimeSpan(0, 3, 30);   //3min 30sec
                // Expects APIUrl to end with "/?req={0}". That suffix is stripped to get the
                // endpoint; if APIUrl has a different form, the "{0}" stays in the URI.
                string Mypath = APIUrl.Replace("/?req={0}", "");
                var uri = new Uri(Mypath);

                // The body is "req=" followed by the raw JSON. The JSON is not URL-encoded as a
                // whole; only Data was encoded earlier by Base64Encode2String.
                StringContent content = new StringContent("req=" + sJSon, null, "application/x-www-form-urlencoded");
                // The body is encoded as UTF-8, which StringContent uses when no encoding is
                // passed.
                Task<HttpResponseMessage> taskPost = httpClient.PostAsync(uri, content);


                while (taskPost.IsCompleted == false) { }
                System.Threading.Tasks.Task<System.IO.Stream> taskStream = taskPost.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_RW));
                p2 = (Response_Parameters_RW)ser.ReadObject(taskStream.Result);
                if (p2.Status == 0) return 0;
                else return p2.Status;
            }
            catch (Exception ex)
            {
                // On any exception, waits 1.5 s before reporting 1, which spaces out the caller's
                // retries. An exception and a server Status of 1 both come back as 1.
                System.Threading.Thread.Sleep(1500);
                return 1;
            }
        }
        /// <summary>
        /// Used by read_d. The DirectRawRead JSON goes in the URL through the {0} placeholder, as
        /// in the other GET overloads.
        /// </summary>
        public int EseguiOpCloud_Direct(string APIUrl, string sJSon, ref Response_Parameters_RW p2)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize_Piccolo;
                httpClient.Timeout = new TimeSpan(0, 3, 30);   //3min 30sec

                var uri = new Uri(string.Format(APIUrl, sJSon));
                Task<HttpResponseMessage> taskGet = httpClient.GetAsync(uri);
                while (taskGet.IsCompleted == false) { }
                Task<Stream> taskStream = taskGet.Result.Content.ReadAsStreamAsync();
                while (taskStream.IsCompleted == false) { }
                ser = new DataContractJsonSerializer(typeof(Response_Parameters_RW));
                p2 = (Response_Parameters_RW)ser.ReadObject(taskStream.Result);
                // Returns the server Status unchanged: 0 means success, and read_d branches on the
                // specific non-zero codes.
                return p2.Status;
            }
            catch (Exception ex)
            {
                // Waits 1.5 s after any exception so that read_d's next attempt is delayed. The
                // caller sees 1 either way.
                System.Threading.Thread.Sleep(1500);
                return 1;
            }
        }

        /// <summary>
        /// Sends the TEST request to APIUrl and returns 0 only for Status 0 with Data "OK". A
        /// non-zero Status, other Data or any exception gives 1.
        /// </summary>
        public byte test(string APIUrl)
        {
            byte sRet = 0;
            try
            {
                ParGen MyParam = new ParGen();
                // An empty ParGen is enough because the TEST case reads none of its fields.
                string sJSon = CompilaJSon_Req("TEST", MyParam);
                Response_Test p2 = null;
                int Retc = EseguiOpCloud(APIUrl, sJSon, ref p2);
                if (Retc == 0)
                {
                    sRet = 0;
                }
                else sRet = 1;
            }
            catch { sRet = 1; }
            return sRet;
        }
        /// <summary>
        /// Reads a byte range from a panel through a direct session and copies it into Punt,
        /// renewing the session when the server reports it invalid or timed out. Returns 0 when an
        /// attempt succeeds and the reply decodes, and 1 otherwise.
        /// </summary>
        public byte read_d(string APIUrl, string DATAUrl, ref byte[] Punt, int AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref string Handle, string ClientID, string Token, string Op)
        {
            byte sRet = 0;
            try
            {
                ParGen MyParam = new ParGen();
                int Retc = 0;
                byte[] MyPuntRx;
                MyParam.Handle = Handle;
                // ClientId is the caller's id with the app name appended. For example, "abc"
                // becomes "abc-SmartLeague" when no brand flag is set.
                MyParam.ClientId = ClientID + "-" + GetAppName();
                MyParam.Token = Token;
                MyParam.Address = AddrStart;
                MyParam.NumByte = Num;
                MyParam.Dev = Device; //se 255 manda tutti i device
                MyParam.DevNum = num_dev; //se 255 manda tutti i device
                // An empty Op leaves Op at 0. A non-numeric Op throws FormatException and the call
                // returns 1.
                if (Op != "") MyParam.Op = System.Convert.ToInt32(Op);

                string sJSon = CompilaJSon_Req("DIRAWREAD", MyParam);
                Response_Parameters_RW p2 = null;
                int i = 1;
                int j = 0;
                // Allows up to three attempts (j = 0, 1, 2). The loop also stops on the first
                // status that is not positive, so a negative Status leaves i non-zero and the call
                // reports 1.
                while (i > 0 && j <= 2)
                {
                    // Each attempt goes through EseguiOpCloud_Direct, which itself waits 1.5 s
                    // after an exception. Three network failures in a row therefore take at least
                    // 4.5 s plus the time of the requests.
                    i = EseguiOpCloud_Direct(DATAUrl, sJSon, ref p2);
                    // Any status above 0 counts as a failed attempt. Statuses other than 62, 4 and
                    // 49 are retried with the same JSON and no recovery step.
                    if (i > 0)
                    {
                        if (i == 62 || i == 4) //sessione non valida o handle bad -> devo rifare open
                        {
                            // Handle is passed by ref, so the reopened session reaches the caller
                            // for its next read. The request JSON is rebuilt because it carries
                            // the handle.
                            Retc = DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyParam.Handle = Handle;
                            sJSon = CompilaJSon_Req("DIRAWREAD", MyParam);
                        }
                        if (i == 49) //se ho avuto timeout Close ed Open
                        {
                            // Closes the session, waits 2 s, then opens a new one. Handle is
                            // updated through ref.
                            Retc = DirectClose(DATAUrl, ClientID, Token, Handle);
                            System.Threading.Thread.Sleep(2000);
                            Retc = DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyParam.Handle = Handle;
                            sJSon = CompilaJSon_Req("DIRAWREAD", MyParam);
                        }
                        // j also grows on the last failing attempt. After a third 62 or 49, the
                        // session is still renewed before the loop ends, so the caller gets 1
                        // together with a fresh Handle.
                        j++;
                    }
                }

                // Example: the first attempt returns 62, so the handle is reopened and j becomes
                // 1. The second attempt returns 0, the loop ends with i == 0, and the reply is
                // decoded.
                if (i == 0)
                {
                    // If p2.Data is null or not valid Base64, this line throws and the outer catch
                    // turns it into 1.
                    MyPuntRx = Base64Decode2Byte(p2.Data);
                    // Copies min(decoded length, Punt.Length) bytes. Bytes past the decoded length
                    // keep their old value: with a 16-byte Punt and 10 decoded bytes, Punt[10..15]
                    // are left as they were.
                    if (MyPuntRx.Length >= Punt.Length)
                    {
                        for (int k = 0; k < Punt.Length; k++)
                            Punt[k] = MyPuntRx[k];
                    }
                    else if (MyPuntRx.Length < Punt.Length)
                    {
                        for (int k = 0; k < MyPuntRx.Length; k++)
                            Punt[k] = MyPuntRx[k];
                    }
                    sRet = 0;
                }
                else sRet = 1;
            }
            catch { sRet = 1; }
            return sRet;
        }
        /// <summary>
        /// Writes Punt to a panel through a direct session. It sends the request by POST with the
        /// same three-attempt and reopen rules as read_d, and returns 0 on success and 1 otherwise.
        /// </summary>
        public byte write_d(string APIUrl, string DATAUrl, byte[] Punt, int AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, ref string Handle, string ClientID, string Token, string Op)
        {
            byte sRet = 0;
            try
            {
                ParGen MyParam = new ParGen();
                MyParam.Handle = Handle;
                MyParam.ClientId = ClientID + "-" + GetAppName();
                MyParam.Token = Token;
                MyParam.Address = AddrStart;
                MyParam.NumByte = Num;
                MyParam.Dev = Device; //se 255 manda tutti i device
                MyParam.DevNum = num_dev; //se 255 manda tutti i device
                // Base64 grows the payload by 4/3 before URL-encoding: 256 bytes become 344
                // characters (ceil(256 / 3) * 4).
                MyParam.DataBase64 = Base64Encode2String(Punt);
                // Op is parsed after the payload is encoded. A non-numeric value throws, so the
                // method returns 1 without sending anything.
                if (Op != "") MyParam.Op = System.Convert.ToInt32(Op);
                string sJSon = CompilaJSon_Req("DIRAWWRITE", MyParam);
                int Retc = 0;
                Response_Parameters_RW p2 = null;
                int i = 1;
                int j = 0;
                // Allows up to three attempts with the same session rules as read_d. Handle is
                // passed back by ref.
                while (i > 0 && j <= 2)
                {
                    // Writes go by POST, so the data travels in the request body rather than the
                    // URL.
                    i = EseguiOpCloud_Post(DATAUrl, sJSon, ref p2);
                    if (i > 0)
                    {
                        if (i == 62 || i == 4) //sessione non valida o handle bad -> devo rifare open
                        {
                            Retc = DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyParam.Handle = Handle;
                            sJSon = CompilaJSon_Req("DIRAWWRITE", MyParam);
                        }
                        if (i == 49) //se ho avuto timeout Close ed Open
                        {
                            Retc = DirectClose(DATAUrl, ClientID, Token, Handle);
                            System.Threading.Thread.Sleep(2000);
                            Retc = DirectOpen(DATAUrl, ClientID, Token, IDCentrale, ref Handle);
                            MyParam.Handle = Handle;
                            sJSon = CompilaJSon_Req("DIRAWWRITE", MyParam);
                        }
                        j++;
                    }
                }

                // Nothing is read from the reply on success; only the final status decides the
                // result.
                if (i == 0) sRet = 0;
                else sRet = 1;
            }
            catch { sRet = 1; }
            return sRet;
        }

        /// <summary>
        /// Reads a range by panel id with RawRead, with no session handle, through the GET overload
        /// of EseguiOpCloud. The decode and the copy into Punt follow the same rules as read_d.
        /// </summary>
        public byte read_d_Old(string APIUrl, ref byte[] Punt, int AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, string ClientID, string Token, string Op)
        {
            byte sRet = 0;
            try
            {
                ParGen MyParam = new ParGen();
                int Retc = 0;
                byte[] MyPuntRx;
                // IDCentrale must be numeric; a FormatException here is caught and reported as 1.
                MyParam.IdCentrale = System.Convert.ToInt32(IDCentrale);
                MyParam.ClientId = ClientID + "-" + GetAppName();
                MyParam.Token = Token;
                MyParam.Address = AddrStart;
                MyParam.NumByte = Num;
                MyParam.Dev = Device; //se 255 manda tutti i device
                MyParam.DevNum = num_dev; //se 255 manda tutti i device
                if (Op != "") MyParam.Op = System.Convert.ToInt32(Op);

                string sJSon = CompilaJSon_Req("RAWREAD", MyParam);
                Response_Parameters_RW p2 = null;
                int i = 1;
                int j = 0;
                // Allows at most two attempts (j = 0, 1) with no session reopening. The panel is
                // addressed by IdCentrale.
                while (i > 0 && j <= 1)
                {
                    // This overload waits 1.5 s after an exception, so two failing attempts take
                    // at least 3 s plus the request time. Any positive Status counts as a failed
                    // attempt, with no recovery step.
                    i = EseguiOpCloud(APIUrl, sJSon, ref p2);
                    if (i > 0) j++;
                }

                if (i == 0)
                {

                    // Null or malformed Data throws here, and the outer catch reports it as 1.
                    MyPuntRx = Base64Decode2Byte(p2.Data);
                    if (MyPuntRx.Length >= Punt.Length)
                    {
                        for (int k = 0; k < Punt.Length; k++)
                            Punt[k] = MyPuntRx[k];
                    }
                    else if (MyPuntRx.Length < Punt.Length)
                    {
                        for (int k = 0; k < MyPuntRx.Length; k++)
                            Punt[k] = MyPuntRx[k];
                    }

                    sRet = 0;
                }
                else sRet = 1;
            }
            catch { sRet = 1; }
            return sRet;
        }
        /// <summary>
        /// Writes Punt by panel id with RawWrite. The whole request, payload included, goes into
        /// the GET URL, so a large buffer makes a long URL.
        /// </summary>
        public byte write_d_Old(string APIUrl, byte[] Punt, int AddrStart, int Num, byte Device, byte num_dev, string IDCentrale, string ClientID, string Token, string Op)
        {
            byte sRet = 0;
            try
            {
                ParGen MyParam = new ParGen();
                // IDCentrale must be numeric; a FormatException here is caught and reported as 1.
                MyParam.IdCentrale = System.Convert.ToInt32(IDCentrale);
                MyParam.ClientId = ClientID + "-" + GetAppName();
                MyParam.Token = Token;
                MyParam.Address = AddrStart;
                MyParam.NumByte = Num;
                MyParam.Dev = Device; //se 255 manda tutti i device
                MyParam.DevNum = num_dev; //se 255 manda tutti i device
                MyParam.DataBase64 = Base64Encode2String(Punt);
                if (Op != "") MyParam.Op = System.Convert.ToInt32(Op);
                string sJSon = CompilaJSon_Req("RAWWRITE", MyParam);
                Response_Parameters_RW p2 = null;
                int i = 1;
                int j = 0;
                // Allows at most two attempts. The data travels in the URL by GET, and the 1.5 s
                // pause after an exception in EseguiOpCloud separates them.
                while (i > 0 && j <= 1)
                {
                    i = EseguiOpCloud(APIUrl, sJSon, ref p2);
                    if (i > 0) j++;
                }
                if (i == 0) sRet = 0;
                else sRet = 1;
            }
            catch { sRet = 1; }
            return sRet;
        }

        /// <summary>
        /// Registers this client with the user's credentials and, on success, stores the returned
        /// token in Token. Returns 0 on success and 1 on any failure.
        /// </summary>
        public byte Login(string APIUrl, string UserName, string Password, string ClientID, ref string Token)
        {
            byte sRet = 0;
            try
            {
                ParGen MyParam = new ParGen();
                // The credentials pass through general.EscpeSeq here and are then URL-encoded in
                // CompilaJSon_Req.
                MyParam.Username = general.EscpeSeq(UserName);
                MyParam.Password = general.EscpeSeq(Password);
                MyParam.ClientId = ClientID + "-" + GetAppName();
                try
                {
                    // Environment.MachineName throws InvalidOperationException when the name
                    // cannot be read; in that case "<app name> Client" is sent instead.
                    MyParam.ClientName = System.Environment.MachineName;
                }
                catch
                {
                    MyParam.ClientName = GetAppName() + " Client";
                }
                MyParam.ClientInfo = GetClientInfo();
                // Role is always 2 here. Brand starts at 0 and is chosen by flag, with isLorvivo
                // checked before isBrirolix, which is the reverse of GetAppName's order when more
                // than one flag is set.
                MyParam.Role = 2;
                MyParam.Brand = 0;
                // With isLorvivo set, Brand is 2; with either isBrirolix flag it is 1; with no
                // flag set it stays 0.
                if (MyPers.isLorvivo)
                    MyParam.Brand = 2;
                else if (MyPers.isBrirolix)
                    MyParam.Brand = 1;
                else if (MyPers.isBrirolix2)
                    MyParam.Brand = 1;

                string sJSon = CompilaJSon_Req("REGISTERCLIENT", MyParam);
                Response_Parameters_LOGIN p2 = null;
                // Sent by GET through the login overload, so the encoded credentials travel in the
                // URL query.
                int i = EseguiOpCloud(APIUrl, sJSon, ref p2);
                // Token is written only on success, so on failure the caller's value stays
                // unchanged. A null Data with Status 0 throws and is caught as 1.
                if (i == 0)
                    Token = p2.Data.Token;
                else sRet = 1;
            }
            catch { sRet = 1; }
            return sRet;
        }
        /// <summary>
        /// Lists the panels whose ModelFamily and ModelNumber both match, sorted by name. This
        /// method has no try block, so an exception outside EseguiOpCloud (for example, Data being
        /// null with Status 0) reaches the caller.
        /// </summary>
        public byte LeggiCentraliCliente(string APIUrl, string ClientID, string Token, int ModelloCentrale, ref CentraliAssociateCloud[] CentraliCloud)
        {
            // Family used when no brand flag is set.
            string ModelFamily = "SL";
            byte sRet = 0;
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

            string sJSon = CompilaJSon_Req("GETDEVICES", MyParam);
            string ModelNumber = "";

            int NumEl = 0;
            Response_Parameters_DEV p2 = null;
            // If this fails, CentraliCloud is never assigned, so the caller's array is left as it
            // was and the method returns 1.
            int i = EseguiOpCloud(APIUrl, sJSon, ref p2);
            if (i == 0)
            {
                sRet = 0;

                // Maps model index 0–3 to a model number string. Any other value leaves
                // ModelNumber as initialised.
                switch (ModelloCentrale)
                {
                    // Example: ModelloCentrale 1 with no brand flag selects panels whose family is
                    // "SL" and whose number is "1050". A value outside 0 to 3 leaves ModelNumber
                    // as "", which matches only panels whose ModelNumber is an empty string.
                    case 0:
                        ModelNumber = "515";
                        break;
                    case 1:
                        ModelNumber = "1050";
                        break;
                    case 2:
                        ModelNumber = "10100";
                        break;
                    case 3:
                        ModelNumber = "505";
                        break;
                }

                // ModelFamily defaults to "SL" and is replaced according to the brand flags,
                // checked in this order.
                if (MyPers.isLorvivo) ModelFamily = "QU";
                else if (MyPers.isBrirolix) ModelFamily = "CE";
                else if (MyPers.isBrirolix2) ModelFamily = "CE";


                // The first pass counts matches so the array can be sized exactly. The second pass
                // must use the same filter, or k would overrun the array or leave null slots.
                for (int j = 0; j < p2.Data.Length; j++)
                {
                    // Both comparisons are ordinal and case-sensitive, so "sl" does not match
                    // "SL". A null ModelNumber never equals "".
                    if (p2.Data[j].ModelFamily == ModelFamily && p2.Data[j].ModelNumber == ModelNumber)
                        NumEl++;
                }
                // Sorts by Name using the default culture-aware string comparer; null names sort
                // first. OrderBy is stable, so panels with equal names keep the server's order.
                var listOfDetails = p2.Data.OrderBy(Par_Ret_DEV => Par_Ret_DEV.Name); //ordina per nome

                // With no matches, the result is an empty array rather than null, and the method
                // still returns 0.
                CentraliCloud = new CentraliAssociateCloud[NumEl];
                int k = 0;
                // The array is filled in sorted order, so k indexes CentraliCloud in name order.
                // For example, matches named B, A and C end up as A, B and C.
                foreach (Par_Ret_DEV t in listOfDetails)
                {
                    if (t.ModelFamily == ModelFamily && t.ModelNumber == ModelNumber)
                    {
                        CentraliCloud[k] = new CentraliAssociateCloud();
                        CentraliCloud[k].IdCentrale = t.Id;
                        CentraliCloud[k].Name = t.Name;
                        CentraliCloud[k].ModelFamily = t.ModelFamily;
                        CentraliCloud[k].ModelNumber = t.ModelNumber;
                        CentraliCloud[k].FirmwareVersionMajor = t.FirmwareVersionMajor;
                        CentraliCloud[k].FirmwareVersionMinor = t.FirmwareVersionMinor;
                        k++;
                    }
                }
            }
            else sRet = 1;

            return sRet;
        }
        /// <summary>
        /// Reads the quota for the account behind Token into the two ref integers and returns 0 or
        /// 1. Like LeggiCentraliCliente it has no try block, so a Status 0 reply without Data
        /// throws to the caller.
        /// </summary>
        public byte LeggiQuotaInstallatore(string APIUrl, string ClientID, string Token, ref int QuotaAssegnata, ref int QuotaUsata)
        {
            byte sRet = 0;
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
            string sJSon = CompilaJSon_Req("GETCONFIGURATIONQUOTAUSAGE", MyParam);
            Response_Parameters_QUOTA p2 = null;
            int i = EseguiOpCloud(APIUrl, sJSon, ref p2);
            if (i == 0)
            {
                // On failure, both ref values are left untouched.
                QuotaAssegnata = p2.Data.QuotaAssigned;
                QuotaUsata = p2.Data.QuotaUsed;
            }
            else sRet = 1;

            return sRet;
        }
        /// <summary>
        /// Returns the server Status (0 on success), or 1 if the request throws. Handle changes
        /// only when the result is 0.
        /// </summary>
        public int DirectOpen(string APIUrl, string ClientID, string Token, string IDCentrale, ref string Handle)
        {
            int sRet = 0;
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
            // IDCentrale must parse as an int. Otherwise FormatException propagates, since this
            // method has no try; read_d and write_d catch it in their own try.
            MyParam.DeviceId = System.Convert.ToInt32(IDCentrale);
            string sJSon = CompilaJSon_Req("DIRECTOPEN", MyParam);
            // The handle comes back as a plain string in Data, which this response type reads as a
            // string.
            Response_Parameters_CSS p2 = null;
            sRet = EseguiOpCloud(APIUrl, sJSon, ref p2);
            if (sRet == 0)
                Handle = p2.Data;

            return sRet;
        }
        /// <summary>
        /// Returns the server Status, or 1 if the request throws.
        /// </summary>
        public int DirectCloseAllHandles(string APIUrl, string ClientID, string Token)
        {
            int sRet = 0;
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
            string sJSon = CompilaJSon_Req("DIRECTCLOSEALLHANDLES", MyParam);
            Response_Parameters_DIRECTCLOSEALLHANDLES p2 = null;
            sRet = EseguiOpCloud(APIUrl, sJSon, ref p2);
            return sRet;
        }
        /// <summary>
        /// Returns the server Status, or 1 if the request throws.
        /// </summary>
        public int DirectGetOpenHandles(string APIUrl, string ClientID, string Token, ref OpenHandles[] Handles)
        {
            int sRet = 0;
            int NumEl = 0;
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
            string sJSon = CompilaJSon_Req("DIRECTGETOPENHANDLES", MyParam);
            Response_Parameters_DIRECTGETOPENHANDLES p2 = null;
            sRet = EseguiOpCloud(APIUrl, sJSon, ref p2);
            if (sRet == 0)
            {
                for (int i = 0; i < p2.Data.Length; i++)
                {
                    NumEl++;
                }
            }

            return sRet;
        }
        /// <summary>
        /// Returns the server Status, or 1 if the request throws. The handle is sent in Params.
        /// </summary>
        public int DirectClose(string APIUrl, string ClientID, string Token, string Handle)
        {
            int sRet = 0;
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
            // read_d and write_d pass their current Handle here before reopening a session after
            // status 49.
            MyParam.Handle = Handle;
            string sJSon = CompilaJSon_Req("DIRECTCLOSE", MyParam);
            Response_Parameters_DIRECTCLOSE p2 = null;
            sRet = EseguiOpCloud(APIUrl, sJSon, ref p2);
            return sRet;
        }
        /// <summary>
        /// Returns the server Status, or 1 if the request throws.
        /// </summary>
        public int RegisterImei(string APIUrl, string sImei, string sInfo, string ClientID, string Token, string Handle)
        {
            int sRet = 0;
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

            MyParam.Handle = Handle;
            // Imei and Info go into Params unchanged, with no encoding.
            MyParam.Imei = sImei;
            MyParam.Info = sInfo;
            string sJSon = CompilaJSon_Req("RegisterImei", MyParam);
            Response_Parameters_REGISTERIMEI p2 = null;
            sRet = EseguiOpCloud(APIUrl, sJSon, ref p2);
            return sRet;
        }
        /// <summary>
        /// Decodes Base64 and reads the bytes as UTF-8. Invalid UTF-8 sequences become U+FFFD
        /// instead of throwing, while bad Base64 throws FormatException.
        /// </summary>
        public string Base64Decode2String(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        /// <summary>
        /// read_d and read_d_Old call this to decode the Data of a read reply.
        /// </summary>
        public byte[] Base64Decode2Byte(string base64EncodedData)
        {
            // Expects plain Base64, not the URL-encoded text that Base64Encode2String returns.
            // Null input throws ArgumentNullException and malformed input throws FormatException;
            // both are left to the caller.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return base64EncodedBytes;
        }
        /// <summary>
        /// write_d and write_d_Old call this, and the text becomes the Data member sent to the
        /// server. An empty array gives an empty string.
        /// </summary>
        public string Base64Encode2String(byte[] BufferByte)
        {
            // Returns Base64 that is already URL-encoded, so '+', '/' and '=' survive form or
            // query decoding on the server, where a bare '+' would become a space. Example: bytes
            // FB FF give "+/8=", which becomes "%2b%2f8%3d".
            return HttpUtility.UrlEncode(System.Convert.ToBase64String(BufferByte));
        }
    }
}
