/*
 * Fills two preset drop-downs with the PTZ presets of the camera selected in cmbTelecamera, asking
 * the camera over ONVIF SOAP. CaricaComboPreset builds one HTTP binding with digest
 * authentication, calls AggiornaIndirizziServizi, and then reads the device, media and PTZ service
 * URLs from the form fields device_service_url, media_service_url and ptz_service_url. It fetches
 * the media profiles, asks VerificaPTZ whether PTZ is supported, and only then requests the
 * presets for the camera's stored profile token. Changing the camera empties both lists back to a
 * single blank entry, and the "..." button reloads them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using myLib;
using Media = onvif10_media;


namespace Centrale7
{
    public partial class frmConfOnvif : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every failure after a camera is chosen ends in message 130. With no camera selected,
        /// message 128 is shown and then message 130 too, because LocalPTZ stays false.
        /// </summary>
        private void CaricaComboPreset()
        {
            bool LocalPTZ = false;
            onvif20_ptz.PTZClient clientPTZ = null;
            Media.MediaClient clientMedia = null;
            EndpointAddress address_devices = null;
            EndpointAddress address_media = null;
            EndpointAddress address_ptz = null;
            CustomBinding binding = null;
            string profile_token = "";

            Media.GetProfilesRequest GetProfReq = null;
            Media.GetProfilesResponse GetProfResp = null;

            try
            {
                if (cmbTelecamera.Value != null)
                {

                    // This is a process-wide ServicePointManager setting: HTTP requests are sent
                    // without waiting for a 100-Continue reply, and it stays in effect for later
                    // requests in the process.
                    System.Net.ServicePointManager.Expect100Continue = false;

                    HttpTransportBindingElement HttpTransportBindingElementObj = new HttpTransportBindingElement();
                    HttpTransportBindingElementObj.MaxReceivedMessageSize = Int32.MaxValue;
                    HttpTransportBindingElementObj.MaxBufferPoolSize = Int32.MaxValue;
                    HttpTransportBindingElementObj.MaxBufferSize = Int32.MaxValue;
                    HttpTransportBindingElementObj.KeepAliveEnabled = false;
                    HttpTransportBindingElementObj.MaxBufferSize = Int32.MaxValue;
                    HttpTransportBindingElementObj.ProxyAddress = null;
                    HttpTransportBindingElementObj.BypassProxyOnLocal = true;
                    HttpTransportBindingElementObj.UseDefaultWebProxy = false;
                    // Only responses are streamed; request bodies are still buffered.
                    HttpTransportBindingElementObj.TransferMode = TransferMode.StreamedResponse;
                    //autenticazione digest
                    HttpTransportBindingElementObj.AuthenticationScheme = AuthenticationSchemes.Digest;

                    TextMessageEncodingBindingElement TextMessageEncodingBindingElementObj = new TextMessageEncodingBindingElement();
                    TextMessageEncodingBindingElementObj.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                    TextMessageEncodingBindingElementObj.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                    // Unlike the other quotas, XML nesting depth is capped at 64 rather than
                    // Int32.MaxValue.
                    TextMessageEncodingBindingElementObj.ReaderQuotas.MaxDepth = 64;
                    TextMessageEncodingBindingElementObj.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                    TextMessageEncodingBindingElementObj.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                    // SOAP 1.2 envelopes with no WS-Addressing headers.
                    TextMessageEncodingBindingElementObj.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None);

                    // CustomBinding expects the transport element last, so the encoder must stay
                    // at index 0 and HTTP at index 1.
                    BindingElement[] bindingelemenobj = new BindingElement[2];
                    bindingelemenobj[0] = TextMessageEncodingBindingElementObj;
                    bindingelemenobj[1] = HttpTransportBindingElementObj;

                    binding = new CustomBinding(bindingelemenobj);
                    binding.CloseTimeout = TimeSpan.FromSeconds(30);
                    binding.OpenTimeout = TimeSpan.FromSeconds(30);
                    binding.SendTimeout = TimeSpan.FromMinutes(10);
                    binding.ReceiveTimeout = TimeSpan.FromMinutes(3);

                    // If the lookup yields an index outside TelecamereOnvif, the indexing throws
                    // and the outer catch shows message 130.
                    int ss = GetIndiceStrutturaTelecamereOnvif(cmbTelecamera.Value.ToString());
                    profile_token = _ram.TelecamereOnvif[ss].profile_token;

                    // The SSL flag is passed as the string "1" or "0", not as a bool.
                    AggiornaIndirizziServizi(binding, (_ram.TelecamereOnvif[ss].isSSL ? "1" : "0"), _ram.TelecamereOnvif[ss].ip, _ram.TelecamereOnvif[ss].porta.ToString(), _ram.TelecamereOnvif[ss].username, _ram.TelecamereOnvif[ss].password);

                    address_devices = new EndpointAddress(device_service_url);
                    // An empty URL leaves that address null, which skips the client creation below
                    // and leaves LocalPTZ false.
                    if (media_service_url != "") address_media = new EndpointAddress(media_service_url);
                    if (ptz_service_url != "") address_ptz = new EndpointAddress(ptz_service_url);
                    // The digest behavior is added to the PTZ client's endpoint only; the media
                    // client gets none.
                    PasswordDigestBehavior behavior = new PasswordDigestBehavior(_ram.TelecamereOnvif[ss].username, _ram.TelecamereOnvif[ss].password);

                    if ((address_media != null) && (address_ptz != null))
                    {
                        //Creo il client PTZ
                        clientPTZ = new onvif20_ptz.PTZClient(binding, address_ptz);
                        clientPTZ.Endpoint.Behaviors.Add(behavior);

                        //Creo il client MEDIA
                        clientMedia = new Media.MediaClient(binding, address_media);

                        //Recupero i profili della telecamera e verifico il supporto PTZ
                        try
                        {
                            GetProfReq = new Media.GetProfilesRequest();
                            GetProfResp = clientMedia.GetProfiles(GetProfReq);
                            // Only the exact string "1" counts as PTZ support; any other value, or
                            // an exception from GetProfiles or VerificaPTZ, sets LocalPTZ to
                            // false.
                            string RETcomandi = VerificaPTZ(binding, address_devices, clientPTZ, GetProfResp);

                            LocalPTZ = (RETcomandi == "1");
                        }
                        catch
                        {
                            LocalPTZ = false;
                        }
                    }
                }
                else MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 128));

                if (LocalPTZ)
                {
                    // The token stored in the camera record is used, not one taken from
                    // GetProfResp.
                    onvif20_ptz.GetPresetsRequest GetPresetReq = new onvif20_ptz.GetPresetsRequest(profile_token);
                    onvif20_ptz.GetPresetsResponse GetPresetResp = clientPTZ.GetPresets(GetPresetReq);

                    cmbPreset1.Items.Clear();
                    cmbPreset2.Items.Clear();
                    // The entry with an empty key lets the user choose no preset.
                    cmbPreset1.Items.Add("", StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129));
                    cmbPreset2.Items.Add("", StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129));
                    // A response whose Preset array is null throws here and ends in message 130.
                    for (int cic=0; cic < GetPresetResp.Preset.Length; cic++)
                    { 
                        // Each item's value is the preset token, so the saved settings store
                        // tokens while the user sees names.
                        cmbPreset1.Items.Add(GetPresetResp.Preset[cic].token, GetPresetResp.Preset[cic].name);
                        cmbPreset2.Items.Add(GetPresetResp.Preset[cic].token, GetPresetResp.Preset[cic].name);
                    }

                    // _AttRip "0" reads the saved pair from EMailA, and any other value reads it
                    // from EMailR, both at row _SelIndex. Setting Value selects the item whose
                    // token matches.
                    if (_AttRip == "0")
                    {
                        cmbPreset1.Value = _ram.SmartLan.EMailA[_SelIndex].Preset1;
                        cmbPreset2.Value = _ram.SmartLan.EMailA[_SelIndex].Preset2;
                    }
                    else
                    {
                        cmbPreset1.Value = _ram.SmartLan.EMailR[_SelIndex].Preset1;
                        cmbPreset2.Value = _ram.SmartLan.EMailR[_SelIndex].Preset2;
                    }
                }
                else MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 130));
            }
            catch (Exception)
            {
                // A failure caught here can leave the lists partly filled, for example cleared but
                // not yet reloaded.
                MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 130));
            }

        }//CaricaComboPreset


        private void btnCheckPreset_Click(object sender, EventArgs e)
        {
            // Each click repeats the whole exchange: a new binding, new clients and network calls.
            CaricaComboPreset();
        }//btnCheckPreset_Click

        private void cmbTelecamera_ValueChanged(object sender, EventArgs e)
        {
            // The lists are reset so presets of the previous camera cannot be chosen for the new
            // one. Index 0 selects the blank entry.
            cmbPreset1.Items.Clear();
            cmbPreset2.Items.Clear();
            cmbPreset1.Items.Add("", StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129));
            cmbPreset2.Items.Add("", StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129));
            cmbPreset1.SelectedIndex = 0;
            cmbPreset2.SelectedIndex = 0;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is disposed here, and only when disposing is true;
            // base.Dispose always runs.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }




        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbTelecamera = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTelecamera = new System.Windows.Forms.Label();
            this.cmbPreset1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPreset1 = new System.Windows.Forms.Label();
            this.cmbPreset2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPreset2 = new System.Windows.Forms.Label();
            this.btnCheckPreset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTelecamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(280, 102);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(151, 39);
            this.btnAddAll.TabIndex = 21;
            this.btnAddAll.Text = "_Aggiungi a tutti gli eventi";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddPage
            // 
            this.btnAddPage.Location = new System.Drawing.Point(280, 57);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(151, 39);
            this.btnAddPage.TabIndex = 20;
            this.btnAddPage.Text = "_Aggiungi a tutti gli eventi del gruppo";
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Location = new System.Drawing.Point(280, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbTelecamera
            // 
            this.cmbTelecamera.AutoSize = true;
            this.cmbTelecamera.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTelecamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTelecamera.Location = new System.Drawing.Point(7, 22);
            this.cmbTelecamera.Name = "cmbTelecamera";
            this.cmbTelecamera.Size = new System.Drawing.Size(243, 21);
            this.cmbTelecamera.TabIndex = 62;
            this.cmbTelecamera.ValueChanged += new System.EventHandler(this.cmbTelecamera_ValueChanged);
            // 
            // lblTelecamera
            // 
            this.lblTelecamera.Location = new System.Drawing.Point(4, 4);
            this.lblTelecamera.Name = "lblTelecamera";
            this.lblTelecamera.Size = new System.Drawing.Size(151, 18);
            this.lblTelecamera.TabIndex = 63;
            this.lblTelecamera.Text = "_Telecamera";
            // 
            // cmbPreset1
            // 
            this.cmbPreset1.AutoSize = true;
            this.cmbPreset1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPreset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPreset1.Location = new System.Drawing.Point(7, 65);
            this.cmbPreset1.Name = "cmbPreset1";
            this.cmbPreset1.Size = new System.Drawing.Size(243, 21);
            this.cmbPreset1.TabIndex = 64;
            // 
            // lblPreset1
            // 
            this.lblPreset1.Location = new System.Drawing.Point(4, 46);
            this.lblPreset1.Name = "lblPreset1";
            this.lblPreset1.Size = new System.Drawing.Size(151, 18);
            this.lblPreset1.TabIndex = 65;
            this.lblPreset1.Text = "_Preset 1";
            // 
            // cmbPreset2
            // 
            this.cmbPreset2.AutoSize = true;
            this.cmbPreset2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPreset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPreset2.Location = new System.Drawing.Point(7, 107);
            this.cmbPreset2.Name = "cmbPreset2";
            this.cmbPreset2.Size = new System.Drawing.Size(243, 21);
            this.cmbPreset2.TabIndex = 66;
            // 
            // lblPreset2
            // 
            this.lblPreset2.Location = new System.Drawing.Point(4, 89);
            this.lblPreset2.Name = "lblPreset2";
            this.lblPreset2.Size = new System.Drawing.Size(151, 18);
            this.lblPreset2.TabIndex = 67;
            this.lblPreset2.Text = "_Preset 2";
            // 
            // btnCheckPreset
            // 
            this.btnCheckPreset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCheckPreset.Location = new System.Drawing.Point(252, 65);
            this.btnCheckPreset.Name = "btnCheckPreset";
            this.btnCheckPreset.Size = new System.Drawing.Size(24, 21);
            this.btnCheckPreset.TabIndex = 68;
            this.btnCheckPreset.Text = "...";
            this.btnCheckPreset.UseVisualStyleBackColor = true;
            this.btnCheckPreset.Click += new System.EventHandler(this.btnCheckPreset_Click);
            // 
            // frmConfOnvif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 145);
            this.Controls.Add(this.btnCheckPreset);
            this.Controls.Add(this.cmbPreset2);
            this.Controls.Add(this.lblPreset2);
            this.Controls.Add(this.cmbPreset1);
            this.Controls.Add(this.lblPreset1);
            this.Controls.Add(this.cmbTelecamera);
            this.Controls.Add(this.lblTelecamera);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAddPage);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfOnvif";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Seleziona telecamera Onvif";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBodyEmail_FormClosing);
            this.Load += new System.EventHandler(this.frmBodyEmail_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBodyEmail_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTelecamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }//frmConfOnvif
}//namespace
