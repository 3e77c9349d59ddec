/*
 * Edits the ONVIF camera array held in _RamGlobale.TelecamereOnvif. A ListView shows one item per
 * array entry, keyed by its array index, and a side editor shows the selected entry. Entries come
 * from a 30-second WS-Discovery search, from the add and delete buttons, or from a Comm read; the
 * send and receive buttons are created hidden in InitializeComponent. Before the editor loads a
 * new selection, it is written back into the entry loaded before it, tracked by iPredSel. Reading
 * profiles learns the service addresses into fields shared by every camera. A profile change then
 * fetches the snapshot and stream URIs and starts an asynchronous snapshot download.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Windows.Forms;
using System.ServiceModel.Discovery;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


namespace Centrale7
{
    public partial class ucConfOnvif : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Serves below as the XML reader depth limit for SOAP replies. Nothing in this control
        /// uses it to cap how many profiles are read.
        /// </summary>
        public const int MAX_NUM_PROFILI = 64;
        /// <summary>
        /// Separates a profile token from its display text inside sProfiliLetti.
        /// btnLeggiProfili_Click writes this format and CaricaComboProfili parses it.
        /// </summary>
        public const string Separatore1      = "#@#@#@#";
        /// <summary>
        /// Ends each token-and-text record in sProfiliLetti. For two profiles the string is token1,
        /// Separatore1, text1, Separatore2, token2, Separatore1, text2, Separatore2, so splitting
        /// on it always leaves an empty last piece.
        /// </summary>
        public const string Separatore2      = "##@@##@@@#@@##";

        /// <summary>
        /// Its TelecamereOnvif array is the model behind the list, and list item names are indexes
        /// into it. Discovery, add, delete and the Comm read all replace the array.
        /// </summary>
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Supplies the string table used for every caption and message box, and is handed to each
        /// Comm connection.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Customer record passed by reference to each Comm connection.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Array index of the camera whose values the editor holds, or -1 when the editor must not
        /// be saved. A selection change writes the editor into this entry, so it is reset whenever
        /// the array is replaced.
        /// </summary>
        private int iPredSel = -1;
        /// <summary>
        /// While false, a change of profile value does not fetch URIs. StructToFormCamera clears it
        /// while it restores a stored token, so loading a camera does not contact the device.
        /// </summary>
        private bool bLeggiUri = true;
        /// <summary>
        /// Presets of the camera in the editor, as token#name strings. They are taken from the
        /// stored entry on load and from the PTZ service after a profile read, and
        /// FormToStructCamera writes them back.
        /// </summary>
        private string[] ListaPreset = null;

        /// <summary>
        /// These three addresses come from the last successful GetCapabilities, whatever camera it
        /// was for. The URI readers use media_service_url, so they need a profile read earlier in
        /// the session, and they talk to the camera that read was for.
        /// </summary>
        private string media_service_url   = "";
        private string device_service_url = "";
        private string ptz_service_url     = "";

        /// <summary>
        /// ID shown in txtID when the last snapshot download started. The completion handler
        /// compares it with txtID to drop an image that arrives after the user has moved to another
        /// camera.
        /// </summary>
        private string OldIDTelecamera      = "";


        /// <summary>
        /// Stores the shared state, the global data and the customer record in fields for the
        /// handlers. No camera data is read until Load fires.
        /// </summary>
        public ucConfOnvif( ref general.Tag_RAM_Globale RamGlobale,
            globaldef.globaldatatype DatiGlobali,
            globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _RamGlobale  = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
        }

        /// <summary>
        /// Localizes the captions and then builds the list from the current array. Nothing is
        /// selected, so the editor stays hidden as InitializeComponent leaves it.
        /// </summary>
        private void ucConfOnvif_Load(object sender, EventArgs e)
        {
            this.ImpostaLingua();
            StructToForm();
        }

        /// <summary>
        /// Each caption comes from CercaStringa with the same first argument and an index from 100
        /// to 115. Controls not listed here, such as the send and receive buttons, the list columns
        /// and label1, keep their InitializeComponent texts.
        /// </summary>
        private void ImpostaLingua()
        {
            this.tsBrowse.ToolTipText    = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 100, true);
            this.tsNewCamera.ToolTipText = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 101, true);
            this.tsDelCamera.ToolTipText = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 102, true);
            this.grbTelecamera.Text      = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 103, true);
            this.lblDescrizione.Text     = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 104, true);
            this.lblIndirizzoIP.Text     = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 105, true);
            this.chkSSL.Text             = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 106, true);
            this.lblPorta.Text           = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 107, true);
            this.lblUsername.Text        = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 108, true);
            this.lblPassword.Text        = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 109, true);
            this.lblProfilo.Text         = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 110, true);
            this.lblSnapshotURI.Text     = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 111, true);
            this.lblStreamURI.Text       = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 112, true);
            this.lblFreq.Text            = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 113, true);
            this.lblPre.Text             = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 114, true);
            this.lblPost.Text            = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 115, true);
        }

        /// <summary>
        /// Starts a network search whose results replace the whole camera array, with every stored
        /// setting.
        /// </summary>
        private void tsBrowse_Click( object sender, EventArgs e )
        {
            // Reset first, so nothing in the editor is written into an entry of the array that
            // discovery is about to replace.
            iPredSel = -1;
            // The toolbar stays disabled until discoveryClient_FindCompleted runs, which can take
            // the full 30 seconds of the search. Add, delete and browse therefore cannot change
            // the array in the meantime.
            this.toolStrip2.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Clearing the editor hides it. Through txtIP's TextChanged handler it may also
            // rewrite the selected item's caption, but the list is rebuilt when the search ends.
            this.PulisciInfoTelecamera();
            // Returns at once; the results arrive in discoveryClient_FindCompleted.
            this.do_ws_discovery();

        }
 
        /// <summary>
        /// Sends a WS-Discovery probe over UDP using the April 2005 protocol version. It collects
        /// answers for 30 seconds, with no result limit, and then raises FindCompleted.
        /// </summary>
        private void do_ws_discovery()
        {
           
            UdpDiscoveryEndpoint MyDiscoveryEndpoint         = new UdpDiscoveryEndpoint( DiscoveryVersion.WSDiscoveryApril2005 ); 
            DiscoveryClient      WSdiscoveryClient           = new DiscoveryClient( MyDiscoveryEndpoint );

            WSdiscoveryClient.FindCompleted                 += new EventHandler<System.ServiceModel.Discovery.FindCompletedEventArgs>( this.discoveryClient_FindCompleted );          // when find task is done 
            // Duration bounds the wait: the search completes when it expires, even if devices are
            // still answering. int.MaxValue removes the cap on results.
            FindCriteria findCriteria                        = new FindCriteria()
                                                                {
                                                                    Duration     = TimeSpan.FromSeconds( 30 ),
                                                                    MaxResults   = int.MaxValue
                            
                                                                };
            // Sets the RFC 3986 scope matching rule. No scopes are added to the criteria, so the
            // probe carries no scope filter.
            findCriteria.ScopeMatchBy                        = new Uri( "http://schemas.xmlsoap.org/ws/2005/04/discovery/rfc3986" );
            
            // The control is passed as user state; the completion handler does not read it.
            WSdiscoveryClient.FindAsync( findCriteria , this);                                       // wait and listen network for onvif devices 
     
        }
        /// <summary>
        /// Linear scan using string equality. Null entries, which the discovery array leaves for
        /// skipped endpoints, never equal a non-null key. Lista must not be null, because its
        /// Length is read.
        /// </summary>
        private bool EsisteInLista( string[] Lista, string Elemento )
        {
            bool bEsiste = false;
            for (Int32 i = 0; i < Lista.Length; i++ )
            {
                if (Lista[i] == Elemento )
                {
                    bEsiste = true;
                    break;
                }
            }
            return bEsiste;
        }
        /// <summary>
        /// Returns "1" only when the device reports a PTZ capability and a GetStatus call for the
        /// first media profile yields a zoom position. Every other outcome gives "0", including a
        /// null PTZ client, an empty profile list or any exception.
        /// </summary>
        private string VerificaPTZ(CustomBinding MyBind, 
                                   EndpointAddress MyEndPointAddress_DEVICE, 
                                   onvif20_ptz.PTZClient My_PTZ_Client, 
                                   onvif10_media.GetProfilesResponse MyProfilesResponse)
        {
            string sRetVal = "0";
            try
            {
                if (My_PTZ_Client != null)
                {
                    // Installs the process-wide certificate callback before any request made here.
                    IgnoreBadCertificates();
                    // Turns off the Expect: 100-continue handshake for ServicePoints created from
                    // now on in the process.
                    System.Net.ServicePointManager.Expect100Continue    = false;

                    onvif10_device.DeviceClient My_Device_Client         = null;
                    My_Device_Client                                     = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
                    // Reuses the digest behavior already attached to the PTZ client, so the device
                    // call carries the same user and password.
                    My_Device_Client.Endpoint.Behaviors.Add(My_PTZ_Client.Endpoint.Behaviors.Find<PasswordDigestBehavior>());

                    onvif10_device.GetCapabilitiesRequest req            = new onvif10_device.GetCapabilitiesRequest();
                    // This is a second GetCapabilities, sent to the device endpoint passed in. A
                    // null or unreachable address ends in the outer catch with "0".
                    onvif10_device.GetCapabilitiesResponse response      = My_Device_Client.GetCapabilities(req);

                    // Find out if PTZ Service is suported or not
                    onvif.services.PTZCapabilities PTZCapability         = response.Capabilities.ptz;
                    if ( PTZCapability != null ) // PTZ Service is Suported
                    {
                        try
                        {
                        
                            // Get PTZ Status
                            float fZoom                                   = 0;
                            int   iZoom                                   = 0;
                            // With no profiles there is no token for GetStatus, so the result
                            // stays "0" even when the device reports PTZ.
                            if (MyProfilesResponse.Profiles.Length > 0)
                            {

                                onvif20_ptz.GetStatusRequest  GSTreq      = new onvif20_ptz.GetStatusRequest(MyProfilesResponse.Profiles[0].token);
                                onvif20_ptz.GetStatusResponse GSTresponse = My_PTZ_Client.GetStatus(GSTreq);

                                // A status without a position or zoom value makes these reads
                                // throw, and the inner catch then returns "0".
                                fZoom                                     = GSTresponse.PTZStatus.position.zoom.x;
                                iZoom                                     = Convert.ToInt32(fZoom * 100);
                                // Reached only after both the status call and the zoom read have
                                // succeeded.
                                sRetVal                                   = "1";
                            }

                        }
                        catch
                        {
                            sRetVal                                       = "0"; // no a ptz camera  
                        }
                    }
                }
            }
            catch ( Exception  )
            {
                // Catches failures of the device client and of its GetCapabilities call.
                sRetVal = "0";
            }
            
            return sRetVal;
        
        }

        /// <summary>
        /// Asks the device service at the fixed path /onvif/device_service for its capabilities. It
        /// stores the device, media and PTZ addresses in the shared fields and returns false on any
        /// exception. sISSSL must be the text "1" to choose https; any other value gives http.
        /// </summary>
        private bool AggiornaIndirizziServizi(CustomBinding MyBind, string sISSSL, string IP, string sPort, string User, string Pass)
        {
             bool bRetVal = false;
             try
             {
                EndpointAddress MyEndPointAddress_DEVICE                    = null;
                if ( sISSSL == "1" )
                    MyEndPointAddress_DEVICE                                = new EndpointAddress("https://" + IP + ":" + sPort + "/onvif/device_service");
                else
                    MyEndPointAddress_DEVICE                                = new EndpointAddress("http://" + IP + ":" + sPort + "/onvif/device_service");

                onvif10_device.DeviceClient  My_Device_Client               = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);

                // The user and password are handed to the PasswordDigestBehavior attached to this
                // client. The binding's transport also asks for Digest authentication.
                PasswordDigestBehavior BH1                                  = new PasswordDigestBehavior(User, Pass);
                My_Device_Client.Endpoint.Behaviors.Add( BH1 );

                IgnoreBadCertificates();
                onvif10_device.GetCapabilitiesRequest req                   = new onvif10_device.GetCapabilitiesRequest();
                // A short pause before each attempt. Together with the caller's one-second sleep
                // and up to five attempts, a camera that never answers blocks the UI thread for
                // about six seconds plus the binding timeouts.
                System.Threading.Thread.Sleep( 200 );
                onvif10_device.GetCapabilitiesResponse response             = My_Device_Client.GetCapabilities(req);

                // A reply without a device section throws here before any field changes. All three
                // fields then keep the values from the previous successful call.
                device_service_url                                          = response.Capabilities.device.xAddr;

                // A missing media or PTZ capability is stored as the empty string.
                // btnLeggiProfili_Click tests the device and PTZ addresses for that before it
                // builds endpoints.
                if ( response.Capabilities.media != null )
                    media_service_url                                       = response.Capabilities.media.xAddr;
                else
                    media_service_url                                       = "";

                if (response.Capabilities.ptz != null)
                    ptz_service_url                                         = response.Capabilities.ptz.xAddr;
                else
                    ptz_service_url                                         = "";

                bRetVal                                                     = true;
             }
             catch
             {
                 bRetVal = false;
             }
             return bRetVal;

        }

        /// <summary>
        /// Builds a fresh camera array from the discovery answers and makes it the new
        /// TelecamereOnvif, discarding every existing entry. Each endpoint whose first listen URI
        /// path contains onvif, in the three letter cases tested, becomes a host-port-https-ptz
        /// key. Duplicate keys are dropped, then each key is split back into a camera with default
        /// timing values.
        /// </summary>
        private void discoveryClient_FindCompleted(object sender, System.ServiceModel.Discovery.FindCompletedEventArgs e)
        {
            general.t_telecamere_onvif[] VetTelecamere                         = null;
            string[] vetListaOnvifDevices                                      = null;
            string[] vetListaOnvifDevices1                                     = null;
 
            string  sHost                                                      = "";
            int     iPort                                                      = 0;
            int     iDevice                                                    = 0;
            bool    bISsSl                                                     = false;
            string  sHTTPS                                                     = "";
            string  sPTZ                                                       =  "";
            CustomBinding MyBind                                               = null;

            // Re-enabled before the early return, so browsing can be retried after a failed
            // search.
            this.toolStrip2.Enabled = true;
            // A search that failed or was cancelled has no result: the camera list is kept.
            if (e.Error != null || e.Cancelled)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            // Sized to the number of answers and indexed by answer position, so skipped or
            // duplicate answers leave null slots.
            vetListaOnvifDevices                                               = new string[ e.Result.Endpoints.Count ];
            // An exception, such as an endpoint without listen URIs, ends the scan silently. Keys
            // collected up to that point are still used.
            try
            {
                if ( e.Result.Endpoints.Count > 0 )
                {
                    for (Int32 i = 0; i < e.Result.Endpoints.Count; i++ )
                    {
                        // Only the first listen URI of each answer is examined.
                        if (e.Result.Endpoints[i].ListenUris[0].AbsolutePath.Contains("onvif") ||
                            e.Result.Endpoints[i].ListenUris[0].AbsolutePath.Contains("ONVIF") ||
                            e.Result.Endpoints[i].ListenUris[0].AbsolutePath.Contains("Onvif") )
                        {
                            // "1" when the URI scheme is https in any letter case, otherwise "0".
                            sHTTPS                                              = e.Result.Endpoints[i].ListenUris[0].AbsoluteUri.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase) ? "1" : "0";  

                            if ( sHTTPS == "1" )
                                this.InizializzaBindHTTPS(ref MyBind);
                            else
                                this.InizializzaBindHTTP(ref MyBind);

                             
                            // The PTZ part is always "0" at discovery; a later profile read sets
                            // it.
                            sPTZ                                                = "0";
                            if (!EsisteInLista(vetListaOnvifDevices, e.Result.Endpoints[i].ListenUris[0].Host + "-" + e.Result.Endpoints[i].ListenUris[0].Port + "-" + sHTTPS + "-" + sPTZ ) )
                            {
                                // Counts the kept keys, so the camera array can be allocated with
                                // exactly that many entries.
                                iDevice                                        += 1;
                                vetListaOnvifDevices[i]                         = e.Result.Endpoints[i].ListenUris[0].Host + "-" + e.Result.Endpoints[i].ListenUris[0].Port + "-" + sHTTPS + "-" + sPTZ;
                            }
                        }
                    }
                }
             }
            catch
            {
            }
            
 
            // In the second pass iDevice is the write position. It ends equal to the allocated
            // length, because exactly the non-null slots are visited.
            VetTelecamere                                                       = new general.t_telecamere_onvif[iDevice];
            iDevice                                                             = 0;
            sPTZ                                                                = "";

            for (int i = 0; i < vetListaOnvifDevices.Length; i++ )
            {
                if ( vetListaOnvifDevices[i] != null )
                {
                    vetListaOnvifDevices1                                       = vetListaOnvifDevices[i].Split('-');
                    if (vetListaOnvifDevices1.Length == 1)
                    {
                        sHost                                                   = vetListaOnvifDevices1[0];
                        iPort                                                   = 0;
                    }
                    else if ( vetListaOnvifDevices1.Length == 2 )
                    {
                        sHost                                                   = vetListaOnvifDevices1[0];
                        iPort                                                   = Convert.ToInt32( vetListaOnvifDevices1[1] );
                    }
                    else if (vetListaOnvifDevices1.Length == 3)
                    {
                        sHost                                                   = vetListaOnvifDevices1[0];
                        iPort                                                   = Convert.ToInt32(vetListaOnvifDevices1[1]);
                        bISsSl                                                  = ( vetListaOnvifDevices1[2] == "1" );
                    }
                    else if (vetListaOnvifDevices1.Length == 4)
                    {
                        sHost                                                   = vetListaOnvifDevices1[0];
                        iPort                                                   = Convert.ToInt32(vetListaOnvifDevices1[1]);
                        bISsSl                                                  = (vetListaOnvifDevices1[2] == "1");
                        sPTZ                                                    = vetListaOnvifDevices1[3];
                    }
                       
                    // The id is the position in the new array. Username, password, profile and URI
                    // fields are not assigned here.
                    VetTelecamere[iDevice].id                                   = iDevice;
                    VetTelecamere[iDevice].descrizione                          = "";
                    // freq 1, pre 1 and post 1 lie inside the editor ranges of 1 to 60 and 0 to
                    // 10.
                    VetTelecamere[iDevice].freq                                 = 1;
                    VetTelecamere[iDevice].pre                                  = 1;
                    VetTelecamere[iDevice].post                                 = 1;
                    VetTelecamere[iDevice].ip                                   = sHost;
                    VetTelecamere[iDevice].porta                                = iPort;
                    VetTelecamere[iDevice].isSSL                                = bISsSl;
                    VetTelecamere[iDevice].ptz                                  = sPTZ;
                    iDevice = iDevice + 1;
                }
            }

            // CopiaStrutturaTelecamere skips no entry here, because every id set above is 0 or
            // more.
            _RamGlobale.TelecamereOnvif                                         = new general.t_telecamere_onvif[ VetTelecamere.Length ];
            this.CopiaStrutturaTelecamere( VetTelecamere, _RamGlobale.TelecamereOnvif );

            this.Cursor = System.Windows.Forms.Cursors.Default;
            // The editor was cleared when browsing started, so -1 keeps the next selection from
            // writing it into the new array.
            iPredSel = -1;
            // Rebuilding gives item names 0 to n-1, matching the new array.
            StructToForm();
     
        }
        /// <summary>
        /// Copies entries in order and skips any whose id is -1, so the destination is packed from
        /// index 0; tsDelCamera relies on this. Nothing happens if either array is null. If the
        /// destination is too short, the exception is swallowed and the remaining entries are not
        /// copied. Only the listed fields are carried over, so a field added to the camera type
        /// must also be added here to survive add, delete and discovery.
        /// </summary>
        private void CopiaStrutturaTelecamere(general.t_telecamere_onvif[] Telecamere_Onvif_Sorg, general.t_telecamere_onvif[] Telecamere_Onvif_Dest)
        {
            // The next free destination slot; it trails i by the number of skipped entries.
            int j                                                               = 0;
            try
            {
                if (Telecamere_Onvif_Sorg != null && Telecamere_Onvif_Dest != null)
                {

                    for (int i = 0; i < Telecamere_Onvif_Sorg.Length; i++)
                    {
                        // Example: source ids 0, -1, 2, 3 go to destination slots 0, 1, 2 with ids
                        // 0, 2, 3. Ids are kept, not renumbered.
                        if (Telecamere_Onvif_Sorg[i].id != -1)
                        {
                            Telecamere_Onvif_Dest[j].id                         = Telecamere_Onvif_Sorg[i].id;
                            Telecamere_Onvif_Dest[j].ip                         = Telecamere_Onvif_Sorg[i].ip;
                            Telecamere_Onvif_Dest[j].descrizione                = Telecamere_Onvif_Sorg[i].descrizione;
                            Telecamere_Onvif_Dest[j].freq                       = Telecamere_Onvif_Sorg[i].freq;
                            Telecamere_Onvif_Dest[j].pre                        = Telecamere_Onvif_Sorg[i].pre;
                            Telecamere_Onvif_Dest[j].post                       = Telecamere_Onvif_Sorg[i].post;
                            Telecamere_Onvif_Dest[j].porta                      = Telecamere_Onvif_Sorg[i].porta;
                            Telecamere_Onvif_Dest[j].username                   = Telecamere_Onvif_Sorg[i].username;
                            Telecamere_Onvif_Dest[j].password                   = Telecamere_Onvif_Sorg[i].password;
                            Telecamere_Onvif_Dest[j].profile_token              = Telecamere_Onvif_Sorg[i].profile_token;
                            Telecamere_Onvif_Dest[j].profile_name               = Telecamere_Onvif_Sorg[i].profile_name;
                            Telecamere_Onvif_Dest[j].snapshot_uri               = Telecamere_Onvif_Sorg[i].snapshot_uri;
                            Telecamere_Onvif_Dest[j].stream_uri                 = Telecamere_Onvif_Sorg[i].stream_uri;
                            Telecamere_Onvif_Dest[j].isSSL                      = Telecamere_Onvif_Sorg[i].isSSL;
                            Telecamere_Onvif_Dest[j].ptz                        = Telecamere_Onvif_Sorg[i].ptz;
                            Telecamere_Onvif_Dest[j].sProfiliLetti              = Telecamere_Onvif_Sorg[i].sProfiliLetti;

                            j = j + 1;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the list from the array. Item i gets the name i.ToString(), which every handler
        /// converts back to an array index, and image 1 when ptz is "1", otherwise image 0. It does
        /// not touch the editor or iPredSel.
        /// </summary>
        public void StructToForm()
        {
            string sDescrIP = "";
            this.lstTelecamere.Items.Clear();
            if ( _RamGlobale.TelecamereOnvif != null )
            {
                for (int i = 0; i < _RamGlobale.TelecamereOnvif.Length; i++)
                {
                    // The caption is the description and the IP on two lines, or the IP alone when
                    // the trimmed description is empty. descrizione must not be null, because Trim
                    // is called on it.
                    if (_RamGlobale.TelecamereOnvif[i].descrizione.Trim() != "")
                        sDescrIP = _RamGlobale.TelecamereOnvif[i].descrizione + Environment.NewLine + _RamGlobale.TelecamereOnvif[i].ip;
                    else
                        sDescrIP = _RamGlobale.TelecamereOnvif[i].ip;
                    
                    if ( _RamGlobale.TelecamereOnvif[i].ptz == "1" )
                       this.lstTelecamere.Items.Add(i.ToString(), sDescrIP, 1);
                    else
                       this.lstTelecamere.Items.Add(i.ToString(), sDescrIP, 0);
                }
            }
        }

        /// <summary>
        /// Fills the profile combo from the stored sProfiliLetti of array entry sID, without
        /// contacting the camera. An empty sID only clears the combo. Records that do not split
        /// into exactly two parts are ignored.
        /// </summary>
        private void CaricaComboProfili( string sID )
        {
            string[] profili                 = null;
            string[] singlaprofilo           = null;

            this.cmbProfili.Items.Clear();
            if (sID != "")
            {
                if (_RamGlobale.TelecamereOnvif[Convert.ToInt32(sID)].sProfiliLetti != "" && _RamGlobale.TelecamereOnvif[Convert.ToInt32(sID)].sProfiliLetti != null )
                {
                    // Example: a string holding tokA, Separatore1, Main, Separatore2 splits on
                    // Separatore2 into the record and an empty tail. The tail is skipped, and the
                    // record splits on Separatore1 into the value tokA and the text Main.
                    profili                      = _RamGlobale.TelecamereOnvif[Convert.ToInt32(sID)].sProfiliLetti.Split((new string[] { Separatore2 }), StringSplitOptions.None);

                    for (int i = 0; i < profili.Length; i++)
                    {
                        if ( profili[i].Trim() != "" )
                        {
                            singlaprofilo            = profili[i].Split((new string[] { Separatore1 }), StringSplitOptions.None);
                            if ( singlaprofilo.Length == 2 )
                                this.cmbProfili.Items.Add( singlaprofilo[0], singlaprofilo[1]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hides the picture, then starts an asynchronous download of the URL with the given
        /// credentials; DownloadProgressCompleted shows the result. A null or empty URL leaves the
        /// picture hidden. A malformed URL throws from the Uri constructor, and the catch keeps the
        /// picture hidden.
        /// </summary>
        private void CaricaImmagineSnapshot(string url, string NomeUtente, string Password)
        {
            try
            {
                this.pbSnapshot.Visible                                 = false;
                this.pbSnapshot.Image                                   = null;
                if (url != null && url != "")
                {
                    System.Net.WebClient MyWebClient                    = new System.Net.WebClient();
                    System.Net.CredentialCache MyCredCache              = new System.Net.CredentialCache();

                    // Records which camera this download belongs to, before the request starts.
                    this.OldIDTelecamera                                    = this.txtID.Text;
                    // Credentials are attached only when both name and password are non-empty;
                    // otherwise the request goes out without credentials.
                    if (NomeUtente != "" && Password != "")
                    {
                        // The same credential is registered under several scheme names. The cache
                        // returns it for whichever of these schemes the camera's challenge asks
                        // for.
                        MyCredCache.Add(new Uri(url), "Digest", new System.Net.NetworkCredential(NomeUtente, Password));
                        MyCredCache.Add(new Uri(url), "Basic", new System.Net.NetworkCredential(NomeUtente, Password));
                        MyCredCache.Add(new Uri(url), "NTLM", new System.Net.NetworkCredential(NomeUtente, Password));
                        MyCredCache.Add(new Uri(url), "Kerberos", new System.Net.NetworkCredential(NomeUtente, Password));
                        MyCredCache.Add(new Uri(url), "negoziare", new System.Net.NetworkCredential(NomeUtente, Password));

                        MyWebClient.Credentials                         = MyCredCache;
                     }
                    
                    // On the UI thread WebClient posts its completion back through the
                    // synchronization context. The completion therefore cannot run before this
                    // method returns and the handler below is attached.
                    MyWebClient.DownloadDataAsync(new Uri(url));
                    MyWebClient.DownloadDataCompleted                   += new System.Net.DownloadDataCompletedEventHandler(DownloadProgressCompleted);
                }
            }
            catch
            {
                this.pbSnapshot.Visible                                 = false;
                this.pbSnapshot.Image                                   = null;
            }
        }

        /// <summary>
        /// Runs when a snapshot download ends. A result is shown only if txtID still holds the ID
        /// recorded at the start; otherwise the picture is cleared. A failed or cancelled download
        /// makes reading e.Result throw, and bytes that do not decode as an image make the Bitmap
        /// constructor throw. Both cases show the imageList2 placeholder.
        /// </summary>
        void DownloadProgressCompleted(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            try
            {
                if ( e.Result != null )
                {
                    if (this.OldIDTelecamera == this.txtID.Text)
                    {
                        // The stream stays open because a GDI+ Bitmap built from a stream needs
                        // that stream for as long as the Bitmap exists.
                        System.IO.MemoryStream mem                                = new System.IO.MemoryStream(e.Result);
                        this.pbSnapshot.Image                                     = new System.Drawing.Bitmap(mem);
                        this.pbSnapshot.Visible                                   = true;
                    }
                    else
                    {
                        this.pbSnapshot.Image                                     = null;
                        this.pbSnapshot.Visible                                   = false;

                    }    
                }
                else
                {
                    // A null result also shows the placeholder image.
                    this.pbSnapshot.Image                                         = this.imageList2.Images[0];
                    this.pbSnapshot.Visible                                       = true;
                }
            }
            catch 
            {
                this.pbSnapshot.Image                                                 = this.imageList2.Images[0];
                this.pbSnapshot.Visible                                               = true;

            }
        }

        /// <summary>
        /// Loads array entry ID, an index string, into the editor and shows it. Values outside a
        /// control's range fall back to its minimum. The stored token reselects the profile without
        /// fetching URIs, and the snapshot is downloaded again when a snapshot URI is stored.
        /// </summary>
        private void StructToFormCamera( string ID )
        {
            int ID1 = 0;

            // An empty ID reads entry 0, while CaricaComboProfili then only clears the combo.
            if ( ID != "" )
                ID1                                    = Convert.ToInt32( ID );

            // The combo items must exist before the stored token is assigned as its value further
            // down.
            this.CaricaComboProfili( ID );
            this.grbTelecamera.Visible                 = true;
            // Shows the stored id, which after a deletion can differ from the array index used as
            // the item name.
            this.txtID.Text                            = _RamGlobale.TelecamereOnvif[ID1].id.ToString();
            // Setting the text raises txtDescrizione_TextChanged, which rewrites the selected
            // item's caption from the editor.
            this.txtDescrizione.Text                   = _RamGlobale.TelecamereOnvif[ID1].descrizione;

            try
            {
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside its range.
                // For example, a stored freq of 0 or of 75 is shown as 1, the minimum.
                this.nudFreq.Value                         = _RamGlobale.TelecamereOnvif[ID1].freq;
            }
            catch
            {
                this.nudFreq.Value                         = nudFreq.Minimum;
            }
            try
            {
                // pre and post have a minimum of 0, so stored values above 10 are shown as 0.
                this.nudPre.Value                          = _RamGlobale.TelecamereOnvif[ID1].pre;
            }
            catch
            {
                this.nudPre.Value                          = nudPre.Minimum;
            }
            try
            {
                this.nudPost.Value                         = _RamGlobale.TelecamereOnvif[ID1].post;
            }
            catch
            {
                this.nudPost.Value                         = nudPost.Minimum;

            }
 
            // SSL is set before the port, because its CheckedChanged handler overwrites the port
            // with 443 or 80. The stored port assigned below then wins.
            this.chkSSL.Checked                        = _RamGlobale.TelecamereOnvif[ID1].isSSL; 
            // Raises txtIP_TextChanged, which updates the caption again.
            this.txtIP.Text                            = _RamGlobale.TelecamereOnvif[ID1].ip;
            
            try
            {
                // Ports above 65535 fall back to 0.
                this.nudPorta.Value                        = _RamGlobale.TelecamereOnvif[ID1].porta;
            }
            catch
            {
                this.nudPorta.Value                        = this.nudPorta.Minimum;
            }
            
            this.txtNomeUtente.Text                    = _RamGlobale.TelecamereOnvif[ID1].username;
            this.txtNomePassword.Text                  = _RamGlobale.TelecamereOnvif[ID1].password;
            this.txtSnapshotURI.Text                   = _RamGlobale.TelecamereOnvif[ID1].snapshot_uri;
            this.txtStreamURI.Text                     = _RamGlobale.TelecamereOnvif[ID1].stream_uri;
            this.txtPTZ.Text                           = _RamGlobale.TelecamereOnvif[ID1].ptz;
            this.ListaPreset                           = null;
            // Takes the stored array object itself, not a copy, and FormToStructCamera writes the
            // same object back.
            this.ListaPreset                           = _RamGlobale.TelecamereOnvif[ID1].ListaPreset;


            // bLeggiUri is cleared around the assignment, so ValueChanged does not call LeggiUri.
            // That call would contact the camera and overwrite the URI boxes.
            this.bLeggiUri                             = false;
            this.cmbProfili.Value                      = _RamGlobale.TelecamereOnvif[ID1].profile_token;
            this.bLeggiUri                             = true;

            // Installs the certificate callback before the snapshot download, which may use https.
            IgnoreBadCertificates();
            
            // An empty stored URI hides the picture. A null one goes to CaricaImmagineSnapshot,
            // which also leaves it hidden.
            if (_RamGlobale.TelecamereOnvif[ID1].snapshot_uri != "" )
                this.CaricaImmagineSnapshot(_RamGlobale.TelecamereOnvif[ID1].snapshot_uri, _RamGlobale.TelecamereOnvif[ID1].username, _RamGlobale.TelecamereOnvif[ID1].password);
            else
            {
                this.pbSnapshot.Image = null;
                this.pbSnapshot.Visible = false;
            }
    }

        public void FormToStruct()
        {
        }

        /// <summary>
        /// Saves the editor into the entry named by the focused item, provided some item is
        /// selected.
        /// </summary>
        public void FormToStructAll()
        {
            if (this.lstTelecamere.SelectedItems.Count > 0)
                if (this.lstTelecamere.FocusedItem != null)
                     FormToStructCamera(Convert.ToInt32(this.lstTelecamere.FocusedItem.Name));
        }
        /// <summary>
        /// Copies every editor field into entry ID and refreshes that item's caption. Any exception
        /// stops the copy and is ignored. For example, an empty txtID makes Convert.ToInt32 throw
        /// before anything is stored, and an ID outside the array throws at the first access.
        /// </summary>
        private void FormToStructCamera( int ID )
        {
            String sDescrIP                                                        = "";
            try
            {
                _RamGlobale.TelecamereOnvif[ID].id                                  = Convert.ToInt32(this.txtID.Text);
                _RamGlobale.TelecamereOnvif[ID].ip                                  = this.txtIP.Text;
                _RamGlobale.TelecamereOnvif[ID].descrizione                         = this.txtDescrizione.Text;
                _RamGlobale.TelecamereOnvif[ID].freq                                = Convert.ToInt32( this.nudFreq.Value );
                _RamGlobale.TelecamereOnvif[ID].pre                                 = Convert.ToInt32(this.nudPre.Value);
                _RamGlobale.TelecamereOnvif[ID].post                                = Convert.ToInt32(this.nudPost.Value);
                _RamGlobale.TelecamereOnvif[ID].descrizione                         = this.txtDescrizione.Text;
                _RamGlobale.TelecamereOnvif[ID].porta                               = Convert.ToInt32(this.nudPorta.Value);
                _RamGlobale.TelecamereOnvif[ID].username                            = this.txtNomeUtente.Text;
                _RamGlobale.TelecamereOnvif[ID].password                            = this.txtNomePassword.Text;
                _RamGlobale.TelecamereOnvif[ID].snapshot_uri                        = this.txtSnapshotURI.Text;
                _RamGlobale.TelecamereOnvif[ID].stream_uri                          = this.txtStreamURI.Text;
                _RamGlobale.TelecamereOnvif[ID].isSSL                               = this.chkSSL.Checked;
                _RamGlobale.TelecamereOnvif[ID].ptz                                 = this.txtPTZ.Text;

                // The combo value is the profile token and its text the display name. A null value
                // becomes the empty string through Convert.ToString.
                _RamGlobale.TelecamereOnvif[ID].profile_token                       = Convert.ToString(this.cmbProfili.Value);
                _RamGlobale.TelecamereOnvif[ID].profile_name                        = this.cmbProfili.Text;
                
                if (_RamGlobale.TelecamereOnvif[ID].descrizione.Trim() != "")
                    sDescrIP                                                        = _RamGlobale.TelecamereOnvif[ID].descrizione + Environment.NewLine + _RamGlobale.TelecamereOnvif[ID].ip;
                else
                    sDescrIP                                                        = _RamGlobale.TelecamereOnvif[ID].ip;

                // The item is found by position, which equals ID because StructToForm creates
                // items in array order.
                if (sDescrIP != this.lstTelecamere.Items[ID].Text)
                    this.lstTelecamere.Items[ID].Text                               = sDescrIP;

                _RamGlobale.TelecamereOnvif[ID].ListaPreset                         = null;
                _RamGlobale.TelecamereOnvif[ID].ListaPreset                         = this.ListaPreset;
             }
             catch
             {
             }
        }
        /// <summary>
        /// Clears and hides the editor without touching the array. The port is assigned before SSL
        /// is unchecked, so if SSL was checked its handler then sets the port to 80. Clearing txtIP
        /// raises its TextChanged handler, which rewrites the selected item's caption from the
        /// description, which is left filled.
        /// </summary>
        private void PulisciInfoTelecamera()
        {
            this.txtID.Text                                                         = "";
            this.txtIP.Text                                                         = "";
            this.nudPorta.Value                                                     = 0;
            this.txtNomeUtente.Text                                                 ="";
            this.txtNomePassword.Text                                               = "";
            this.txtSnapshotURI.Text                                                = "";
            this.txtStreamURI.Text                                                  = "";
            this.chkSSL.Checked                                                     = false;
            this.cmbProfili.Items.Clear();
            this.pbSnapshot.ImageLocation                                           = "";
            this.pbSnapshot.Image                                                   = null;
            this.pbSnapshot.Visible                                                 = false;
            this.grbTelecamera.Visible                                              = false;
        }

        /// <summary>
        /// Keeps the array and the editor in step with the selection. Before the new selection is
        /// loaded, the editor is written into the previously loaded entry when that entry differs
        /// and still fits the array. When the selection is cleared, the editor is saved and hidden.
        /// The Length checks cover an iPredSel that no longer fits after the array shrank.
        /// </summary>
        private void lstTelecamere_SelectedIndexChanged( object sender, EventArgs e )
        {
            System.Windows.Forms.ListView lstTelecamere                             = (System.Windows.Forms.ListView)sender;

            if (lstTelecamere.SelectedItems.Count > 0)
            {
                if (iPredSel != Convert.ToInt32(lstTelecamere.SelectedItems[0].Name) && iPredSel != -1 && iPredSel < _RamGlobale.TelecamereOnvif.Length )
                    FormToStructCamera(iPredSel);

                // Loads before iPredSel is updated, so the save above always targets the old
                // entry.
                StructToFormCamera(lstTelecamere.SelectedItems[0].Name);
                iPredSel                                                            = Convert.ToInt32(lstTelecamere.SelectedItems[0].Name);
            }
            else
            {
                // The editor is saved here as well, so edits are kept when the selection is
                // cleared.
                if (iPredSel != -1 && iPredSel < _RamGlobale.TelecamereOnvif.Length)
                        FormToStructCamera(iPredSel);

                this.grbTelecamera.Visible                                          = false;
            }
        }
        /// <summary>
        /// Replaces MyBind with a SOAP 1.2 binding over plain HTTP, without WS-Addressing, using
        /// Digest transport authentication, no proxy and no keep-alive. Message, buffer and reader
        /// quotas are raised to int.MaxValue, except the XML depth limit, which is MAX_NUM_PROFILI
        /// (64).
        /// </summary>
        private void InizializzaBindHTTP(ref CustomBinding MyBind)
        {
            HttpTransportBindingElement MyTransport           = new HttpTransportBindingElement();
            MyTransport.MaxReceivedMessageSize = 0x7fffffff;
            MyTransport.MaxBufferPoolSize = 0x7fffffff;
            MyTransport.MaxBufferSize = 0x7fffffff;
            MyTransport.KeepAliveEnabled = false;
            MyTransport.MaxBufferSize = 0x7fffffff;
            MyTransport.ProxyAddress = null;
            MyTransport.BypassProxyOnLocal = true;
            MyTransport.UseDefaultWebProxy = false;
            // Responses are streamed rather than buffered; requests are still buffered.
            MyTransport.TransferMode = TransferMode.StreamedResponse;
            MyTransport.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;

            TextMessageEncodingBindingElement MyEncoding = new TextMessageEncodingBindingElement();
            MyEncoding.ReaderQuotas.MaxArrayLength = 0x7fffffff;
            MyEncoding.ReaderQuotas.MaxBytesPerRead = 0x7fffffff;
            MyEncoding.ReaderQuotas.MaxDepth = MAX_NUM_PROFILI;
            MyEncoding.ReaderQuotas.MaxNameTableCharCount = 0x7fffffff;
            MyEncoding.ReaderQuotas.MaxStringContentLength = 0x7fffffff;
            MyEncoding.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None);

            MyBind                                            = new CustomBinding(MyEncoding, MyTransport);
            // For these request-reply calls, SendTimeout bounds each whole operation. A camera
            // that accepts the connection but never replies can therefore hold the calling thread
            // for up to ten minutes.
            MyBind.CloseTimeout = TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout = TimeSpan.FromSeconds(30);
            MyBind.SendTimeout = TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout = TimeSpan.FromMinutes(3);
        }
        /// <summary>
        /// The same binding as InizializzaBindHTTP except for the HTTPS transport. The SSL checkbox
        /// chooses between the two, so a change to one normally belongs in both.
        /// </summary>
        private void InizializzaBindHTTPS(ref CustomBinding MyBind)
        {
            HttpsTransportBindingElement MyTransport          = new HttpsTransportBindingElement();
            MyTransport.MaxReceivedMessageSize                = 0x7fffffff;
            MyTransport.MaxBufferPoolSize                     = 0x7fffffff;
            MyTransport.MaxBufferSize                         = 0x7fffffff;
            MyTransport.KeepAliveEnabled                      = false;
            MyTransport.MaxBufferSize                         = 0x7fffffff;
            MyTransport.ProxyAddress                          = null;
            MyTransport.BypassProxyOnLocal                    = true;
            MyTransport.UseDefaultWebProxy                    = false;
            MyTransport.TransferMode                          = TransferMode.StreamedResponse;
            MyTransport.AuthenticationScheme                  = System.Net.AuthenticationSchemes.Digest;

            TextMessageEncodingBindingElement MyEncoding      = new TextMessageEncodingBindingElement();
            MyEncoding.ReaderQuotas.MaxArrayLength            = 0x7fffffff;
            MyEncoding.ReaderQuotas.MaxBytesPerRead           = 0x7fffffff;
            MyEncoding.ReaderQuotas.MaxDepth                  = MAX_NUM_PROFILI;    
            MyEncoding.ReaderQuotas.MaxNameTableCharCount     = 0x7fffffff;
            MyEncoding.ReaderQuotas.MaxStringContentLength    = 0x7fffffff;
            MyEncoding.MessageVersion                         = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None);

            MyBind                                            = new CustomBinding(MyEncoding, MyTransport);
            MyBind.CloseTimeout                               = TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout                                = TimeSpan.FromSeconds(30);
            MyBind.SendTimeout                                = TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout                             = TimeSpan.FromMinutes(3);
        }
        /// <summary>
        /// Certificate check for every HttpWebRequest-based connection in the process once
        /// installed. It returns true only when the platform found no policy error, so a camera
        /// with a self-signed or mismatched certificate still fails the TLS handshake.
        /// </summary>
        private static bool AcceptAllCertifications(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, X509Chain chain,System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
        /// <summary>
        /// Replaces any callback set elsewhere in the process. This control installs it again
        /// before its camera requests.
        /// </summary>
        public static void IgnoreBadCertificates()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptAllCertifications);
        }
        /// <summary>
        /// Rewrites the selected item's caption from the editor texts as the user types, only when
        /// exactly one item is selected. The array is not changed until FormToStructCamera runs.
        /// </summary>
        private void AggiornaDescrizioneTelecamera()
        {
            string sDescrIP = "";
            if ( this.lstTelecamere.SelectedItems.Count == 1 )
            {
                if ( this.txtDescrizione.Text != "" )
                   sDescrIP                                                        = this.txtDescrizione.Text + Environment.NewLine + this.txtIP.Text;
                else
                        sDescrIP                                                        = this.txtIP.Text;

                this.lstTelecamere.SelectedItems[0].Text                               = sDescrIP;
            }
        }

        /// <summary>
        /// Reads the media profiles of the selected camera. It tries AggiornaIndirizziServizi up to
        /// five times, then calls GetProfiles, fills the combo and sProfiliLetti, and selects the
        /// first profile, which triggers LeggiUri. Finally it probes PTZ to set the item's icon,
        /// txtPTZ and ListaPreset. Everything runs on the UI thread, and any exception shows string
        /// 140.
        /// </summary>
        private void btnLeggiProfili_Click(object sender, EventArgs e)
        {
            try
            {
                bool bbConnesso                                           = false;
                // Attempt counter; the loop below allows at most five attempts.
                byte bNumRetry                                            = 0;
                string sdesprofile                                        = ""; 
                string sptz                                               = "";

                onvif20_ptz.PTZClient My_PTZ_Client                       = null;

    
                 if ( this.lstTelecamere.SelectedItems.Count > 0 )
                 {
                    // The item name is the array index where the profile list is stored. Address,
                    // port and credentials come from the editor, not from the array.
                    int ID                                                = Convert.ToInt32( this.lstTelecamere.SelectedItems[0].Name );

                    // Both name and password are required; otherwise string 139 is shown and no
                    // request is sent.
                    if (this.txtNomeUtente.Text != "" && this.txtNomePassword.Text != "")
                    {
                        EndpointAddress My_Media_EP                       = null;
                        EndpointAddress My_Device_EP                      = null;
                        EndpointAddress My_PTZ_EP                         = null;

                        System.Net.ServicePointManager.Expect100Continue    = false;

                        CustomBinding MyBind                              = null;    

                        // The scheme follows the checkbox and the port follows the editor. A typed
                        // port is kept, but toggling the checkbox resets it to 443 or 80.
                        if (this.chkSSL.Checked)
                            this.InizializzaBindHTTPS( ref MyBind );
                        else
                            this.InizializzaBindHTTP( ref MyBind ); 

                        // Example: a camera that answers on the third attempt costs 3 × 0.2 s of
                        // pauses inside AggiornaIndirizziServizi plus 3 × 1 s here. After five
                        // failures string 140 is shown.
                        while (!bbConnesso && bNumRetry < 5)
                        {
                            bbConnesso = this.AggiornaIndirizziServizi(MyBind, this.chkSSL.Checked ? "1" : "0", this.txtIP.Text, this.nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                            System.Threading.Thread.Sleep(1000);
                            bNumRetry                                     = Convert.ToByte(bNumRetry + 1);
                        }

                        if (bbConnesso)
                        {                   
                            // Built without an emptiness check. An empty media_service_url fails
                            // here in the Uri parser and lands in the outer catch.
                            My_Media_EP                                   = new EndpointAddress(this.media_service_url);     
                            // The device and PTZ endpoints stay null when the device did not
                            // report those services; the PTZ branch below tests for that.
                            if (device_service_url != "")
                                My_Device_EP                              = new EndpointAddress(this.device_service_url);
                            if (ptz_service_url != "")
                                My_PTZ_EP                                 = new EndpointAddress(this.ptz_service_url);
         
                            onvif10_media.MediaClient My_Media_Client = new onvif10_media.MediaClient(MyBind, My_Media_EP);
                            // One behavior instance is shared with the PTZ client below.
                            PasswordDigestBehavior BH1                    = new PasswordDigestBehavior(this.txtNomeUtente.Text, this.txtNomePassword.Text);
                            My_Media_Client.Endpoint.Behaviors.Add(BH1);

                            // Cleared before the request, so a failed GetProfiles leaves the combo
                            // empty.
                            this.cmbProfili.Items.Clear();
                            IgnoreBadCertificates();
                            onvif10_media.GetProfilesRequest GPreq        = new onvif10_media.GetProfilesRequest();
                            onvif10_media.GetProfilesResponse GPresponse  = My_Media_Client.GetProfiles(GPreq);
                            // Rebuilt from scratch. If GetProfiles threw, this line is not reached
                            // and the previous string is kept.
                            _RamGlobale.TelecamereOnvif[ID].sProfiliLetti = "";

                            for (int i = 0; i < GPresponse.Profiles.Length; i++)
                            {
                                // Profiles without a video encoder show only their name. Others
                                // add the encoding and resolution texts in parentheses, joined by
                                // '-'.
                                if (GPresponse.Profiles[i].videoEncoderConfiguration == null)
                                    sdesprofile                           = GPresponse.Profiles[i].name;
                                else
                                     sdesprofile                          = GPresponse.Profiles[i].name +
                                                                           " (" + GPresponse.Profiles[i].videoEncoderConfiguration.encoding.ToString() +
                                                                           "-" + GPresponse.Profiles[i].videoEncoderConfiguration.resolution.ToString() + ")";

                                // The token is the item value and the built text its display. The
                                // same pair is appended to sProfiliLetti, so CaricaComboProfili
                                // can rebuild the combo later without the camera.
                                this.cmbProfili.Items.Add(GPresponse.Profiles[i].token, sdesprofile);
                                _RamGlobale.TelecamereOnvif[ID].sProfiliLetti = _RamGlobale.TelecamereOnvif[ID].sProfiliLetti +
                                                                                GPresponse.Profiles[i].token +
                                                                                Separatore1 +
                                                                                sdesprofile +
                                                                                Separatore2;
                            }

                            // Selecting the first profile changes the combo value. With bLeggiUri
                            // true, ValueChanged then calls LeggiUri, which reads that profile's
                            // URIs before the PTZ check below.
                            if (this.cmbProfili.Items.Count > 0)
                                this.cmbProfili.SelectedIndex             = 0;


                            if (lstTelecamere.SelectedItems.Count == 1 )
                            {
                                // The PTZ icon is set first. Every path below that does not
                                // confirm PTZ sets it back to 0.
                                lstTelecamere.SelectedItems[0].ImageIndex = 1;
                                if (My_PTZ_EP != null)
                                {
                                    My_PTZ_Client                         = new onvif20_ptz.PTZClient(MyBind, My_PTZ_EP);
                                    My_PTZ_Client.Endpoint.Behaviors.Add(BH1);
                                    // Receives the device endpoint, which may be null, and the
                                    // profiles just read.
                                    sptz                                  = this.VerificaPTZ(MyBind, My_Device_EP, My_PTZ_Client, GPresponse);
                                    this.txtPTZ.Text                      = sptz;
                                    if ( sptz == "1" )
                                    {
                                        try
                                        {
                                            // Presets are read for the profile now selected, the
                                            // first one, and each becomes token#name. Any failure
                                            // leaves an empty list while the camera stays marked
                                            // PTZ.
                                            onvif20_ptz.GetPresetsRequest region   = new onvif20_ptz.GetPresetsRequest(this.cmbProfili.Value.ToString());
                                            onvif20_ptz.GetPresetsResponse preset  = My_PTZ_Client.GetPresets(region);

                                            ListaPreset                            = new string[preset.Preset.Length];
                                            for( int i  = 0; i < preset.Preset.Length; i++ )
                                                ListaPreset[i]                     = preset.Preset[i].token + "#" + preset.Preset[i].name;
                                        }
                                        catch
                                        {
                                            ListaPreset                            = new string[0];
                                        }
                                    }
                                    else
                                    {
                                        this.lstTelecamere.SelectedItems[0].ImageIndex    = 0;
                                        ListaPreset                                       = new string[0];
                                    }
                                }
                                else
                                {
                                    this.lstTelecamere.SelectedItems[0].ImageIndex        = 0;
                                    ListaPreset                                           = new string[0];
                                }

                                BH1                                                       = null;
                                GPreq                                                     = null;
                                GPresponse                                                = null;
                                My_Media_Client                                           = null;
                            }
                        }
                        else
                        {
                            // Reached after five failed attempts to read the capabilities.
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 140, true));
                        }
                        
                        My_Media_EP                                                       = null;
                        MyBind                                                            = null;
                        GC.Collect();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 139, true));
                    }
                }
                else
                {
                    // Shown when no camera is selected.
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 140, true));
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 140, true));
            }
        }
        /// <summary>
        /// Reads the snapshot and stream URIs of the selected profile from media_service_url, fills
        /// both URI boxes and starts the snapshot download. It runs whenever the profile value
        /// changes while bLeggiUri is true, and any failure shows string 142.
        /// </summary>
        private void LeggiUri()
        {
            try
            {
                if ( this.cmbProfili.Value != "" )
                {
                    EndpointAddress My_Media_EP                       = null;
                    System.Net.ServicePointManager.Expect100Continue  = false; 

                    CustomBinding MyBind                              = null;
                    // Both branches use the same address; the checkbox only chooses the binding.
                    // The scheme of the stored address must agree with the binding the checkbox
                    // selects.
                    if (this.chkSSL.Checked)
                    {
                        My_Media_EP   = new EndpointAddress( this.media_service_url);
                        InizializzaBindHTTPS(ref MyBind);
                    }
                    else
                    {
                        My_Media_EP   = new EndpointAddress(this.media_service_url);
                        InizializzaBindHTTP(ref MyBind);
                    }
                        
                    IgnoreBadCertificates();

                    onvif10_media.MediaClient My_Media_Client         = new onvif10_media.MediaClient(MyBind, My_Media_EP);
                    PasswordDigestBehavior BH1                        = new PasswordDigestBehavior(this.txtNomeUtente.Text, this.txtNomePassword.Text);
                    My_Media_Client.Endpoint.Behaviors.Add(BH1);

                    // Read Snapshot Uri      
                    onvif10_media.GetSnapshotUriRequest req1          = new onvif10_media.GetSnapshotUriRequest(this.cmbProfili.Value.ToString());
                    onvif10_media.GetSnapshotUriResponse response1    = My_Media_Client.GetSnapshotUri(req1);
                    // The snapshot URI is shown even if the download below later fails.
                    this.txtSnapshotURI.Text                          = response1.MediaUri.uri;
                    
                    // A null URI also passes this test, and CaricaImmagineSnapshot then keeps the
                    // picture hidden.
                    if (response1.MediaUri.uri != "")
                        this.CaricaImmagineSnapshot(response1.MediaUri.uri, this.txtNomeUtente.Text, this.txtNomePassword.Text);
                    else
                    {
                        this.pbSnapshot.Image       = null;
                        this.pbSnapshot.Visible     = false;
                    }

                    // Read stream Uri
                    onvif.services.StreamSetup MyStreamSetup          = new onvif.services.StreamSetup();
                    MyStreamSetup.transport                           = new onvif.services.Transport();
                    // Only the transport protocol of the stream setup is set.
                    MyStreamSetup.transport.protocol                  = onvif.services.TransportProtocol.RTSP;
                    onvif10_media.GetStreamUriRequest req2            = new onvif10_media.GetStreamUriRequest(MyStreamSetup, this.cmbProfili.Value.ToString());
                    // If this call fails, the snapshot URI and its download from above remain, and
                    // the stream box keeps its old text.
                    onvif10_media.GetStreamUriResponse response2      = My_Media_Client.GetStreamUri(req2);
                    this.txtStreamURI.Text                            = response2.MediaUri.uri;

                    My_Media_EP                                       = null;
                    MyBind                                            = null;
                    My_Media_Client                                   = null;
                    BH1                                               = null;
                    req1                                              = null;
                    response1                                         = null;
                    MyStreamSetup                                     = null;
                    req2                                              = null;
                    response2                                         = null;

                    GC.Collect();

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 141, true));
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 142, true));
            }
        }
        /// <summary>
        /// Sends the same requests with the same results as LeggiUri, but is started by the button
        /// instead of a profile change. A change to one usually belongs in the other.
        /// </summary>
        private void btnLeggiUri_Click( object sender, EventArgs e )
        {
            try
            {
                if ( this.cmbProfili.Value != "" )
                {
                    EndpointAddress My_Media_EP                       = null;
                    System.Net.ServicePointManager.Expect100Continue  = false; 

                    CustomBinding MyBind                              = null;
                    if (this.chkSSL.Checked)
                    {
                        My_Media_EP   = new EndpointAddress(this.media_service_url);
                        InizializzaBindHTTPS(ref MyBind);
                    }
                    else
                    {
                        My_Media_EP   = new EndpointAddress(this.media_service_url);
                        InizializzaBindHTTP(ref MyBind);
                    }
                        
                    
                    IgnoreBadCertificates();

                    onvif10_media.MediaClient My_Media_Client         = new onvif10_media.MediaClient(MyBind, My_Media_EP);
                    PasswordDigestBehavior BH1                        = new PasswordDigestBehavior(this.txtNomeUtente.Text, this.txtNomePassword.Text);
                    My_Media_Client.Endpoint.Behaviors.Add(BH1);

                    // Read Snapshot Uri      
                    onvif10_media.GetSnapshotUriRequest req1          = new onvif10_media.GetSnapshotUriRequest(this.cmbProfili.Value.ToString());
                    onvif10_media.GetSnapshotUriResponse response1    = My_Media_Client.GetSnapshotUri(req1);
                    this.txtSnapshotURI.Text                          = response1.MediaUri.uri;

                    if (response1.MediaUri.uri != "")
                        CaricaImmagineSnapshot(response1.MediaUri.uri, this.txtNomeUtente.Text, this.txtNomePassword.Text);
                    else
                    {
                        this.pbSnapshot.Image                         = null;
                        this.pbSnapshot.Visible                       = false;
                    }

                    // Read stream Uri
                    onvif.services.StreamSetup MyStreamSetup          = new onvif.services.StreamSetup();
                    MyStreamSetup.transport                           = new onvif.services.Transport();
                    MyStreamSetup.transport.protocol                  = onvif.services.TransportProtocol.RTSP;
                    onvif10_media.GetStreamUriRequest req2            = new onvif10_media.GetStreamUriRequest(MyStreamSetup, this.cmbProfili.Value.ToString());
                    onvif10_media.GetStreamUriResponse response2      = My_Media_Client.GetStreamUri(req2);
                    this.txtStreamURI.Text                            = response2.MediaUri.uri;

                    My_Media_EP                                       = null;
                    MyBind                                            = null;
                    My_Media_Client                                   = null;
                    BH1                                               = null;
                    req1                                              = null;
                    response1                                         = null;
                    MyStreamSetup                                     = null;
                    req2                                              = null;
                    response2                                         = null;

                    GC.Collect();

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 141, true));
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 142, true));
            }
        }

        /// <summary>
        /// Appends a camera with default values and selects it. The editor is saved first. The
        /// array is then copied out, reallocated one entry longer and copied back, and the last
        /// slot is filled. Finally the list is rebuilt and the new item is loaded and selected.
        /// </summary>
        private void tsNewCamera_Click( object sender, EventArgs e )
        {
            try
            {
                general.t_telecamere_onvif[] VetTelecamere                        = null;
                int iNewDim                                                       = 0;

                // Saves before reallocating, because the copies below carry the stored values, not
                // the editor's.
                if (iPredSel != -1 && iPredSel < _RamGlobale.TelecamereOnvif.Length)
                    FormToStructCamera(iPredSel);

                // A null array counts as empty; the copies then do nothing and the new camera
                // becomes entry 0.
                if (_RamGlobale.TelecamereOnvif != null )
                    iNewDim                                                       = _RamGlobale.TelecamereOnvif.Length;

                VetTelecamere                                                     = new general.t_telecamere_onvif[iNewDim];
                CopiaStrutturaTelecamere( _RamGlobale.TelecamereOnvif, VetTelecamere );
 
                 // rialloco il vettore più grande
                _RamGlobale.TelecamereOnvif                                       = null;
                // Example: with 3 cameras the temporary copy has 3 entries and the new array 4,
                // and the new camera lands in slot 3 with id 3.
                _RamGlobale.TelecamereOnvif                                       = new general.t_telecamere_onvif[iNewDim + 1];
  
                // ricopio il vettore della telecamere nel vettore più grande
                CopiaStrutturaTelecamere(VetTelecamere, _RamGlobale.TelecamereOnvif); 

                _RamGlobale.TelecamereOnvif[iNewDim].id                           = iNewDim;
                _RamGlobale.TelecamereOnvif[iNewDim].descrizione                  = "";
                _RamGlobale.TelecamereOnvif[iNewDim].freq                         = 1; 
                _RamGlobale.TelecamereOnvif[iNewDim].pre                          = 1;  
                _RamGlobale.TelecamereOnvif[iNewDim].post                         = 1; 
                // This IP text and port 80 appear in the editor until the user replaces them.
                _RamGlobale.TelecamereOnvif[iNewDim].ip                           = "0:0:0:0";
                _RamGlobale.TelecamereOnvif[iNewDim].porta                        = 80;
                _RamGlobale.TelecamereOnvif[iNewDim].username                     = "";
                _RamGlobale.TelecamereOnvif[iNewDim].password                     = "";
                _RamGlobale.TelecamereOnvif[iNewDim].profile_token                = "";
                _RamGlobale.TelecamereOnvif[iNewDim].profile_name                 = "";
                _RamGlobale.TelecamereOnvif[iNewDim].snapshot_uri                 = "";
                _RamGlobale.TelecamereOnvif[iNewDim].stream_uri                   = "";
                _RamGlobale.TelecamereOnvif[iNewDim].isSSL                        = false;
                _RamGlobale.TelecamereOnvif[iNewDim].ptz                          = "";
                _RamGlobale.TelecamereOnvif[iNewDim].sProfiliLetti                = "";

                // Rebuilding the list raises no save of the new defaults, because nothing from the
                // editor has been stored for the new slot yet.
                StructToForm();
  
                 // seleziono il nuovo elemento
                this.iPredSel                                                     = iNewDim;
                // iPredSel already points at the new slot. The SelectedIndexChanged raised by the
                // selection below therefore sees no change of camera and does not save the editor.
                StructToFormCamera(iNewDim.ToString());
                // The item is focused as well as selected, because FormToStructAll and
                // tsInvia_Click index by the focused item.
                this.lstTelecamere.Items[iNewDim].Focused                         = true;
                this.lstTelecamere.Items[iNewDim].Selected                        = true;
           }
           catch
           {
           }
        }

        /// <summary>
        /// Removes the selected camera. The array is copied to a temporary array of the same size,
        /// and the selected slot is marked with id -1. The array is then reallocated one entry
        /// shorter and refilled by CopiaStrutturaTelecamere, which skips the marked slot. Without a
        /// selection or an array nothing happens, and the editor's unsaved edits are discarded.
        /// </summary>
        private void tsDelCamera_Click( object sender, EventArgs e )
        {
            try
            {
                 general.t_telecamere_onvif[]  VetTelecamere             = null;
                 int iNewDim                                             = 0;

                 if ( _RamGlobale.TelecamereOnvif != null )
                 {
                    iNewDim                                              = _RamGlobale.TelecamereOnvif.Length;
                    VetTelecamere                                        = new general.t_telecamere_onvif[iNewDim];

                    if ( this.lstTelecamere.SelectedItems.Count > 0 )
                    {
                        // Clears the editor first. Its contents are not saved, and iPredSel is
                        // reset below, so no later selection writes them back.
                        this.PulisciInfoTelecamera();
                        this.CopiaStrutturaTelecamere(_RamGlobale.TelecamereOnvif, VetTelecamere);
                        // Example: with 4 cameras and selected item 1, slots 0, 2 and 3 move to 0,
                        // 1 and 2 and keep their ids 0, 2 and 3.
                        VetTelecamere[Convert.ToInt32(this.lstTelecamere.SelectedItems[0].Name)].id = -1;

                       // rialloco il vettore più piccolo
                        _RamGlobale.TelecamereOnvif                      = null;
                        // Deleting the only camera leaves an empty array and an empty list.
                        _RamGlobale.TelecamereOnvif                      = new general.t_telecamere_onvif[iNewDim - 1];
  
                      // ricopio il vettore della telecamere nel vettore più piccolo
                          CopiaStrutturaTelecamere(VetTelecamere, _RamGlobale.TelecamereOnvif); 

                        this.iPredSel = -1;
                        // Rebuilding renumbers item names 0 to n-1 to match the compacted array.
                        // Selecting item 0 then loads it through SelectedIndexChanged.
                        StructToForm();

                       // seleziono il primo elemento
                       if (this.lstTelecamere.Items.Count > 0)
                            this.lstTelecamere.Items[0].Selected      = true;
                    }
                }
            }
            catch
            {
            }        
        }

        /// <summary>
        /// Opens frmTestCamera modally with the editor's current values, not the stored ones. The
        /// profile number passed is the combo index plus one, so the first profile gives 1 and no
        /// selection gives 0. A null profile value makes ToString throw, and the catch then opens
        /// nothing.
        /// </summary>
        private void pbSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                frmTestCamera MyFrm = new frmTestCamera( this.txtIP.Text , Convert.ToInt32( this.nudPorta.Value ),
                                                       this.chkSSL.Checked, this.txtNomeUtente.Text, this.txtNomePassword.Text,
                                                       this.cmbProfili.SelectedIndex + 1,
                                                       this.txtDescrizione.Text,
                                                       this.cmbProfili.Value.ToString(),
                                                       this.txtStreamURI.Text,
                                                       this.txtPTZ.Text,
                                                       this.cmbProfili.Text,
                                                       this.ListaPreset
                                                       );
                MyFrm.ShowDialog(this);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the cameras through Comm.ScriviXmlCamera after saving the editor into the focused
        /// entry. The connection is closed on every path: explicitly before the failure return, and
        /// after the try otherwise.
        /// </summary>
        private void tsInvia_Click(object sender, EventArgs e)
        {
            // mi serve x far riprendere il focus al controllo e di conseguenza effettuare la validazione dei campi...
            this.toolStrip2.Focus();

            // attivo icona Wait
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            bool bRetVal = true;
            // Created before the try, so ChiudiConnessione can be reached whatever happens inside
            // it.
            Comm MyComm = new Comm(_RamGlobale, _DatiGlobali, ref _Cliente, 0, false);

            try
            {
                // leggo la telecamera selezionata....
                if ( this.lstTelecamere.SelectedItems.Count > 0 )
                    FormToStructCamera(Convert.ToInt32( this.lstTelecamere.FocusedItem.Name ));


                // invio richiesta di scrittura delle telecamere ONVIF
                if (!MyComm.ScriviXmlCamera(ref _RamGlobale, _DatiGlobali, ref this.toolStripProgressBar1, bRetVal ))
                {
                    // On failure the progress bar, which was passed by reference to the write
                    // call, is hidden before the looked-up message is shown.
                    this.toolStripProgressBar1.Visible  = false;
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MyComm.ChiudiConnessione();
                    return;
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch ( Exception ) 
            {
                // An exception, such as a selection without a focused item, only restores the
                // cursor; the connection is still closed below.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            MyComm.ChiudiConnessione();
        }

        /// <summary>
        /// Reads the camera array through Comm.LeggiXmlCamera, passing _RamGlobale by reference,
        /// and rebuilds the list from the result. As with sending, the connection is closed on
        /// every path.
        /// </summary>
        private void tsRicevi_Click( object sender, EventArgs e )
        {
            // mi serve x far riprendere il focus al controllo e di conseguenza effettuare la validazione dei campi...
            this.toolStrip2.Focus();

            // attivo icona Wait
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Comm MyComm = new Comm(_RamGlobale, _DatiGlobali, ref _Cliente, 0, false);
            
            try
            {
                // invio richiesta di lettura delle telecamere ONVIF
                iPredSel                                                       = -1;
                // The progress bar is also passed by reference, so the read can update it.
                if( !MyComm.LeggiXmlCamera( ref _RamGlobale, _DatiGlobali, ref this.toolStripProgressBar1 ))
                {
                    this.toolStripProgressBar1.Visible                         = false;
                    // iPredSel was reset before the read, so the next selection change never writes
                    // the editor into whatever now sits at that index.
                    StructToForm();
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MyComm.ChiudiConnessione();
                    return;
                }
               
                // Item names are renumbered from the array as it stands after the read.
                StructToForm();
 
                // tolgo icona Wait
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch ( Exception  )
            {
                // An exception skips the rebuild, so the list keeps the items it showed before the
                // read.
                this.toolStripProgressBar1.Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            MyComm.ChiudiConnessione();
        }



        /// <summary>
        /// Toggling SSL replaces any typed port with 443 or 80. StructToFormCamera and
        /// PulisciInfoTelecamera order their assignments around this.
        /// </summary>
        private void chkSSL_CheckedChanged( object sender, EventArgs e )
        {
            if (this.chkSSL.Checked)
                this.nudPorta.Value  = 443;
            else
                this.nudPorta.Value  = 80;
        }

        /// <summary>
        /// A profile change by the user fetches the URIs at once. bLeggiUri is false only while
        /// StructToFormCamera restores a stored token.
        /// </summary>
        private void cmbProfili_ValueChanged( object sender, EventArgs e )
        {
            if (bLeggiUri )
                this.LeggiUri();
        }



        /// <summary>
        /// Keeps the caption in step with typing; the array entry is updated later by
        /// FormToStructCamera.
        /// </summary>
        private void txtDescrizione_TextChanged( object sender, EventArgs e )
        {
            this.AggiornaDescrizioneTelecamera();
        }

        /// <summary>
        /// The IP is part of the caption, so the same refresh runs on every change.
        /// </summary>
        private void txtIP_TextChanged( object sender, EventArgs e )
        {
            this.AggiornaDescrizioneTelecamera();
        }


    }
}
