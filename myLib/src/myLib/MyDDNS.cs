/*
 * Talks to a dynamic DNS web service over HTTP and turns its plain-text replies into DDNSError
 * codes. CreateHttpClient picks a base address from personalSettings flags and sets the user
 * agent. CheckCredentials, VerifyHost and GetValidDomains each check the credentials with
 * CheckForCredentials, build a fresh client, send a GET whose query comes from GetQueryString,
 * wait for the task and pass the reply body to CheckError. CheckError reads the first
 * space-separated token, and for unrecognised tokens it hands all tokens back through its ref
 * list. GetValidDomains uses that list to return domain names, and ControllaParametriDDNS turns
 * the CheckCredentials result into a message string.
 */
using System;
using System.Net.Http;
using Personal;
using System.Collections.Generic;
using System.Linq;

namespace myLib
{
    /// <summary>
    /// TaskMyIP is the only instance member. Everything else is static and creates its own
    /// HttpClient per call, so no state is shared between requests.
    /// </summary>
    public class MyDDNS
    {
        /// <summary>
        /// Errors list.
        /// </summary>
        public enum DDNSError
        {
            /// <summary>
            /// No errors in all requests.
            /// </summary>
            NoError = 0,

            /// <summary>
            /// General error.
            /// </summary>
            GeneralError = 1,

            /// <summary>
            /// Server returned unknown response error.
            /// </summary>
            UnknownServerResponse = 2,

            /// <summary>
            /// Server returned not found response.
            /// </summary>
            UrlNotFound = 3,

            /// <summary>
            /// Server returned response that authentication is required.
            /// </summary>
            AuthenticationRequired = 4,

            /// <summary>
            /// Server returned response about active maintenance mode.
            /// </summary>
            MaintenanceModeActive = 5,

            /// <summary>
            /// Server returned authentication failed message.
            /// </summary>
            AuthenticationFailed = 6,

            /// <summary>
            /// Server returned that IP address is not set.
            /// </summary>
            NoIPAddress = 7,

            /// <summary>
            /// Server returned that IP address is incorrect.
            /// </summary>
            BadIPAddress = 8,

            /// <summary>
            /// Server returned that FQDN is not set.
            /// </summary>
            NoHostname = 9,

            /// <summary>
            /// Server returned that FQDN is incorrect.
            /// </summary>
            BadFullyQualifiedDomainName = 10,

            /// <summary>
            /// Server returned that host number for this service on domain is exceeded.
            /// </summary>
            HostNumberExceeded = 11,

            /// <summary>
            /// Server returned that host name is invalid syntax.
            /// </summary>
            BadHostname = 12,

            /// <summary>
            /// Server returned that service abused.
            /// </summary>
            ServiceAbuse = 13,

            /// <summary>
            /// Server returned that user agend is bad.
            /// </summary>
            BadUserAgent = 14,

            /// <summary>
            /// Server returned that domains is not found.
            /// </summary>
            NoDomains = 15
        }

        /// <summary>
        /// Represents a ddns exception.
        /// </summary>
        public class DDNSException : Exception
        {
            /// <summary>
            /// Dynamic DNS exception code.
            /// </summary>
            public DDNSError DDNSError { get; protected set; }

            /// <summary>
            /// Initialize ddns exception with Dynamic DNS exception code.
            /// </summary>
            /// <param name="error"></param>
            /// <param name="innerException"></param>
            public DDNSException(DDNSError error, Exception innerException = null) 
                : base("DDNSException [" + error.ToString() + "]", innerException)
            {
                // The message is built from the enum name, so BadHostname gives "DDNSException
                // [BadHostname]". DDNSError can be reassigned only from derived classes.
                DDNSError = error;
            }
        }

        // Server URL.
        protected const string SERVICE_DNS_URL = "https://dns.vendor-cloud.example";
        /// <summary>
        /// Used as the base address when personalSettings.isLorvivo is set.
        /// </summary>
        protected const string SERVICE_DNS_URL_LORVIVO = "https://dns.brand-a-cloud.example";
        /// <summary>
        /// This URL serves both isBrirolix and isBrirolix2 in CreateHttpClient.
        /// </summary>
        protected const string SERVICE_DNS_URL_BRIROLIX = "https://dns.brand-b-cloud.example";

        /// <summary>
        /// Create http client.
        /// </summary>
        /// <returns></returns>
        public static HttpClient CreateHttpClient()
        {
            // A new personalSettings instance is created on every call, and its flags choose the
            // base address of this client.
            personalSettings oPersonal = new personalSettings();

            // The caller owns the returned client; every caller in this class disposes it with a
            // using block.
            HttpClient Client = new HttpClient();

            // The flags are tested in this order, so isLorvivo wins if several are set. With none
            // set, the default service URL is used.
            if (oPersonal.isLorvivo)
                Client.BaseAddress = new Uri(SERVICE_DNS_URL_LORVIVO);
            else if (oPersonal.isBrirolix)
                Client.BaseAddress = new Uri(SERVICE_DNS_URL_BRIROLIX);
            else if (oPersonal.isBrirolix2)
                Client.BaseAddress = new Uri(SERVICE_DNS_URL_BRIROLIX);
            else
                Client.BaseAddress = new Uri(SERVICE_DNS_URL);

            // Sent with every request from this client; a "badagent" reply is mapped to
            // BadUserAgent by CheckError.
            Client.DefaultRequestHeaders.UserAgent.ParseAdd("TALMENEX.Client/1.0");
            return Client;
        }

        /// <summary>
        /// Returns the raw body of GET /ip, untrimmed, resolved against the base address chosen by
        /// CreateHttpClient.
        /// </summary>
        public string TaskMyIP()
        {
            try
            {
                string strTaskMyIP = string.Empty;
                using (HttpClient Client = CreateHttpClient())
                {
                    var task = Client.GetAsync("/ip");

                    // Spins until the request finishes; if the request failed, reading Result
                    // below throws an AggregateException, which the catch turns into an empty
                    // string.
                    while (!task.IsCompleted) { }

                    // GetAsync does not throw on a non-success HTTP status, so the body of an
                    // error page is returned the same way as a normal reply.
                    var task2 = task.Result.Content.ReadAsStringAsync();

                    while (!task2.IsCompleted) { }

                    strTaskMyIP = task2.Result;
                }

                return strTaskMyIP;
            }
            catch
            {
                // Any failure, including network errors, yields an empty string rather than an
                // exception.
                return string.Empty;
            }
        }



        /// <summary>
        /// Returns true only when CheckCredentials gives NoError; for any other code ErrMsg
        /// receives the matching string and the method returns false.
        /// </summary>
        public static bool ControllaParametriDDNS(string Username, string Password, string Dominio, ref string ErrMsg, globaldef.globaldatatype _DatiGlobali)
        {
            bool ris = true;

            // Cleared first so that a NoError result leaves an empty message.
            ErrMsg = "";


            // controllo credenziali
            MyDDNS.DDNSError ErrControlloCredenziali = MyDDNS.CheckCredentials(Username, Password, _DatiGlobali);

            switch (ErrControlloCredenziali)
            {
                case MyDDNS.DDNSError.NoError:

                    break;

                // Each error picks index 116 plus its enum value, so GeneralError (1) gives 117
                // and NoDomains (15) gives 131; AuthenticationFailed (6) gives 122.
                case MyDDNS.DDNSError.GeneralError:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 117);
                    break;

                case MyDDNS.DDNSError.UnknownServerResponse:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 118);
                    break;

                case MyDDNS.DDNSError.UrlNotFound:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 119);
                    break;

                case MyDDNS.DDNSError.AuthenticationRequired:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 120);
                    break;

                case MyDDNS.DDNSError.MaintenanceModeActive:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 121);
                    break;

                // Empty credentials also land here, because CheckCredentials returns
                // AuthenticationFailed for them, so the user sees this message and not the 133 or
                // 134 one from CheckForCredentials.
                case MyDDNS.DDNSError.AuthenticationFailed:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 122);
                    break;

                case MyDDNS.DDNSError.NoIPAddress:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 123);
                    break;

                case MyDDNS.DDNSError.BadIPAddress:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 124);
                    break;

                case MyDDNS.DDNSError.NoHostname:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 125);
                    break;

                case MyDDNS.DDNSError.BadFullyQualifiedDomainName:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 126);
                    break;

                case MyDDNS.DDNSError.HostNumberExceeded:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 127);
                    break;

                case MyDDNS.DDNSError.BadHostname:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 128);
                    break;

                case MyDDNS.DDNSError.ServiceAbuse:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 129);
                    break;

                case MyDDNS.DDNSError.BadUserAgent:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 130);
                    break;

                case MyDDNS.DDNSError.NoDomains:

                    ErrMsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 131);
                    break;

            }


            ris = false;

            if (ErrControlloCredenziali == MyDDNS.DDNSError.NoError)
            {
                ris = true;
            }

            return ris;
        }

        /// <summary>
        /// Check if username and password is not a null or empty string.
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        public static bool CheckForCredentials(string Username, string Password, ref string Errmsg, globaldef.globaldatatype _DatiGlobali)
        {
            // Errmsg is written only on failure; if both values are empty the password message
            // (134) overwrites the username one (133), since it is checked second.
            bool ritornoOK = true;

            if (string.IsNullOrEmpty(Username))
            {
                ritornoOK = false;
                Errmsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 133);
            }

            if (string.IsNullOrEmpty(Password))
            {
                ritornoOK = false;
                Errmsg = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 134);
            }

            return ritornoOK;
        }

        /// <summary>
        /// Returns string query for specified collection.
        /// </summary>
        /// <param name="variables"></param>
        /// <returns></returns>
        public static string GetQueryString(Dictionary<string, string> variables)
        {
            // Form-encodes the pairs as key=value joined by "&", so {"username","a
            // b"},{"password","x&y"} becomes "username=a+b&password=x%26y". The content is in
            // memory, so waiting on Result only reads the buffer.
            using (var Content = new FormUrlEncodedContent(variables))
            {
                return Content.ReadAsStringAsync().Result;
            }
        }

        /// <summary>
        /// Checks the credentials. Returns AuthenticationFailed on any exception.
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        public static MyDDNS.DDNSError CheckCredentials(string Username, string Password, globaldef.globaldatatype _DatiGlobali)
        {
            // Every exception, including network errors and HTTP error statuses, is reported as
            // AuthenticationFailed, so callers cannot tell a bad password from an unreachable
            // server.
            try
            {
                personalSettings oPersonal = new personalSettings();

                string Errmsg = string.Empty;

                // CheckError may fill this with the reply tokens; the list is never read here.
                List<string> dummy = null;

                // The brand code is appended as "&brand=" and defaults to "0". isBrirolix2 gives
                // "1" and takes precedence over isLorvivo ("2"). isBrirolix also gives "1", but
                // isLorvivo overrides it when isBrirolix2 is not set.
                string parametro = "0";

                if (oPersonal.isBrirolix) parametro = "1";

                if (oPersonal.isBrirolix2) parametro = "1";
                else if (oPersonal.isLorvivo) parametro = "2";

                if (CheckForCredentials(Username, Password, ref Errmsg, _DatiGlobali))
                {
                    using (HttpClient Client = CreateHttpClient())
                    {
                        // The brand code is appended after the encoded query, so "brand" is always
                        // the last parameter, for example
                        // "/nic/auth?username=u&password=p&brand=2" when only isLorvivo is set.
                        var task = Client.GetStringAsync("/nic/auth?" + MyDDNS.GetQueryString(new Dictionary<string, string>
                    {
                        {"username", Username},
                        {"password", Password}
                    }) + "&brand=" + parametro);

                        while (!task.IsCompleted) { }

                        // GetStringAsync throws on a non-success HTTP status, so only a 200 reply
                        // reaches CheckError. An HTTP 404 status ends in the catch, and
                        // UrlNotFound arises only when the body text starts with "404".
                        DDNSError error = MyDDNS.CheckError(task.Result.ToString(), ref dummy);
                        return error;
                    }

                }
                else
                {
                    // Empty username or password returns here without sending any request.
                    return DDNSError.AuthenticationFailed;
                }
            }
            catch
            {
                return DDNSError.AuthenticationFailed;
            }
        }

        /// <summary>
        /// Sends a host update request in test mode (test = 1).
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        /// <param name="hostname"></param>
        public static MyDDNS.DDNSError VerifyHost(string Username, string Password, string hostname, globaldef.globaldatatype _DatiGlobali)
        {
            string Errmsg = string.Empty;
            // Receives the reply tokens from CheckError; the list is discarded.
            List<string> dummy = new List<string>();

            if (CheckForCredentials(Username, Password, ref Errmsg, _DatiGlobali))
            {
                using (HttpClient Client = CreateHttpClient())
                {

                    // "test" is sent as "1", so the request is marked as a test update; hostname
                    // is passed as given, even if empty.
                    var items = new Dictionary<string, string>
                    {
                        {"username", Username},
                        {"password", Password},
                        {"hostname", hostname},
                        {"test", "1"}
                    };

                    var task = Client.GetStringAsync("/nic/update?" + GetQueryString(items));

                    while (!task.IsCompleted) { }

                    // No try/catch here, so a network failure or HTTP error status leaves this
                    // method as an AggregateException from Result.
                    DDNSError error = MyDDNS.CheckError(task.Result.ToString(), ref dummy);
                    return error;
                }

            }
            else
                return DDNSError.AuthenticationFailed;
        }

        /// <summary>
        /// Gets the list of valid domains for credentials.
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public static MyDDNS.DDNSError GetValidDomains(string Username, string Password, ref List<string> domList, globaldef.globaldatatype _DatiGlobali)
        {
            string Errmsg = string.Empty;
            if (CheckForCredentials(Username, Password, ref Errmsg, _DatiGlobali))
            {
                using (HttpClient Client = CreateHttpClient())
                {
                    var task = Client.GetStringAsync("/nic/domains?" + MyDDNS.GetQueryString(new Dictionary<string, string>
                    {
                        {"username", Username},
                        {"password", Password}
                    }));

                    while (!task.IsCompleted) { }

                    // domList is replaced with the reply tokens only when the first token is not a
                    // known error word. For an error reply such as "badauth" the caller's list is
                    // left as it was.
                    DDNSError error = MyDDNS.CheckError(task.Result.ToString(), ref domList);

                    // In both of these cases domList was just assigned by CheckError and holds at
                    // least one token, since Split always returns one element or more.
                    if ((error == DDNSError.NoError || error == DDNSError.UnknownServerResponse) && domList != null)
                    {
                        // The first token must be the "domains" header. A reply "domains a.example
                        // b.example" passes, while "good" or an empty body (tokens [""]) gives
                        // NoDomains.
                        if (domList[0] != "domains")
                            return DDNSError.NoDomains;

                        // Drops the header, so the list above becomes ["a.example", "b.example"].
                        domList.RemoveAt(0);
                    }

                    // On success the result stays NoError, and an UnknownServerResponse that did
                    // start with "domains" cannot occur, because that first token already maps to
                    // NoError.
                    return error;
                }
            }
            else
                return DDNSError.AuthenticationFailed;
        }

        public static DDNSError CheckError(string resp, ref List<string> ListDom)
        {
            // Only one leading "*" is removed, and only when it is the very first character,
            // because this runs before Trim.
            if (resp.StartsWith("*"))
                resp = resp.Substring(1);

            string[] codes = null;
            // Trim also removes trailing line breaks, so "nochg\n" still matches below.
            resp = resp.Trim();

            // respond to verify.
            codes = resp.Split(new char[] { ' ' });

            DDNSError returnValue = DDNSError.UnknownServerResponse;
            // Split always returns at least one element, so this branch is always taken and an
            // empty reply arrives as the single token "".
            if (codes.Length != 0)
            {
                resp = codes[0];
                switch (resp)
                {
                    case "404":
                        returnValue = DDNSError.UrlNotFound;
                        break;
                    case "authrequired":
                        returnValue = DDNSError.AuthenticationRequired;
                        break;
                    case "911":
                        returnValue = DDNSError.MaintenanceModeActive;
                        break;
                    case "badauth":
                        returnValue = DDNSError.AuthenticationFailed;
                        break;
                    case "noip":
                        returnValue = DDNSError.NoIPAddress;
                        break;
                    case "badip":
                        returnValue = DDNSError.BadIPAddress;
                        break;
                    case "nohost":
                        returnValue = DDNSError.NoHostname;
                        break;
                    case "notfqdn":
                        returnValue = DDNSError.BadFullyQualifiedDomainName;
                        break;
                    case "numhost":
                        returnValue = DDNSError.HostNumberExceeded;
                        break;
                    case "badhost":
                        returnValue = DDNSError.BadHostname;
                        break;
                    case "abuse":
                        returnValue = DDNSError.ServiceAbuse;
                        break;
                    case "badagent":
                        returnValue = DDNSError.BadUserAgent;
                        break;
                    default:

                        // ListDom is overwritten only here, for tokens that are not error words,
                        // and it keeps the first token.
                        ListDom = codes.ToList();
                        if (ListDom.Count > 0)
                        {
                            switch (ListDom[0])
                            {
                                case "nochg":
                                case "good":
                                case "authok":
                                case "deleted":
                                case "domains":
                                    // These success words give NoError; any other token, including
                                    // "", keeps UnknownServerResponse while ListDom still holds
                                    // the tokens.
                                    returnValue = DDNSError.NoError;
                                    break;
                            }
                        }
                        break;
                }
            }

            return returnValue;
        }
    }
}
