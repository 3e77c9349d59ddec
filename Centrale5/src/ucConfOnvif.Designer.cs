using System;
using System.Windows.Forms;
using System.ServiceModel.Discovery;

namespace Centrale5
{
    public class ucConfOnvif : System.Windows.Forms.UserControl
    {
        public const int MAX_NUM_PROFILI = 64;
        public const int  MAX_NUM_ONVIF = 5;
        string[] ListaPreset = null;

        private System.ComponentModel.IContainer components = null;
        private string media_service_url = "";
        private string device_service_url = "";
        private string ptz_service_url = "";     
        private string Opzioni = "1";
        private string OldIDTelecamera = "";
     public const string Separatore1 = "#@#@#@#";
        public const string Separatore2 = "##@@##@@@#@@##";
        private general.Tag_RAM_Globale _RamGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Living_SmartLAN _LivingSmartLan;            
        int iPredSel = -1;
        bool bLeggiUri = true;    
        private System.Windows.Forms.ListView lstTelecamere;
        private System.Windows.Forms.ColumnHeader Centrale;
        private System.Windows.Forms.ColumnHeader Firmware;
        protected System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsRicevi;
        private System.Windows.Forms.ToolStripButton tsInvia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBrowse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsNewCamera;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grbTelecamera;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStreamURI;
        private System.Windows.Forms.Label lblSnapshotURI;
        private System.Windows.Forms.Label lblProfilo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPorta;
        private System.Windows.Forms.Label lblIndirizzoIP;
        private System.Windows.Forms.TextBox txtStreamURI;
        private System.Windows.Forms.TextBox txtSnapshotURI;
        private System.Windows.Forms.TextBox txtNomePassword;
        private System.Windows.Forms.TextBox txtNomeUtente;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbProfili;
        private System.Windows.Forms.Button btnLeggiProfili;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Button btnLeggiUri;
        private System.Windows.Forms.PictureBox pbSnapshot;
        private System.Windows.Forms.ToolStripButton tsDelCamera;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.NumericUpDown nudPost;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.NumericUpDown nudPre;
        private System.Windows.Forms.Label lblPre;
        private System.Windows.Forms.NumericUpDown nudFreq;
        private System.Windows.Forms.Label lblFreq;
        private System.Windows.Forms.TextBox txtPTZ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton tsLoadVideo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.GroupBox grbSensoreVideo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompressione;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRisoluzione;
        private System.Windows.Forms.Label lblCompressione;
        private System.Windows.Forms.Label lblRisoluzione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescrizione2;
        private System.Windows.Forms.TextBox txtID2;
        private System.Windows.Forms.Label lblDescrizione2;
        private System.Windows.Forms.PictureBox pbSnapshot2;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.CheckBox chkBiancoNero;
        private System.Windows.Forms.Button btnRefreshImmagine;
        private System.Windows.Forms.Button btnAddProfili;
        private System.Windows.Forms.CheckBox chkPTZ;
        private System.Windows.Forms.Button btnAddPreset;
        private System.Windows.Forms.Button btnLeggiPreset;
        private System.Windows.Forms.Label lblPreset;
        private System.Windows.Forms.ListBox lbPreset;
        private System.Windows.Forms.CheckBox chkSecurity;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Button btnLeggiStreamUri;
        private System.Windows.Forms.NumericUpDown nudPtz_d;
        private System.Windows.Forms.Label lblPtz_d;

        
        #region Costruttori e Distruttori

        public ucConfOnvif(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Living_SmartLAN LivingSmartLan)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _LivingSmartLan = LivingSmartLan;
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Gestione Comunicazione struttura
        public void StructToForm()
        {
            string testoVoce = "";
            lstTelecamere.Items.Clear();
            if (_RamGlobale.TelecamereOnvif != null)
            {
                for (int p = 0; p < _RamGlobale.TelecamereOnvif.Length; p++)
                {
                    System.Windows.Forms.ListViewItem i = new System.Windows.Forms.ListViewItem();                    
                    if (_RamGlobale.TelecamereOnvif[p].Tipo == 0)
                    {
                        if (_RamGlobale.TelecamereOnvif[p].descrizione.Trim() != "")
                            testoVoce = _RamGlobale.TelecamereOnvif[p].descrizione + System.Environment.NewLine + _RamGlobale.TelecamereOnvif[p].ip;
                        else
                            testoVoce = _RamGlobale.TelecamereOnvif[p].ip;
                        i.Name = p.ToString();
                        i.Text = testoVoce;
                        i.Group = lstTelecamere.Groups["lvOnvif"];
                        if (_RamGlobale.TelecamereOnvif[p].ptz=="1")
                            i.ImageIndex = 1;
                        else
                            i.ImageIndex = 0;
                    }
                    else
                    {
                        testoVoce =  _RamGlobale.TelecamereOnvif[p].descrizione ;
                        i.Name = p.ToString();
                        i.Text = testoVoce;
                        i.Group = lstTelecamere.Groups["lvSensoriVideo"];
                        i.ImageIndex = 2;
                    }
                    lstTelecamere.Items.Add(i);
                }
            }
        }


        private void CaricaComboProfili(string sID)
        {
            string[] sData = null;
            string[] sProf = null;
            cmbProfili.Items.Clear();
            if (sID != "")
            {
                if (_RamGlobale.TelecamereOnvif[System.Convert.ToInt32(sID)].sProfiliLetti != "" && _RamGlobale.TelecamereOnvif[System.Convert.ToInt32(sID)].sProfiliLetti != null)
                {
                    sData = _RamGlobale.TelecamereOnvif[System.Convert.ToInt32(sID)].sProfiliLetti.Split(new string[] { Separatore2 }, StringSplitOptions.None);
                    for (int p = 0; p < sData.Length; p++)
                    {
                        if (sData[p].Trim() != "")
                        {
                            sProf = sData[p].Split(new string[] { Separatore1 }, StringSplitOptions.None);
                            if(sProf.Length==2)
                                cmbProfili.Items.Add(sProf[0], sProf[1]);
                        }
                    }
                }
            }
        }


        private void CaricaListaPreset()
        {
            string[] sPresetData = null;
            lbPreset.Items.Clear();
            if (lstTelecamere.SelectedItems.Count == 1)
            {
                int iElemento = System.Convert.ToInt32(lstTelecamere.SelectedItems[0].Name);
                if (ListaPreset != null)
                {
                    for (int p = 0; p < ListaPreset.Length; p++)
                    {
                        sPresetData = ListaPreset[p].Split(new string[] { "###" }, StringSplitOptions.None);
                        if (sPresetData.Length == 2)
                        {
                            lbPreset.Items.Add(sPresetData[1]);
                        }
                    }
                }
            }
            GC.Collect();
        }

        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {

            switch (mode)
            {
                case "RIS":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 145));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 146));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 147));
                    cmb.SelectedIndex = sel;
                    break;
                case "COM":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 145));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 146));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 147));
                    cmb.SelectedIndex = sel;
                    break;
                default:
                    break;
            }


        }

        private void CaricaImmagineSnapshot(string url, string NomeUtente, string Password)
        {
            bool bAB = false;
            byte nContatore = 0;
            try
            {
                if (media_service_url == "" & device_service_url == "" & ptz_service_url == "")
                {
                    System.ServiceModel.Channels.CustomBinding MyBind = null;
                    if (chkSSL.Checked)
                        InizializzaBindHTTPS(ref MyBind);
                    else
                        InizializzaBindHTTP(ref MyBind);
                    while (!bAB && nContatore < MAX_NUM_ONVIF)
                    {
                        bAB = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                        System.Threading.Thread.Sleep(1000);
                        nContatore = (byte)(nContatore + 1);
                    }
                }
                pbSnapshot.Visible = false;
                pbSnapshot.Image = null;
                if (url != null && url != "")
                {
                    System.Net.WebClient Client = new System.Net.WebClient();
                    System.Net.CredentialCache myCache = new System.Net.CredentialCache();
                    OldIDTelecamera = txtID.Text;
                    if (NomeUtente != "" && Password != "")
                    {
                        myCache.Add(new Uri(url), "Digest", new System.Net.NetworkCredential(NomeUtente, Password));
                        myCache.Add(new Uri(url), "Basic", new System.Net.NetworkCredential(NomeUtente, Password));
                        myCache.Add(new Uri(url), "NTLM", new System.Net.NetworkCredential(NomeUtente, Password));
                        myCache.Add(new Uri(url), "Kerberos", new System.Net.NetworkCredential(NomeUtente, Password));
                        myCache.Add(new Uri(url), "negoziare", new System.Net.NetworkCredential(NomeUtente, Password));
                        Client.Credentials = myCache;
                    }
                    Client.DownloadDataAsync(new Uri(url));
                    Client.DownloadDataCompleted += new System.Net.DownloadDataCompletedEventHandler(DownloadProgressCompleted);
                }
            }
            catch
            {
                pbSnapshot.Visible = false;
                pbSnapshot.Image = null;
            }
        }

        private void DownloadProgressCompleted(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            try
            {
                Cursor = Cursors.Default;
                if (e.Result != null)
                {
                    if (OldIDTelecamera == txtID.Text)
                    {
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(e.Result);
                        pbSnapshot.Image = new System.Drawing.Bitmap(ms);
                        pbSnapshot.Visible = true;
                    }
                    else
                    {
                        pbSnapshot.Image = null;
                        pbSnapshot.Visible = false;
                    }
                }
                else
                {
                    pbSnapshot.Image = imageList2.Images[0];
                    pbSnapshot.Visible = true;
                }
            }
            catch
            {
                pbSnapshot.Image = imageList2.Images[0];
                pbSnapshot.Visible = true;
            }
        }

        private void StructToFormCamera_Onvif(int indice)
        {
            media_service_url = "";
            device_service_url = "";
            ptz_service_url = "";
            CaricaComboProfili(indice.ToString());
                txtID.Text = _RamGlobale.TelecamereOnvif[indice].id.ToString();
                txtDescrizione.Text = _RamGlobale.TelecamereOnvif[indice].descrizione;
            try
            {
                nudFreq.Value = _RamGlobale.TelecamereOnvif[indice].freq;
            }
            catch
            {
                nudFreq.Value = nudFreq.Minimum;
            }
            try
            {
                nudPre.Value = _RamGlobale.TelecamereOnvif[indice].pre;
            }
            catch
            {
                nudPre.Value = nudPre.Minimum;
            }
            try
            {
                nudPost.Value = _RamGlobale.TelecamereOnvif[indice].post;

            }
            catch
            {
                nudPost.Value = nudPost.Minimum;
            }
            try
            {
                nudPtz_d.Value = _RamGlobale.TelecamereOnvif[indice].ptz_d;

            }
            catch
            {
                nudPtz_d.Value = nudPtz_d.Minimum;
            }
            chkSSL.Checked = _RamGlobale.TelecamereOnvif[indice].isSSL;
            txtIP.Text = _RamGlobale.TelecamereOnvif[indice].ip;
            try
            {
                nudPorta.Value = _RamGlobale.TelecamereOnvif[indice].porta;

            }
            catch
            {
                nudPorta.Value = nudPorta.Minimum;
            }

            txtNomeUtente.Text = _RamGlobale.TelecamereOnvif[indice].username;
            txtNomePassword.Text = _RamGlobale.TelecamereOnvif[indice].password;
            txtSnapshotURI.Text = _RamGlobale.TelecamereOnvif[indice].snapshot_uri;
            txtStreamURI.Text = _RamGlobale.TelecamereOnvif[indice].stream_uri;
            txtPTZ.Text = _RamGlobale.TelecamereOnvif[indice].ptz;
            chkPTZ.Checked = _RamGlobale.TelecamereOnvif[indice].ptz == "1";
            ListaPreset = null;
            if(_RamGlobale.TelecamereOnvif[indice].ListaPreset!=null)
                ListaPreset = (string[])_RamGlobale.TelecamereOnvif[indice].ListaPreset.Clone();
            if (ListaPreset == null)
                ListaPreset = new string[0];

            lbPreset.Items.Clear();
            if (chkPTZ.Checked )
                CaricaListaPreset();
            bLeggiUri = false;            
            cmbProfili.Value=_RamGlobale.TelecamereOnvif[indice].profile_token;
            bLeggiUri = true;
            IgnoreBadCertificates();
            pbSnapshot.Image = imageList2.Images[0];
        }

        private void StructToFormCamera_Video(int indice)
        {
            string[] datiVideo = null;
            txtID2.Text = _RamGlobale.TelecamereOnvif[indice].id.ToString();
            txtDescrizione2.Text = _RamGlobale.TelecamereOnvif[indice].descrizione;
            txtIP2.Text = _RamGlobale.TelecamereOnvif[indice].ip;
            if (_RamGlobale.TelecamereOnvif[indice].profile_token != null)
            {
                datiVideo = _RamGlobale.TelecamereOnvif[indice].profile_token.Split(new char[] { ',' });
                if (datiVideo.Length == 3)
                {
                    cmbRisoluzione.Value = System.Convert.ToByte(datiVideo[0]);
                    cmbCompressione.Value = System.Convert.ToByte(datiVideo[1]);
                    chkBiancoNero.Checked = datiVideo[2] == "0" ? false : true;
                }
                else
                {
                    cmbRisoluzione.Value = 0;
                    cmbCompressione.Value = 0;
                    chkBiancoNero.Checked = false;
                }
            }
            else
            {
                cmbRisoluzione.Value = 0;
                cmbCompressione.Value = 0;
                chkBiancoNero.Checked = false;
            }
        }

        private void StructToFormCamera(string ID)
        {
            int idxTelecamera = 0;
            if (ID != "")
                idxTelecamera = System.Convert.ToInt32(ID);
            if (_RamGlobale.TelecamereOnvif[idxTelecamera].Tipo == 0)
            {
                grbTelecamera.Visible = true;
                grbSensoreVideo.Visible = false;
                StructToFormCamera_Onvif(idxTelecamera);
            }
            else
            {
                grbTelecamera.Visible = false;
                grbSensoreVideo.Visible = true;
                StructToFormCamera_Video(idxTelecamera);
            }
        }


        public void FormToStruct()
        {

        }
        public void FormToStructAll()
        {
            if (lstTelecamere.SelectedItems.Count > 0)
                if (lstTelecamere.FocusedItem != null)
                    FormToStructCamera(System.Convert.ToInt32(lstTelecamere.FocusedItem.Name));
        }

        private void FormToStructCamera_Onvif(int ID)
        {
            string ss = "";
            try
            {
                _RamGlobale.TelecamereOnvif[ID].id = System.Convert.ToInt32(txtID.Text);
                _RamGlobale.TelecamereOnvif[ID].ip = txtIP.Text;
                _RamGlobale.TelecamereOnvif[ID].descrizione = txtDescrizione.Text;
                _RamGlobale.TelecamereOnvif[ID].freq = System.Convert.ToInt32(nudFreq.Value);
                _RamGlobale.TelecamereOnvif[ID].pre = System.Convert.ToInt32(nudPre.Value);
                _RamGlobale.TelecamereOnvif[ID].post = System.Convert.ToInt32(nudPost.Value);
                _RamGlobale.TelecamereOnvif[ID].ptz_d = System.Convert.ToInt32(nudPtz_d.Value);
                _RamGlobale.TelecamereOnvif[ID].porta = System.Convert.ToInt32(nudPorta.Value);
                _RamGlobale.TelecamereOnvif[ID].username = txtNomeUtente.Text;
                _RamGlobale.TelecamereOnvif[ID].password = txtNomePassword.Text;
                _RamGlobale.TelecamereOnvif[ID].snapshot_uri = txtSnapshotURI.Text;
                _RamGlobale.TelecamereOnvif[ID].stream_uri = txtStreamURI.Text;
                _RamGlobale.TelecamereOnvif[ID].isSSL = chkSSL.Checked;
                _RamGlobale.TelecamereOnvif[ID].ptz = txtPTZ.Text;

                _RamGlobale.TelecamereOnvif[ID].profile_token = System.Convert.ToString(cmbProfili.Value);
                _RamGlobale.TelecamereOnvif[ID].profile_name = cmbProfili.Text;

                // GESTIONE ELEMENTO SELEZIONATO NELLA LISTVIEW
                if (_RamGlobale.TelecamereOnvif[ID].descrizione.Trim() != "")
                    ss = _RamGlobale.TelecamereOnvif[ID].descrizione + System.Environment.NewLine + _RamGlobale.TelecamereOnvif[ID].ip;
                else
                    ss = _RamGlobale.TelecamereOnvif[ID].ip;
                if (lstTelecamere.Items[ID].Group.Name == "lvOnvif")
                    if (ss != lstTelecamere.Items[ID].Text)
                        lstTelecamere.Items[ID].Text = ss;

                _RamGlobale.TelecamereOnvif[ID].ListaPreset = null;
                if (ListaPreset != null)
                    _RamGlobale.TelecamereOnvif[ID].ListaPreset = (string[])ListaPreset.Clone();
                          
            }
            catch
            {

            }

        }

        private void InizializzaStruttura(int ID)
        {
            try
            {
                _RamGlobale.TelecamereOnvif[ID].id = ID;
                _RamGlobale.TelecamereOnvif[ID].ip = "";
                _RamGlobale.TelecamereOnvif[ID].descrizione = "";
                _RamGlobale.TelecamereOnvif[ID].freq = 0;
                _RamGlobale.TelecamereOnvif[ID].pre = 0;
                _RamGlobale.TelecamereOnvif[ID].post = 0 ;
                _RamGlobale.TelecamereOnvif[ID].porta = 0;
                _RamGlobale.TelecamereOnvif[ID].username = "";
                _RamGlobale.TelecamereOnvif[ID].password = "";
                _RamGlobale.TelecamereOnvif[ID].snapshot_uri = "";
                _RamGlobale.TelecamereOnvif[ID].stream_uri = "";
                _RamGlobale.TelecamereOnvif[ID].isSSL = false;
                _RamGlobale.TelecamereOnvif[ID].ptz = "";             
                _RamGlobale.TelecamereOnvif[ID].profile_token = "";
                _RamGlobale.TelecamereOnvif[ID].profile_name = "";
                _RamGlobale.TelecamereOnvif[ID].ListaPreset = null;
            }
            catch
            {

            }
        }

        private void FormToStructCamera_Video(int ID)
        {
            try
            {
                _RamGlobale.TelecamereOnvif[ID].id = System.Convert.ToInt32(txtID2.Text);
                _RamGlobale.TelecamereOnvif[ID].ip = txtIP2.Text;
                _RamGlobale.TelecamereOnvif[ID].descrizione = txtDescrizione2.Text;
                _RamGlobale.TelecamereOnvif[ID].freq = 0;
                _RamGlobale.TelecamereOnvif[ID].pre = 0;
                _RamGlobale.TelecamereOnvif[ID].post = 0;
                _RamGlobale.TelecamereOnvif[ID].porta = 0;
                _RamGlobale.TelecamereOnvif[ID].username = "";
                _RamGlobale.TelecamereOnvif[ID].password = "";
                _RamGlobale.TelecamereOnvif[ID].snapshot_uri = "";
                _RamGlobale.TelecamereOnvif[ID].stream_uri ="";
                _RamGlobale.TelecamereOnvif[ID].isSSL = false;
                _RamGlobale.TelecamereOnvif[ID].ptz = "";
                _RamGlobale.TelecamereOnvif[ID].profile_token = cmbRisoluzione.Value.ToString() + "," + cmbCompressione.Value.ToString() + "," + (chkBiancoNero.Checked ? "1" : "0");
                _RamGlobale.TelecamereOnvif[ID].profile_name = "";
                _RamGlobale.TelecamereOnvif[ID].ListaPreset = null;
            }
            catch
            {

            }
        }

        private void FormToStructCamera(int ID)
        {            
            if (_RamGlobale.TelecamereOnvif[ID].Tipo == 0)
                FormToStructCamera_Onvif(ID);
            else
                FormToStructCamera_Video(ID);
        }

        private void PulisciInfoTelecamera()
        {           
            txtID.Text = "";
            txtIP.Text = "";
            nudPorta.Value = 0;
            txtNomeUtente.Text = "";
            txtNomePassword.Text = "";
            txtSnapshotURI.Text = "";
            txtStreamURI.Text = "";
            chkSSL.Checked = false;
            cmbProfili.Items.Clear();
            pbSnapshot.ImageLocation = "";
            pbSnapshot.Image = imageList2.Images[0];
            grbTelecamera.Visible = false;
        }
        #endregion
        #region Gestione Eventi Form
        private void tsBrowse_Click(object sender, EventArgs e)
        {
            // Invia il comando per eseguire il discovery delle telecamere presenti sulla rete
            iPredSel = -1;
            toolStrip2.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            PulisciInfoTelecamera();
            do_ws_discovery();
        }

        void do_ws_discovery()
        {
            UdpDiscoveryEndpoint c = new UdpDiscoveryEndpoint(DiscoveryVersion.WSDiscoveryApril2005);
            DiscoveryClient discoveryClient = new DiscoveryClient(c);
            discoveryClient.FindCompleted += discoveryClient_FindCompleted;
            FindCriteria findCriteria = new FindCriteria
            {
                Duration = TimeSpan.FromSeconds(30),
                MaxResults = Int32.MaxValue
            };
            findCriteria.ScopeMatchBy = new Uri("http://schemas.xmlsoap.org/ws/2005/04/discovery/rfc3986");
            discoveryClient.FindAsync(findCriteria,this);
        }

        bool EsisteInLista(string[] Lista, string Elemento)
        {
            bool bRet=false;
            int i = 0;
            for (i = 0; i < Lista.Length; i++)
            {
                if (Lista[i] == Elemento)
                {
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }

        private string _VerificaPTZ(System.ServiceModel.Channels.CustomBinding MyBind, System.ServiceModel.EndpointAddress MyEndPointAddress_DEVICE, onvif20_ptz.PTZClient My_PTZ_Client, onvif10_media.GetProfilesResponse MyProfilesResponse)
        {
            string sRet = "0";
            try
            {
                if (My_PTZ_Client != null)
                {
                    IgnoreBadCertificates();
                    System.Net.ServicePointManager.Expect100Continue = false;
                    float fZoom;
                    int iZoom;

                    //inizializzo variabili                   
                    onvif10_device.DeviceClient MyClientDEVICE = null;
                    MyClientDEVICE = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
                    onvif10_device.GetCapabilitiesRequest onvif10_device_GetCapabilitiesRequest = new onvif10_device.GetCapabilitiesRequest();
                    onvif10_device.GetCapabilitiesResponse onvif10_device_GetCapabilitiesResponse = MyClientDEVICE.GetCapabilities(onvif10_device_GetCapabilitiesRequest);
                    onvif.services.PTZCapabilities ptz = onvif10_device_GetCapabilitiesResponse.Capabilities.ptz;

                    // verifico ptz
                    if (ptz != null)
                    {
                        try
                        {
                            if (MyProfilesResponse.Profiles.Length > 0)
                            {
                                onvif20_ptz.GetStatusRequest GetStatusRequest = new onvif20_ptz.GetStatusRequest(MyProfilesResponse.Profiles[0].token);
                                    onvif20_ptz.GetStatusResponse GetStatusResponse = My_PTZ_Client.GetStatus(GetStatusRequest);
                                    fZoom = GetStatusResponse.PTZStatus.position.zoom.x;
                                    iZoom = System.Convert.ToInt32(fZoom * 100);
                                    sRet = "1";
                            }
                        }
                        catch
                        {
                            sRet = "0";
                        }
                    }


                }
            }
            catch (Exception)
            {
                sRet = "0";
            }

            return sRet;
        }

        private string VerificaPTZ()
        {
            string sRet = "0";
            try
            {
                if (ptz_service_url != "")
                    sRet =  "1";
                else
                    sRet = "0";
            }
            catch (Exception)
            {
                sRet = "0";
            }
            return sRet;
        }

        private bool AggiornaIndirizziServizi(System.ServiceModel.Channels.CustomBinding MyBind, string sISSSL, string IP, string sPort, string User, string Pass)
        {
            bool bRet = false;

            //inizializzo variabili
            try
            {
                System.ServiceModel.EndpointAddress MyEndPointAddress_DEVICE = null;
                if (sISSSL == "1")
                    MyEndPointAddress_DEVICE = new System.ServiceModel.EndpointAddress("https://" + IP + ":" + sPort + "/onvif/device_service");
                else
                    MyEndPointAddress_DEVICE = new System.ServiceModel.EndpointAddress("http://" + IP + ":" + sPort + "/onvif/device_service");
                onvif10_device.DeviceClient MyClientDEVICE = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
                PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(User, Pass, Opzioni);
                MyClientDEVICE.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
                IgnoreBadCertificates();
                onvif10_device.GetCapabilitiesRequest onvif10_device_GetCapabilitiesRequest = new onvif10_device.GetCapabilitiesRequest();
                System.Threading.Thread.Sleep(200);

                onvif10_device.GetCapabilitiesResponse onvif10_device_GetCapabilitiesResponse = MyClientDEVICE.GetCapabilities(onvif10_device_GetCapabilitiesRequest);

                this.device_service_url = onvif10_device_GetCapabilitiesResponse.Capabilities.device.xAddr;
                if (onvif10_device_GetCapabilitiesResponse.Capabilities.media != null)
                    this.media_service_url = onvif10_device_GetCapabilitiesResponse.Capabilities.media.xAddr;
                else
                    this.media_service_url = "";
                if (onvif10_device_GetCapabilitiesResponse.Capabilities.ptz != null)
                    this.ptz_service_url = onvif10_device_GetCapabilitiesResponse.Capabilities.ptz.xAddr;
                else
                    this.ptz_service_url = "";
                this.media_service_url = ModificaIndirizzoIP(this.media_service_url, txtIP.Text, nudPorta.Value.ToString());
                this.device_service_url = ModificaIndirizzoIP(this.device_service_url, txtIP.Text, nudPorta.Value.ToString());
                this.ptz_service_url = ModificaIndirizzoIP(this.ptz_service_url, txtIP.Text, nudPorta.Value.ToString());
                bRet = true;
            }
            catch
            {
                bRet = false;
            }

            return bRet;
        }

        private void discoveryClient_FindCompleted(object sender, FindCompletedEventArgs e)
        {
            general.t_telecamere_onvif[] Telecamere_Onvif_Onvif;
            string[] ListaEndpoint = null;
            string[] sDati = null;
            string sIP = "";
            int iPorta = 0;
            int iOldNumeroTelecamere = 0;
            int iNumeroTelecamere = 0;
            int j = 0;
            bool bSSL = false;
            string sSSL = "";
            string sPTZ = "";
            string sPTZLetto = "";
            string sChiave = "";
            System.ServiceModel.Channels.CustomBinding MyBind = null;
            toolStrip2.Enabled = true;
            if (e.Error != null || e.Cancelled)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            ListaEndpoint = new string[e.Result.Endpoints.Count];
            general.t_telecamere_onvif[] Telecamere_Onvif_Sorg;
            try
            {
                if (e.Result.Endpoints.Count > 0)
                {
                    for (int i = 0; i < e.Result.Endpoints.Count; i++)
                    {
                        if ((e.Result.Endpoints[i].ListenUris[0].AbsolutePath.Contains("onvif") ||
                            e.Result.Endpoints[i].ListenUris[0].AbsolutePath.Contains("ONVIF")) ||
                            e.Result.Endpoints[i].ListenUris[0].AbsolutePath.Contains("Onvif"))
                        {
                            sSSL = e.Result.Endpoints[i].ListenUris[0].AbsoluteUri.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase) ? "1" : "0";
                            if (sSSL == "1")
                                InizializzaBindHTTPS(ref MyBind);
                            else
                                InizializzaBindHTTP(ref MyBind);
                            sPTZ = "0";
                            sChiave = e.Result.Endpoints[i].ListenUris[0].Host + "-" + e.Result.Endpoints[i].ListenUris[0].Port + "-" + sSSL + "-" + sPTZ;
                            if (!EsisteInLista(ListaEndpoint, sChiave))
                            {
                                iNumeroTelecamere++;
                                ListaEndpoint[i] = sChiave;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            Telecamere_Onvif_Onvif = new general.t_telecamere_onvif[iNumeroTelecamere];
            j = 0;
            for (int i = 0; i < ListaEndpoint.Length; i++)
            {
                if (ListaEndpoint[i] != null)
                {
                    sDati = ListaEndpoint[i].Split(new char[] { '-' });
                    if (sDati.Length == 1)
                    {
                        sIP = sDati[0];
                        iPorta = 0;
                    }
                    else if (sDati.Length == 2)
                    {
                        sIP = sDati[0];
                        iPorta = System.Convert.ToInt32(sDati[1]);
                    }
                    else if (sDati.Length == 3)
                    {
                        sIP = sDati[0];
                        iPorta = System.Convert.ToInt32(sDati[1]);
                        bSSL = sDati[2] == "1";
                    }
                    else if (sDati.Length == 4)
                    {
                        sIP = sDati[0];
                        iPorta = System.Convert.ToInt32(sDati[1]);
                        bSSL = sDati[2] == "1";
                        sPTZLetto = sDati[3];
                    }
                    Telecamere_Onvif_Onvif[j].id = j;
                    Telecamere_Onvif_Onvif[j].descrizione = "";
                    Telecamere_Onvif_Onvif[j].freq = 1;
                    Telecamere_Onvif_Onvif[j].pre = 1;
                    Telecamere_Onvif_Onvif[j].post = 1;
                    Telecamere_Onvif_Onvif[j].ip = sIP;
                    Telecamere_Onvif_Onvif[j].porta = iPorta;
                    Telecamere_Onvif_Onvif[j].isSSL = bSSL;
                    Telecamere_Onvif_Onvif[j].ptz = sPTZLetto;
                    Telecamere_Onvif_Onvif[j].Tipo = 0;
                    Telecamere_Onvif_Onvif[j].username = "";
                    Telecamere_Onvif_Onvif[j].password = "";
                    Telecamere_Onvif_Onvif[j].profile_token = "";
                    Telecamere_Onvif_Onvif[j].profile_name = "";
                    Telecamere_Onvif_Onvif[j].idprofilo = 0;
                    Telecamere_Onvif_Onvif[j].snapshot_uri = "";
                    Telecamere_Onvif_Onvif[j].stream_uri = "";
                    Telecamere_Onvif_Onvif[j].sProfiliLetti = "";
                    j++;
                }
            }
            Telecamere_Onvif_Sorg = null;
            if (_RamGlobale.TelecamereOnvif != null)
                iOldNumeroTelecamere = _RamGlobale.TelecamereOnvif.Length;
            Telecamere_Onvif_Sorg = new general.t_telecamere_onvif[iOldNumeroTelecamere];
            CopiaStrutturaTelecamere(_RamGlobale.TelecamereOnvif, Telecamere_Onvif_Sorg);

            _RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[Telecamere_Onvif_Onvif.Length+TrovaNumeroTelecamereTipo(Telecamere_Onvif_Sorg,1)];
            CopiaStrutturaTelecamere(Telecamere_Onvif_Onvif, _RamGlobale.TelecamereOnvif);
            CopiaStrutturaTelecamereSensVideo_Onvif(Telecamere_Onvif_Sorg, _RamGlobale.TelecamereOnvif, Telecamere_Onvif_Onvif.Length,1);
            this.Cursor = Cursors.Default;
            iPredSel = -1;
            StructToForm();
        }

        private void tsLoadVideo_Click(object sender, EventArgs e)
        {
            // Carica le telecamere Analogiche configurate nella centrale
            int iNumeroTelecamere = 0;
            int j = 0;
            int iOldNumeroTelecamere = 0;
            for ( byte i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
            {
                if (myLib.general.IsBitSet16(_RamGlobale.DevPresenti.SensoriVideo, i) == true)
                    iNumeroTelecamere++;
            }
            general.t_telecamere_onvif[] Telecamere_Onvif = new general.t_telecamere_onvif[iNumeroTelecamere];
            j = 0;
            for (byte i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
            {
                if (myLib.general.IsBitSet16(_RamGlobale.DevPresenti.SensoriVideo, i) == true)
                {
                    Telecamere_Onvif[j].id = j;
                    Telecamere_Onvif[j].descrizione = _RamGlobale.Descrizioni.sensorivideo[i].descrizione;
                    Telecamere_Onvif[j].freq = 1;
                    Telecamere_Onvif[j].pre = 1;
                    Telecamere_Onvif[j].post = 1;
                    Telecamere_Onvif[j].ip = "["+ i.ToString() +"]";
                    Telecamere_Onvif[j].porta = 0;
                    Telecamere_Onvif[j].isSSL =false;
                    Telecamere_Onvif[j].ptz = "0";
                    Telecamere_Onvif[j].Tipo = 1;
                    Telecamere_Onvif[j].username = "";
                    Telecamere_Onvif[j].password = "";
                    Telecamere_Onvif[j].profile_token = "";
                    Telecamere_Onvif[j].profile_name = "";
                    Telecamere_Onvif[j].idprofilo = 0;
                    Telecamere_Onvif[j].snapshot_uri = "";
                    Telecamere_Onvif[j].stream_uri = "";
                    Telecamere_Onvif[j].sProfiliLetti="";
                    j++;
                }
            }
            if (_RamGlobale.TelecamereOnvif != null)
                iOldNumeroTelecamere = _RamGlobale.TelecamereOnvif.Length;
            general.t_telecamere_onvif[] Telecamere_Onvif_Sorg = new general.t_telecamere_onvif[iOldNumeroTelecamere];
            CopiaStrutturaTelecamere(_RamGlobale.TelecamereOnvif, Telecamere_Onvif_Sorg);
            _RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[Telecamere_Onvif.Length + TrovaNumeroTelecamereTipo(Telecamere_Onvif_Sorg,0)];
            CopiaStrutturaTelecamere(Telecamere_Onvif, _RamGlobale.TelecamereOnvif);
            CopiaStrutturaTelecamereSensVideo_Onvif(Telecamere_Onvif_Sorg, _RamGlobale.TelecamereOnvif, Telecamere_Onvif.Length,0);
            this.Cursor = Cursors.Default;
            iPredSel = -1;
            StructToForm();
        }

        int TrovaNumeroTelecamereTipo(general.t_telecamere_onvif[] Telecamere_Onvif_Sorg,int Tipo)
        {
            int iRet = 0;
            for (int i = 0; i < Telecamere_Onvif_Sorg.Length;i++)
            {
                if (Telecamere_Onvif_Sorg[i].Tipo == Tipo)
                    iRet++;
            }
            return iRet;
        }

        void CopiaStrutturaTelecamereSensVideo_Onvif(general.t_telecamere_onvif[] Telecamere_Onvif_Sorg, general.t_telecamere_onvif[] Telecamere_Onvif_Dest, int Start,int Tipo)
        {
            int j = 0;
            try
            {
                if (Telecamere_Onvif_Sorg != null && Telecamere_Onvif_Dest != null)
                {
                    for (int i = 0; i < Telecamere_Onvif_Sorg.Length; i++)
                    {
                        if (Telecamere_Onvif_Sorg[i].id != -1 && Telecamere_Onvif_Sorg[i].Tipo == Tipo)
                        {
                            Telecamere_Onvif_Dest[Start + j].id = Telecamere_Onvif_Sorg[i].id;
                            Telecamere_Onvif_Dest[Start + j].ip = Telecamere_Onvif_Sorg[i].ip;
                            Telecamere_Onvif_Dest[Start + j].descrizione = Telecamere_Onvif_Sorg[i].descrizione;
                            Telecamere_Onvif_Dest[Start + j].freq = Telecamere_Onvif_Sorg[i].freq;
                            Telecamere_Onvif_Dest[Start + j].pre = Telecamere_Onvif_Sorg[i].pre;
                            Telecamere_Onvif_Dest[Start + j].post = Telecamere_Onvif_Sorg[i].post;
                            Telecamere_Onvif_Dest[Start + j].porta = Telecamere_Onvif_Sorg[i].porta;
                            Telecamere_Onvif_Dest[Start + j].username = Telecamere_Onvif_Sorg[i].username;
                            Telecamere_Onvif_Dest[Start + j].password = Telecamere_Onvif_Sorg[i].password;
                            Telecamere_Onvif_Dest[Start + j].profile_token = Telecamere_Onvif_Sorg[i].profile_token;
                            Telecamere_Onvif_Dest[Start + j].profile_name = Telecamere_Onvif_Sorg[i].profile_name;
                            Telecamere_Onvif_Dest[Start + j].snapshot_uri = Telecamere_Onvif_Sorg[i].snapshot_uri;
                            Telecamere_Onvif_Dest[Start + j].stream_uri = Telecamere_Onvif_Sorg[i].stream_uri;
                            Telecamere_Onvif_Dest[Start + j].isSSL = Telecamere_Onvif_Sorg[i].isSSL;
                            Telecamere_Onvif_Dest[Start + j].ptz = Telecamere_Onvif_Sorg[i].ptz;
                            Telecamere_Onvif_Dest[Start + j].sProfiliLetti = Telecamere_Onvif_Sorg[i].sProfiliLetti;
                            Telecamere_Onvif_Dest[Start + j].Tipo = Telecamere_Onvif_Sorg[i].Tipo;
                            if(Telecamere_Onvif_Sorg[i].ListaPreset!=null)
                                Telecamere_Onvif_Dest[Start + j].ListaPreset = (string[])Telecamere_Onvif_Sorg[i].ListaPreset.Clone();
                            j++;
                        }
                    }
                }
            }
            catch
            {

            }
        }


        void CopiaStrutturaTelecamere(general.t_telecamere_onvif[] Telecamere_Onvif_Sorg, general.t_telecamere_onvif[] Telecamere_Onvif_Dest)
        {            
            int j = 0;
            try
            {
                if (Telecamere_Onvif_Sorg != null && Telecamere_Onvif_Dest != null )
                {
                    for (int i = 0; i < Telecamere_Onvif_Sorg.Length; i++)                     
                    {
                        if (Telecamere_Onvif_Sorg[i].id != -1)
                        {
                            Telecamere_Onvif_Dest[j].id = Telecamere_Onvif_Sorg[i].id;
                            Telecamere_Onvif_Dest[j].ip = Telecamere_Onvif_Sorg[i].ip;
                            Telecamere_Onvif_Dest[j].descrizione = Telecamere_Onvif_Sorg[i].descrizione;
                            Telecamere_Onvif_Dest[j].freq = Telecamere_Onvif_Sorg[i].freq;
                            Telecamere_Onvif_Dest[j].pre = Telecamere_Onvif_Sorg[i].pre;
                            Telecamere_Onvif_Dest[j].post = Telecamere_Onvif_Sorg[i].post;
                            Telecamere_Onvif_Dest[j].porta = Telecamere_Onvif_Sorg[i].porta;
                            Telecamere_Onvif_Dest[j].username = Telecamere_Onvif_Sorg[i].username;
                            Telecamere_Onvif_Dest[j].password = Telecamere_Onvif_Sorg[i].password;
                            Telecamere_Onvif_Dest[j].profile_token = Telecamere_Onvif_Sorg[i].profile_token;
                            Telecamere_Onvif_Dest[j].profile_name = Telecamere_Onvif_Sorg[i].profile_name;                            
                            Telecamere_Onvif_Dest[j].snapshot_uri = Telecamere_Onvif_Sorg[i].snapshot_uri;
                            Telecamere_Onvif_Dest[j].stream_uri = Telecamere_Onvif_Sorg[i].stream_uri;
                            Telecamere_Onvif_Dest[j].isSSL = Telecamere_Onvif_Sorg[i].isSSL;
                            Telecamere_Onvif_Dest[j].ptz = Telecamere_Onvif_Sorg[i].ptz;
                            Telecamere_Onvif_Dest[j].sProfiliLetti = Telecamere_Onvif_Sorg[i].sProfiliLetti;
                            Telecamere_Onvif_Dest[j].Tipo = Telecamere_Onvif_Sorg[i].Tipo;
                            if (Telecamere_Onvif_Sorg[i].ListaPreset != null)
                                Telecamere_Onvif_Dest[j].ListaPreset = (string[])Telecamere_Onvif_Sorg[i].ListaPreset.Clone();
                            j++;
                        }
                    }                  
                }
            }
            catch
            {

            }
        }

        private void lstTelecamere_SelectedIndexChanged(object sender, EventArgs e)
        {            
            ListView sender2 = (ListView)sender;          
            if (sender2.SelectedItems.Count > 0)
            {
                if (iPredSel != System.Convert.ToInt32(sender2.SelectedItems[0].Name) && iPredSel != -1)
                {
                    // Salvo PrimaDel cambio    
                    if(iPredSel < _RamGlobale.TelecamereOnvif.Length)
                        FormToStructCamera(iPredSel);
                }
                StructToFormCamera(sender2.SelectedItems[0].Name);                
                iPredSel = System.Convert.ToInt32(sender2.SelectedItems[0].Name);                
            }
            else
            {
                if (iPredSel != -1)
                {
                    // Salvo PrimaDel cambio                    
                    if (iPredSel < _RamGlobale.TelecamereOnvif.Length)
                        FormToStructCamera(iPredSel);
                }
                grbTelecamera.Visible = false;
            }
        }        
        #endregion
        #region Gestione impostazioni vari
        private void InizializzaBindHTTP(ref System.ServiceModel.Channels.CustomBinding MyBind)
        {
            System.ServiceModel.Channels.HttpTransportBindingElement httpBindingElement1 = new System.ServiceModel.Channels.HttpTransportBindingElement();
            httpBindingElement1.MaxReceivedMessageSize = System.Int32.MaxValue;
            httpBindingElement1.MaxBufferPoolSize = System.Int32.MaxValue;
            httpBindingElement1.MaxBufferSize = System.Int32.MaxValue;
            httpBindingElement1.KeepAliveEnabled = false;
            httpBindingElement1.MaxBufferSize = System.Int32.MaxValue;
            httpBindingElement1.ProxyAddress = null;
            httpBindingElement1.BypassProxyOnLocal = true;
            httpBindingElement1.UseDefaultWebProxy = false;
            httpBindingElement1.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            httpBindingElement1.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;
            System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
            textBindingElement.ReaderQuotas.MaxArrayLength = System.Int32.MaxValue;
            textBindingElement.ReaderQuotas.MaxBytesPerRead = System.Int32.MaxValue;
            textBindingElement.ReaderQuotas.MaxDepth = MAX_NUM_PROFILI;
            textBindingElement.ReaderQuotas.MaxNameTableCharCount = System.Int32.MaxValue;
            textBindingElement.ReaderQuotas.MaxStringContentLength = System.Int32.MaxValue;
            textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
            MyBind = new System.ServiceModel.Channels.CustomBinding(textBindingElement, httpBindingElement1);            
            MyBind.CloseTimeout = System.TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout = System.TimeSpan.FromSeconds(30);
            MyBind.SendTimeout = System.TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout = System.TimeSpan.FromMinutes(3);

        }

        private void InizializzaBindHTTPS(ref System.ServiceModel.Channels.CustomBinding MyBind)
        {
            System.ServiceModel.Channels.HttpsTransportBindingElement httpBindingElement1 = new System.ServiceModel.Channels.HttpsTransportBindingElement();
            httpBindingElement1.MaxReceivedMessageSize = System.Int32.MaxValue;
            httpBindingElement1.MaxBufferPoolSize = System.Int32.MaxValue;
            httpBindingElement1.MaxBufferSize = System.Int32.MaxValue;
            httpBindingElement1.KeepAliveEnabled = false;
            httpBindingElement1.MaxBufferSize = System.Int32.MaxValue;
            httpBindingElement1.ProxyAddress = null;
            httpBindingElement1.BypassProxyOnLocal = true;
            httpBindingElement1.UseDefaultWebProxy = false;
            httpBindingElement1.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            httpBindingElement1.AuthenticationScheme = System.Net.AuthenticationSchemes.Digest;
            System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
            textBindingElement.ReaderQuotas.MaxArrayLength = System.Int32.MaxValue;
            textBindingElement.ReaderQuotas.MaxBytesPerRead = System.Int32.MaxValue;
            textBindingElement.ReaderQuotas.MaxDepth = MAX_NUM_PROFILI;
            textBindingElement.ReaderQuotas.MaxNameTableCharCount = System.Int32.MaxValue;
            textBindingElement.ReaderQuotas.MaxStringContentLength = System.Int32.MaxValue;
            textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
            MyBind = new System.ServiceModel.Channels.CustomBinding(textBindingElement, httpBindingElement1);
            MyBind.CloseTimeout = System.TimeSpan.FromSeconds(30);
            MyBind.OpenTimeout = System.TimeSpan.FromSeconds(30);
            MyBind.SendTimeout = System.TimeSpan.FromMinutes(10);
            MyBind.ReceiveTimeout = System.TimeSpan.FromMinutes(3);
        }

        private static bool AcceptAllCertifications(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        public static void IgnoreBadCertificates()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = AcceptAllCertifications;
        }

        private void AggiornaDescrizioneTelecamera()
        {
            string testoVoce="";
            if (lstTelecamere.SelectedItems.Count==1)
            {
                if (lstTelecamere.SelectedItems[0].Group.Name == "lvOnvif")
                {
                    if (txtDescrizione.Text != "")
                        testoVoce = txtDescrizione.Text+System.Environment.NewLine+ txtIP.Text;
                    else
                        testoVoce = txtIP.Text;
                }
                else
                    testoVoce = txtDescrizione2.Text;
                lstTelecamere.SelectedItems[0].Text = testoVoce;
            }
        }


        #endregion
        #region Gestione bottoni grafici
        private void ucConfOnvif_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            StructToForm();
        }

        private void ImpostaLingua()
        {
            // tool strip
            tsBrowse.ToolTipText = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 100);
            tsNewCamera.ToolTipText = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 101);
            tsDelCamera.ToolTipText = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 102);
            tsLoadVideo.ToolTipText = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 144);

            //grbTelecamera
            grbTelecamera.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 103);
            lblDescrizione.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 104);
            lblIndirizzoIP.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 105);
            chkSSL.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 106);
            lblPorta.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 107);
            lblUsername.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 108);
            lblPassword.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 109);
            lblProfilo.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 110);
            lblSnapshotURI.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 111);
            lblStreamURI.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 112);
            lblFreq.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 113);
            lblPre.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 114);
            lblPost.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 115);
            lblPtz_d.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.TelecamereOnvif), _DatiGlobali.StringheGlobali, 155);


            //grbSensoreVideo
            grbSensoreVideo.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 148);
            lblDescrizione2.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 149);
            lblRisoluzione.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 150);
            lblCompressione.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 151);
            chkBiancoNero.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 152);

            // lvTelecamere
            lstTelecamere.Groups["lvOnvif"].Header = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 153);

            lstTelecamere.Groups["lvSensoriVideo"].Header = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 154);

            chkPTZ.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 155);
            lblPreset.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 156);
            chkSecurity.Text = myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 167);

            CaricaCombo("RIS", ref cmbRisoluzione, 0);
            CaricaCombo("COM", ref cmbCompressione, 0);
        }

        private string ModificaIndirizzoIP(string Uri, string IndirizzoIP, string Porta)
        {
            string sRet = "";
            try
            {
                Uri uriOrig = new Uri(Uri);
                sRet = uriOrig.Scheme + "://" + IndirizzoIP + ":" + Porta + uriOrig.PathAndQuery;
            }
            catch
            {
                sRet = Uri;
            }
            return sRet;
        }


        private void btnRefreshImmagine_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbProfili.Value != "" & txtSnapshotURI.Text != "" & txtStreamURI.Text != "")
                {
                    this.Cursor = Cursors.WaitCursor;
                    CaricaImmagineSnapshot(txtSnapshotURI.Text, txtNomeUtente.Text, txtNomePassword.Text);
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 168));
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 168));
            }
        }

        private void btnAddProfili_Click(object sender, EventArgs e)
        {
            int AA = System.Convert.ToInt32(lstTelecamere.SelectedItems[0].Name); 
            frmProfiliOnvif fpo = new frmProfiliOnvif(ref _RamGlobale,ref  _DatiGlobali,ref _Cliente, AA);
            if (fpo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CaricaComboProfili(AA.ToString());
            }
        }

        private void btnLeggiProfili_Click(object sender, EventArgs e)
        {
            try
            {
                bool bAB = false;
                byte nContatore = 0;
                string sNomeProfilo = "";
                string sRet_PTZ = "";
                onvif20_ptz.PTZClient My_PTZ_Client = null;

                this.Cursor = Cursors.WaitCursor;
                if (lstTelecamere.SelectedItems.Count > 0)
                {
                    int ID = System.Convert.ToInt32(lstTelecamere.SelectedItems[0].Name);
                    if (txtNomeUtente.Text != "" && txtNomePassword.Text != "")
                    {
                        System.ServiceModel.EndpointAddress MyEndPointAddress_MEDIA = null;
                        System.ServiceModel.EndpointAddress MyEndPointAddress_PTZ = null;
                        System.Net.ServicePointManager.Expect100Continue = false;
                        System.ServiceModel.Channels.CustomBinding MyBind = null;
                        if (chkSSL.Checked)
                            InizializzaBindHTTPS(ref MyBind);
                        else
                            InizializzaBindHTTP(ref MyBind);
                        while (!bAB && nContatore < MAX_NUM_ONVIF)
                        {
                            bAB = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                            System.Threading.Thread.Sleep(1000);
                            nContatore = (byte)(nContatore + 1);
                        }

                        if (bAB)
                        {
                            // lettura dei profili dal servizio media
                            MyEndPointAddress_MEDIA = new System.ServiceModel.EndpointAddress(media_service_url);
                            onvif10_media.MediaClient MyClientMEDIA = new onvif10_media.MediaClient(MyBind, MyEndPointAddress_MEDIA);
                            PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);
                            MyClientMEDIA.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
                            cmbProfili.Items.Clear();
                            IgnoreBadCertificates();
                            onvif10_media.GetProfilesRequest MyProfilesRequest = new onvif10_media.GetProfilesRequest();
                            onvif10_media.GetProfilesResponse MyProfilesResponse = MyClientMEDIA.GetProfiles(MyProfilesRequest);
                            _RamGlobale.TelecamereOnvif[ID].sProfiliLetti = "";
                            for (int p = 0; p < MyProfilesResponse.Profiles.Length; p++)
                            {
                                if (MyProfilesResponse.Profiles[p].videoEncoderConfiguration == null)
                                    sNomeProfilo = MyProfilesResponse.Profiles[p].name;
                                else
                                    sNomeProfilo = MyProfilesResponse.Profiles[p].name + " (" + MyProfilesResponse.Profiles[p].videoEncoderConfiguration.encoding.ToString() + "-" + MyProfilesResponse.Profiles[p].videoEncoderConfiguration.resolution.ToString() + ")";
                                cmbProfili.Items.Add(MyProfilesResponse.Profiles[p].token, sNomeProfilo);
                                _RamGlobale.TelecamereOnvif[ID].sProfiliLetti += MyProfilesResponse.Profiles[p].token + Separatore1 + sNomeProfilo + Separatore2;
                            }
                            if (cmbProfili.Items.Count > 0)
                                cmbProfili.SelectedIndex = 0;
                            try
                            {
                                if (lstTelecamere.SelectedItems.Count == 1)
                                {
                                    if (ptz_service_url != "")
                                        MyEndPointAddress_PTZ = new System.ServiceModel.EndpointAddress(ptz_service_url);
                                    if (MyEndPointAddress_PTZ != null)
                                    {
                                        My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
                                        My_PTZ_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
                                        sRet_PTZ = VerificaPTZ();
                                        if (sRet_PTZ == "1")
                                        {
                                            chkPTZ.Checked = true;
                                            txtPTZ.Text = sRet_PTZ;
                                            lstTelecamere.SelectedItems[0].ImageIndex = 1;
                                        }
                                        else
                                        {
                                            chkPTZ.Checked = false;
                                            txtPTZ.Text = sRet_PTZ;
                                            lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                            ListaPreset = new string[0];
                                        }
                                    }
                                    else
                                    {
                                        chkPTZ.Checked = false;
                                        txtPTZ.Text = "0";
                                        lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                        ListaPreset = new string[0];
                                    }
                                    MyPasswordDigestBehavior = null;
                                    MyProfilesRequest = null;
                                    MyProfilesResponse = null;
                                    MyClientMEDIA = null;
                                }
                            }
                            catch
                            {
                                chkPTZ.Checked = false;
                                txtPTZ.Text = "0";
                                lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                ListaPreset = new string[0];
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 140));
                        }
                        MyEndPointAddress_MEDIA = null;
                        MyBind = null;
                        GC.Collect();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 139));
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 140));
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 140));
            }
        }

        private void btnLeggiUri_Click(object sender, EventArgs e)
        {
            bool bAB = false;
            byte nContatore = 0;
            try
            {
                if (txtNomeUtente.Text != "" && txtNomePassword.Text != "")
                {
                    if (cmbProfili.Value.ToString() != "")
                    {
                        this.Cursor = Cursors.WaitCursor;
                        System.ServiceModel.EndpointAddress MyEndPointAddress_MEDIA = null;
                        System.Net.ServicePointManager.Expect100Continue = false;
                        System.ServiceModel.Channels.CustomBinding MyBind = null;

                        if (chkSSL.Checked)
                            InizializzaBindHTTPS(ref MyBind);
                        else
                            InizializzaBindHTTP(ref MyBind);
                        while (!bAB && nContatore < MAX_NUM_ONVIF)
                        {
                            bAB = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);
                            System.Threading.Thread.Sleep(1000);
                            nContatore = (byte)(nContatore + 1);
                        }

                        if (bAB)
                        {
                            // lettura della snapshot uri dal servizio media
                            MyEndPointAddress_MEDIA = new System.ServiceModel.EndpointAddress(media_service_url);
                            IgnoreBadCertificates();
                            onvif10_media.MediaClient MyClientMEDIA = new onvif10_media.MediaClient(MyBind, MyEndPointAddress_MEDIA);
                            PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);
                            MyClientMEDIA.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
                            onvif10_media.GetSnapshotUriRequest GetSnapshotUriRequest = new onvif10_media.GetSnapshotUriRequest(cmbProfili.Value.ToString());
                            onvif10_media.GetSnapshotUriResponse GetSnapshotUriResponse = MyClientMEDIA.GetSnapshotUri(GetSnapshotUriRequest);
                            txtSnapshotURI.Text = GetSnapshotUriResponse.MediaUri.uri;

                            MyClientMEDIA = null;
                            MyPasswordDigestBehavior = null;
                            GetSnapshotUriRequest = null;
                            GetSnapshotUriResponse = null;
                        }
                        MyEndPointAddress_MEDIA = null;
                        MyBind = null;
                        GC.Collect();
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 141));
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 139));
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 142));
            }
        }

        private void chkPTZ_CheckedChanged(object sender, EventArgs e)
        {
            lblPreset.Enabled = chkPTZ.Checked;
            if (!chkPTZ.Checked)
                lbPreset.Items.Clear();
            lbPreset.Enabled = chkPTZ.Checked;
            btnLeggiPreset.Enabled = chkPTZ.Checked;
            btnAddPreset.Enabled = chkPTZ.Checked;
            txtPTZ.Text = chkPTZ.Checked ? "1" : "0";
            lblPtz_d.Enabled = chkPTZ.Checked;
            nudPtz_d.Enabled = chkPTZ.Checked;
            if (!chkPTZ.Checked)
                nudPtz_d.Value = 0;
        }

        private void btnLeggiPreset_Click(object sender, EventArgs e)
        {
            try
            { 
                // verificare se il componente è di tipo PTZ
                // se si ottenere la lista dei preset
                // per ogni preset ottenere token e descrizione "###" separatore

                bool bAB = false;
                byte nContatore = 0;
                string sRet_PTZ = "";
                onvif20_ptz.PTZClient My_PTZ_Client = null;

                this.Cursor = Cursors.WaitCursor;
                if (lstTelecamere.SelectedItems.Count>0)                    
                    {
                    int ID=System.Convert.ToInt32(lstTelecamere.SelectedItems[0].Name);                    
                   

                    if (txtNomeUtente.Text != "" && txtNomePassword.Text != "")
                    {
                        if (cmbProfili.Value.ToString() != "")
                        {                            
                            System.ServiceModel.EndpointAddress MyEndPointAddress_PTZ = null;
                            System.Net.ServicePointManager.Expect100Continue = false;
                            // inizializzo!
                            System.ServiceModel.Channels.CustomBinding MyBind = null;                            
                            if (chkSSL.Checked)
                                InizializzaBindHTTPS(ref MyBind);
                            else
                                InizializzaBindHTTP(ref MyBind);
                            while (!bAB && nContatore < MAX_NUM_ONVIF)
                            {
                                bAB = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);

                                System.Threading.Thread.Sleep(1000);
                                nContatore = (byte)(nContatore + 1);
                            }

                            if (bAB)
                            {
                                if (ptz_service_url != "")
                                    MyEndPointAddress_PTZ = new System.ServiceModel.EndpointAddress(ptz_service_url);
                                PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);
                                if (chkPTZ.Checked)
                                {
                                    if (MyEndPointAddress_PTZ != null)
                                    {
                                        My_PTZ_Client = new onvif20_ptz.PTZClient(MyBind, MyEndPointAddress_PTZ);
                                        My_PTZ_Client.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
                                        sRet_PTZ = VerificaPTZ();
                                        chkPTZ.Checked = sRet_PTZ == "1" ? true : false;
                                        txtPTZ.Text = sRet_PTZ;
                                        if (sRet_PTZ == "1")
                                        {
                                            try
                                            {
                                                onvif20_ptz.GetPresetsRequest GetPresetsRequest = new onvif20_ptz.GetPresetsRequest(cmbProfili.Value.ToString());
                                                onvif20_ptz.GetPresetsResponse GetPresetsResponse = My_PTZ_Client.GetPresets(GetPresetsRequest);
                                                ListaPreset = new string[GetPresetsResponse.Preset.Length];
                                                for(int i=0;i< GetPresetsResponse.Preset.Length;i++)
                                                {
                                                    if (GetPresetsResponse.Preset[i].name == null | GetPresetsResponse.Preset[i].name == "")
                                                        GetPresetsResponse.Preset[i].name = "_Token " + GetPresetsResponse.Preset[i].token;                                                    
                                                    ListaPreset[i] = GetPresetsResponse.Preset[i].token + "###" + GetPresetsResponse.Preset[i].name;
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                ListaPreset = new string[0];
                                            }
                                        }
                                        else
                                        {
                                            lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                            ListaPreset = new string[0];
                                        }
                                    }
                                    else
                                    {
                                        chkPTZ.Checked = false;
                                        txtPTZ.Text = "0";
                                        lstTelecamere.SelectedItems[0].ImageIndex = 0;
                                        ListaPreset = new string[0];
                                    }
                                    MyPasswordDigestBehavior = null;
                                }

                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 140));
                            }
                            MyBind = null;
                            GC.Collect();

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 141));
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 139));
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 140));
                }
                CaricaListaPreset();
                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 140));
            }
        }

        private void btnAddPreset_Click(object sender, EventArgs e)
        {
            frmPresetOnvif fpo = new frmPresetOnvif(ref _RamGlobale, ref _DatiGlobali, ref _Cliente,ListaPreset);
            if (fpo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ListaPreset=null;
                ListaPreset = (string[])fpo._ListaPreset.Clone();
                CaricaListaPreset();                
            }
        }

        private void chkSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (Opzioni.Length > 0)
            {
                Opzioni = (chkSecurity.Checked?"1":"0") + Opzioni.Substring(1);
            }
            else
                Opzioni = "1";
        }

        private void btnLeggiStreamUri_Click(object sender, EventArgs e)
        {
            bool bAB = false;
            byte nContatore = 0;
            try
            {
                if (txtNomeUtente.Text != "" && txtNomePassword.Text != "")
                {
                    if (cmbProfili.Value.ToString() != "")
                    {
                        this.Cursor = Cursors.WaitCursor;                        
                        System.ServiceModel.EndpointAddress MyEndPointAddress_MEDIA = null;
                        System.Net.ServicePointManager.Expect100Continue = false;
                        // inizializzo!
                        System.ServiceModel.Channels.CustomBinding MyBind = null;

                        if (chkSSL.Checked)
                            InizializzaBindHTTPS(ref MyBind);
                        else
                            InizializzaBindHTTP(ref MyBind);
                        while (!bAB && nContatore < MAX_NUM_ONVIF)
                        {
                            bAB = AggiornaIndirizziServizi(MyBind, chkSSL.Checked ? "1" : "0", txtIP.Text, nudPorta.Value.ToString(), txtNomeUtente.Text, txtNomePassword.Text);

                            System.Threading.Thread.Sleep(1000);
                            nContatore = (byte)(nContatore + 1);
                        }

                        if (bAB)
                        {
                            // ESPOSIZIONE SERVIZIO MEDIA PER OTTENERE LO STREAM
                            MyEndPointAddress_MEDIA = new System.ServiceModel.EndpointAddress(media_service_url);
                            IgnoreBadCertificates();
                            //inizializzo variabili
                            onvif10_media.MediaClient MyClientMEDIA = new onvif10_media.MediaClient(MyBind, MyEndPointAddress_MEDIA);
                            // GESTIONE PASSWORD DIGEST
                            PasswordDigestBehavior MyPasswordDigestBehavior = new PasswordDigestBehavior(txtNomeUtente.Text, txtNomePassword.Text, Opzioni);
                            MyClientMEDIA.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
                            onvif.services.StreamSetup MyStreamSetup = new onvif.services.StreamSetup();
                            MyStreamSetup.transport = new onvif.services.Transport();
                            MyStreamSetup.transport.protocol = onvif.services.TransportProtocol.RTSP;
                            onvif10_media.GetStreamUriRequest GetStreamUriRequest = new onvif10_media.GetStreamUriRequest(MyStreamSetup, cmbProfili.Value.ToString());
                            onvif10_media.GetStreamUriResponse GetStreamUriResponse = MyClientMEDIA.GetStreamUri(GetStreamUriRequest);
                            txtStreamURI.Text = GetStreamUriResponse.MediaUri.uri;

                            MyClientMEDIA = null;
                            MyPasswordDigestBehavior = null;
                            GetStreamUriRequest = null;
                            GetStreamUriResponse = null;


                        }
                        MyEndPointAddress_MEDIA = null;
                        MyBind = null;
                        GC.Collect();
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 141));
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 139));
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.General), _DatiGlobali.StringheGlobali, 142));
            }
            
        }
        
        private void tsNewCamera_Click(object sender, EventArgs e)
        {
            try
            {
                int iOldNumeroTelecamere = 0;
                if (_RamGlobale.TelecamereOnvif != null)
                    iOldNumeroTelecamere = _RamGlobale.TelecamereOnvif.Length;
                if (iOldNumeroTelecamere < MAX_NUM_ONVIF)
                {
                    general.t_telecamere_onvif[] Telecamere_Onvif_Sorg = null;
                    if (iPredSel != -1 && iPredSel < _RamGlobale.TelecamereOnvif.Length)
                        FormToStructCamera(iPredSel);
                    Telecamere_Onvif_Sorg = new general.t_telecamere_onvif[iOldNumeroTelecamere];
                    CopiaStrutturaTelecamere(_RamGlobale.TelecamereOnvif, Telecamere_Onvif_Sorg);
                    _RamGlobale.TelecamereOnvif = null;
                    _RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[iOldNumeroTelecamere + 1];
                    CopiaStrutturaTelecamere(Telecamere_Onvif_Sorg, _RamGlobale.TelecamereOnvif);
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].id = iOldNumeroTelecamere;
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].descrizione = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].freq = 1;
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].pre = 1;
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].post = 1;
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].ip = "0:0:0:0";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].porta = 80;
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].username = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].password = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].profile_token = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].profile_name = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].snapshot_uri = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].stream_uri = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].isSSL = false;
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].ptz = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].sProfiliLetti = "";
                    _RamGlobale.TelecamereOnvif[iOldNumeroTelecamere].Tipo = 0;
                    StructToForm();
                    iPredSel = iOldNumeroTelecamere;
                    StructToFormCamera(iOldNumeroTelecamere.ToString());
                    lstTelecamere.Items[iOldNumeroTelecamere].Focused = true;
                    lstTelecamere.Items[iOldNumeroTelecamere].Selected = true;

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.MessaggiOnvif), _DatiGlobali.StringheGlobali, 0));
                }

            }
            catch
            {

            }
        }

        private void ModificaTelecameraEventi(int IDCameraPrima ,int IDCameraDopo)
        {
            for (int i = 0; i < _RamGlobale.SmartLan.EMailA.Length; i++)
            {
                if (_RamGlobale.SmartLan.EMailA[i].IDWebCam == IDCameraPrima.ToString())
                {
                    if (IDCameraDopo == -1)
                    {
                        _RamGlobale.SmartLan.EMailA[i].IDWebCam = "";
                        _RamGlobale.SmartLan.EMailA[i].Preset1 = "";
                        _RamGlobale.SmartLan.EMailA[i].Preset2 = "";
                        _RamGlobale.SmartLan.EMailA[i].Store = "";                        
                    }
                    else
                    {
                        _RamGlobale.SmartLan.EMailA[i].IDWebCam = IDCameraDopo.ToString();                        
                    }
                }
            }
            for (int i = 0; i < _RamGlobale.SmartLan.EMailR.Length; i++)
            {
                if (_RamGlobale.SmartLan.EMailR[i].IDWebCam == IDCameraPrima.ToString())
                {
                    if (IDCameraDopo == -1)
                    {
                        _RamGlobale.SmartLan.EMailR[i].IDWebCam = "";
                        _RamGlobale.SmartLan.EMailR[i].Preset1 = "";
                        _RamGlobale.SmartLan.EMailR[i].Preset2 = "";
                        _RamGlobale.SmartLan.EMailR[i].Store = "";
                    }
                    else
                    {
                        _RamGlobale.SmartLan.EMailR[i].IDWebCam = IDCameraDopo.ToString();
                    }
                }
            }
        }

        private void tsDelCamera_Click(object sender, EventArgs e)
        {            
            try
            {   
                int newID=0;
                general.t_telecamere_onvif[] Telecamere_Onvif_Sorg = null;
                if (_RamGlobale.TelecamereOnvif != null)
                {
                    int iOldNumeroTelecamere =  _RamGlobale.TelecamereOnvif.Length;
                    Telecamere_Onvif_Sorg = new general.t_telecamere_onvif[iOldNumeroTelecamere];
                    if (lstTelecamere.SelectedItems.Count > 0)
                    {
                        PulisciInfoTelecamera();
                        CopiaStrutturaTelecamere(_RamGlobale.TelecamereOnvif, Telecamere_Onvif_Sorg);
                        ModificaTelecameraEventi(Telecamere_Onvif_Sorg[System.Convert.ToInt32(lstTelecamere.SelectedItems[0].Name)].id, -1);
                        Telecamere_Onvif_Sorg[System.Convert.ToInt32(lstTelecamere.SelectedItems[0].Name)].id = -1;
                        newID = 0;
                        for (int i = 0; i < Telecamere_Onvif_Sorg.Length; i++)
                        {
                            if (Telecamere_Onvif_Sorg[i].id != -1)
                            {
                                ModificaTelecameraEventi(Telecamere_Onvif_Sorg[i].id, newID);
                                Telecamere_Onvif_Sorg[i].id = newID;
                                newID++;

                            }
                        }
                        _RamGlobale.TelecamereOnvif = null;
                        _RamGlobale.TelecamereOnvif = new general.t_telecamere_onvif[iOldNumeroTelecamere - 1];
                        CopiaStrutturaTelecamere(Telecamere_Onvif_Sorg, _RamGlobale.TelecamereOnvif);                        
                          iPredSel = -1;
                        StructToForm();
                        if (lstTelecamere.Items.Count > 0)
                            lstTelecamere.Items[0].Selected = true;
                        // Verifico pagina email?
                        _LivingSmartLan.StructToFormEMAIL(System.Convert.ToInt32(_LivingSmartLan.cmbTipoEventi.Value));
                    }

                }

            }
            catch
            {

            }
        }

        

        private void pbSnapshot_Click(object sender, EventArgs e)
        {
            try
            {

                if ( media_service_url != "" | device_service_url != "" | ptz_service_url != "")
                {
                    frmTestCamera nFrmTestCamera = new frmTestCamera(txtIP.Text, System.Convert.ToInt32(nudPorta.Value), chkSSL.Checked, txtNomeUtente.Text, txtNomePassword.Text,cmbProfili.SelectedIndex+1, txtDescrizione.Text, cmbProfili.Value.ToString(), txtStreamURI.Text, txtPTZ.Text, cmbProfili.Text,ListaPreset,device_service_url,media_service_url,ptz_service_url);
                    nFrmTestCamera.ShowDialog(this);
                }
            }
            catch
            {

            }
        }

        private void tsInvia_Click(object sender, EventArgs e)
        {
            this.toolStrip2.Focus();
            this.Cursor = Cursors.WaitCursor;            
            bool flg = true;            
            Comm hhhComm = new Comm(_RamGlobale, _DatiGlobali, _Cliente);
            try
            {
                if (lstTelecamere.SelectedItems.Count > 0)
                    FormToStructCamera(System.Convert.ToInt32(lstTelecamere.FocusedItem.Name));
                if (hhhComm.ScriviXmlCamera(ref _RamGlobale, _DatiGlobali, ref toolStripProgressBar1, flg) != true)
                {
                    toolStripProgressBar1.Visible = false;
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.Comunicazione), _DatiGlobali.StringheGlobali, 106));//Errore in scrittura xml della telecamera, riprovare!");
                    this.Cursor = Cursors.Default;
                    hhhComm.ChiudiConnessione();
                    return;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            hhhComm.ChiudiConnessione();
        }

        private void tsRicevi_Click(object sender, EventArgs e)
        {
            this.toolStrip2.Focus();
            this.Cursor = Cursors.WaitCursor;            
            Comm hhhComm = new Comm(_RamGlobale, _DatiGlobali, _Cliente);
            try
            {
                 iPredSel = -1;
                 if (hhhComm.LeggiXmlCamera(ref _RamGlobale, _DatiGlobali, ref toolStripProgressBar1) != true)
                {
                    toolStripProgressBar1.Visible = false;
                    StructToForm();
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa((int)(globaldef.Linguaggi.Comunicazione), _DatiGlobali.StringheGlobali, 105));//Errore in lettura xml della telecamera, riprovare!");
                    this.Cursor = Cursors.Default;
                    hhhComm.ChiudiConnessione();
                    return;
                }
                StructToForm();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                toolStripProgressBar1.Visible = false;
                this.Cursor = Cursors.Default;
            }
            hhhComm.ChiudiConnessione();
        }

        private void chkSSL_CheckedChanged(object sender, EventArgs e)
        {
            if(chkSSL.Checked==true)
                nudPorta.Value = 443;
            else
                nudPorta.Value = 80;
        }

        private void cmbProfili_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtDescrizione_TextChanged(object sender, EventArgs e)
        {
             AggiornaDescrizioneTelecamera();
        }

        private void txtIP_TextChanged(object sender, EventArgs e)
        {
            AggiornaDescrizioneTelecamera();
        }

        private void txtDescrizione2_TextChanged(object sender, EventArgs e)
        {
            AggiornaDescrizioneTelecamera();
        }

        #endregion
        #region Open Grafico
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("_Onvif", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("_Sensori video", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfOnvif));
            this.lstTelecamere = new System.Windows.Forms.ListView();
            this.Centrale = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Firmware = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsRicevi = new System.Windows.Forms.ToolStripButton();
            this.tsInvia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsLoadVideo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsNewCamera = new System.Windows.Forms.ToolStripButton();
            this.tsDelCamera = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grbTelecamera = new System.Windows.Forms.GroupBox();
            this.nudPtz_d = new System.Windows.Forms.NumericUpDown();
            this.lblPtz_d = new System.Windows.Forms.Label();
            this.btnLeggiStreamUri = new System.Windows.Forms.Button();
            this.lbPreset = new System.Windows.Forms.ListBox();
            this.lblPreset = new System.Windows.Forms.Label();
            this.btnAddPreset = new System.Windows.Forms.Button();
            this.btnLeggiPreset = new System.Windows.Forms.Button();
            this.chkPTZ = new System.Windows.Forms.CheckBox();
            this.btnAddProfili = new System.Windows.Forms.Button();
            this.btnRefreshImmagine = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.txtPTZ = new System.Windows.Forms.TextBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.nudPost = new System.Windows.Forms.NumericUpDown();
            this.lblPost = new System.Windows.Forms.Label();
            this.nudPre = new System.Windows.Forms.NumericUpDown();
            this.lblPre = new System.Windows.Forms.Label();
            this.nudFreq = new System.Windows.Forms.NumericUpDown();
            this.lblFreq = new System.Windows.Forms.Label();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.pbSnapshot = new System.Windows.Forms.PictureBox();
            this.btnLeggiUri = new System.Windows.Forms.Button();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.btnLeggiProfili = new System.Windows.Forms.Button();
            this.cmbProfili = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.txtStreamURI = new System.Windows.Forms.TextBox();
            this.txtSnapshotURI = new System.Windows.Forms.TextBox();
            this.txtNomePassword = new System.Windows.Forms.TextBox();
            this.txtNomeUtente = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblStreamURI = new System.Windows.Forms.Label();
            this.lblSnapshotURI = new System.Windows.Forms.Label();
            this.lblProfilo = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPorta = new System.Windows.Forms.Label();
            this.lblIndirizzoIP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSecurity = new System.Windows.Forms.CheckBox();
            this.grbSensoreVideo = new System.Windows.Forms.GroupBox();
            this.chkBiancoNero = new System.Windows.Forms.CheckBox();
            this.cmbCompressione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbRisoluzione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompressione = new System.Windows.Forms.Label();
            this.lblRisoluzione = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescrizione2 = new System.Windows.Forms.TextBox();
            this.txtID2 = new System.Windows.Forms.TextBox();
            this.lblDescrizione2 = new System.Windows.Forms.Label();
            this.pbSnapshot2 = new System.Windows.Forms.PictureBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2.SuspendLayout();
            this.grbTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPtz_d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.panel1.SuspendLayout();
            this.grbSensoreVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompressione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRisoluzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot2)).BeginInit();
            this.SuspendLayout();
            // 
            // lstTelecamere
            // 
            this.lstTelecamere.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Centrale,
            this.Firmware});
            listViewGroup1.Header = "_Onvif";
            listViewGroup1.Name = "lvOnvif";
            listViewGroup2.Header = "_Sensori video";
            listViewGroup2.Name = "lvSensoriVideo";
            this.lstTelecamere.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lstTelecamere.LargeImageList = this.imageList1;
            this.lstTelecamere.Location = new System.Drawing.Point(3, 37);
            this.lstTelecamere.Name = "lstTelecamere";
            this.lstTelecamere.Size = new System.Drawing.Size(424, 625);
            this.lstTelecamere.TabIndex = 0;
            this.lstTelecamere.UseCompatibleStateImageBehavior = false;
            this.lstTelecamere.SelectedIndexChanged += new System.EventHandler(this.lstTelecamere_SelectedIndexChanged);
            // 
            // Centrale
            // 
            this.Centrale.Text = "_Centrale";
            this.Centrale.Width = 300;
            // 
            // Firmware
            // 
            this.Firmware.Text = "_Versione firmware";
            this.Firmware.Width = 150;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ONVIF.jpg");
            this.imageList1.Images.SetKeyName(1, "ONVIF_PTZ.jpg");
            this.imageList1.Images.SetKeyName(2, "VideoSensore82x82.jpg");
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRicevi,
            this.tsInvia,
            this.toolStripSeparator2,
            this.tsBrowse,
            this.tsLoadVideo,
            this.toolStripSeparator3,
            this.tsNewCamera,
            this.tsDelCamera,
            this.toolStripSeparator1,
            this.toolStripProgressBar1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(847, 25);
            this.toolStrip2.TabIndex = 49;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsRicevi
            // 
            this.tsRicevi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;            
            this.tsRicevi.Image = ((System.Drawing.Image)(resources.GetObject("tsRicevi.Image")));
            this.tsRicevi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRicevi.Name = "tsRicevi";
            this.tsRicevi.Size = new System.Drawing.Size(23, 22);
            this.tsRicevi.Text = "_Ricevi";
            this.tsRicevi.Visible = false;
            this.tsRicevi.Click += new System.EventHandler(this.tsRicevi_Click);
            // 
            // tsInvia
            // 
            this.tsInvia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;            
            this.tsInvia.Image = ((System.Drawing.Image)(resources.GetObject("tsInvia.Image")));
            this.tsInvia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvia.Name = "tsInvia";
            this.tsInvia.Size = new System.Drawing.Size(23, 22);
            this.tsInvia.Text = "_Invia";
            this.tsInvia.Visible = false;
            this.tsInvia.Click += new System.EventHandler(this.tsInvia_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsBrowse
            // 
            this.tsBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;            
            this.tsBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsBrowse.Image")));
            this.tsBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBrowse.Name = "tsBrowse";
            this.tsBrowse.Size = new System.Drawing.Size(23, 22);
            this.tsBrowse.Tag = "Browse";
            this.tsBrowse.Text = "_Esplora la rete";
            this.tsBrowse.ToolTipText = "_Esplora la rete";            
            this.tsBrowse.Visible = false;
            this.tsBrowse.Click += new System.EventHandler(this.tsBrowse_Click);
            // 
            // tsLoadVideo
            // 
            this.tsLoadVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;            
            this.tsLoadVideo.Image = ((System.Drawing.Image)(resources.GetObject("tsLoadVideo.Image")));
            this.tsLoadVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLoadVideo.Name = "tsLoadVideo";
            this.tsLoadVideo.Size = new System.Drawing.Size(23, 22);
            this.tsLoadVideo.Tag = "LoadVideo";
            this.tsLoadVideo.Text = "_Carica Sensori video configurati";
            this.tsLoadVideo.Visible = false;
            this.tsLoadVideo.Click += new System.EventHandler(this.tsLoadVideo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsNewCamera
            // 
            this.tsNewCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;            
            this.tsNewCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsNewCamera.Image")));
            this.tsNewCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNewCamera.Name = "tsNewCamera";
            this.tsNewCamera.Size = new System.Drawing.Size(23, 22);
            this.tsNewCamera.Text = "_Nuova Telecamera";
            this.tsNewCamera.ToolTipText = "_Nuova Telecamera";
            this.tsNewCamera.Click += new System.EventHandler(this.tsNewCamera_Click);
            // 
            // tsDelCamera
            // 
            this.tsDelCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;            
            this.tsDelCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsDelCamera.Image")));
            this.tsDelCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelCamera.Name = "tsDelCamera";
            this.tsDelCamera.Size = new System.Drawing.Size(23, 22);
            this.tsDelCamera.Text = "_Elimina Telecamera";
            this.tsDelCamera.Click += new System.EventHandler(this.tsDelCamera_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // grbTelecamera
            // 
            this.grbTelecamera.Controls.Add(this.nudPtz_d);
            this.grbTelecamera.Controls.Add(this.lblPtz_d);
            this.grbTelecamera.Controls.Add(this.btnLeggiStreamUri);
            this.grbTelecamera.Controls.Add(this.lbPreset);
            this.grbTelecamera.Controls.Add(this.lblPreset);
            this.grbTelecamera.Controls.Add(this.btnAddPreset);
            this.grbTelecamera.Controls.Add(this.btnLeggiPreset);
            this.grbTelecamera.Controls.Add(this.chkPTZ);
            this.grbTelecamera.Controls.Add(this.btnAddProfili);
            this.grbTelecamera.Controls.Add(this.btnRefreshImmagine);
            this.grbTelecamera.Controls.Add(this.label1);
            this.grbTelecamera.Controls.Add(this.txtDescrizione);
            this.grbTelecamera.Controls.Add(this.txtPTZ);
            this.grbTelecamera.Controls.Add(this.txtID);
            this.grbTelecamera.Controls.Add(this.nudPost);
            this.grbTelecamera.Controls.Add(this.lblPost);
            this.grbTelecamera.Controls.Add(this.nudPre);
            this.grbTelecamera.Controls.Add(this.lblPre);
            this.grbTelecamera.Controls.Add(this.nudFreq);
            this.grbTelecamera.Controls.Add(this.lblFreq);
            this.grbTelecamera.Controls.Add(this.lblDescrizione);
            this.grbTelecamera.Controls.Add(this.pbSnapshot);
            this.grbTelecamera.Controls.Add(this.btnLeggiUri);
            this.grbTelecamera.Controls.Add(this.chkSSL);
            this.grbTelecamera.Controls.Add(this.btnLeggiProfili);
            this.grbTelecamera.Controls.Add(this.cmbProfili);
            this.grbTelecamera.Controls.Add(this.nudPorta);
            this.grbTelecamera.Controls.Add(this.txtStreamURI);
            this.grbTelecamera.Controls.Add(this.txtSnapshotURI);
            this.grbTelecamera.Controls.Add(this.txtNomePassword);
            this.grbTelecamera.Controls.Add(this.txtNomeUtente);
            this.grbTelecamera.Controls.Add(this.txtIP);
            this.grbTelecamera.Controls.Add(this.lblStreamURI);
            this.grbTelecamera.Controls.Add(this.lblSnapshotURI);
            this.grbTelecamera.Controls.Add(this.lblProfilo);
            this.grbTelecamera.Controls.Add(this.lblPassword);
            this.grbTelecamera.Controls.Add(this.lblUsername);
            this.grbTelecamera.Controls.Add(this.lblPorta);
            this.grbTelecamera.Controls.Add(this.lblIndirizzoIP);
            this.grbTelecamera.Location = new System.Drawing.Point(433, 39);
            this.grbTelecamera.Name = "grbTelecamera";
            this.grbTelecamera.Size = new System.Drawing.Size(411, 653);
            this.grbTelecamera.TabIndex = 1;
            this.grbTelecamera.TabStop = false;
            this.grbTelecamera.Text = "_Telecamera";
            this.grbTelecamera.Visible = false;
            // 
            // nudPtz_d
            // 
            this.nudPtz_d.Enabled = false;
            this.nudPtz_d.Location = new System.Drawing.Point(137, 466);
            this.nudPtz_d.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudPtz_d.Name = "nudPtz_d";
            this.nudPtz_d.Size = new System.Drawing.Size(192, 20);
            this.nudPtz_d.TabIndex = 20;
            // 
            // lblPtz_d
            // 
            this.lblPtz_d.Enabled = false;
            this.lblPtz_d.Location = new System.Drawing.Point(6, 468);
            this.lblPtz_d.Name = "lblPtz_d";
            this.lblPtz_d.Size = new System.Drawing.Size(159, 16);
            this.lblPtz_d.TabIndex = 80;
            this.lblPtz_d.Text = "_Ritardo preset";
            // 
            // btnLeggiStreamUri
            // 
            this.btnLeggiStreamUri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiStreamUri.BackgroundImage")));
            this.btnLeggiStreamUri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiStreamUri.Location = new System.Drawing.Point(336, 330);
            this.btnLeggiStreamUri.Name = "btnLeggiStreamUri";
            this.btnLeggiStreamUri.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiStreamUri.TabIndex = 16;
            this.btnLeggiStreamUri.UseVisualStyleBackColor = true;
            this.btnLeggiStreamUri.Click += new System.EventHandler(this.btnLeggiStreamUri_Click);
            // 
            // lbPreset
            // 
            this.lbPreset.FormattingEnabled = true;
            this.lbPreset.Location = new System.Drawing.Point(138, 212);
            this.lbPreset.Name = "lbPreset";
            this.lbPreset.Size = new System.Drawing.Size(192, 56);
            this.lbPreset.TabIndex = 10;
            // 
            // lblPreset
            // 
            this.lblPreset.Enabled = false;
            this.lblPreset.Location = new System.Drawing.Point(6, 212);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Size = new System.Drawing.Size(134, 36);
            this.lblPreset.TabIndex = 78;
            this.lblPreset.Text = "_Preset disponibili per il profilo selezionato";
            // 
            // btnAddPreset
            // 
            this.btnAddPreset.Enabled = false;
            this.btnAddPreset.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPreset.Image")));
            this.btnAddPreset.Location = new System.Drawing.Point(375, 212);
            this.btnAddPreset.Name = "btnAddPreset";
            this.btnAddPreset.Size = new System.Drawing.Size(36, 36);
            this.btnAddPreset.TabIndex = 12;
            this.btnAddPreset.UseVisualStyleBackColor = true;
            this.btnAddPreset.Click += new System.EventHandler(this.btnAddPreset_Click);
            // 
            // btnLeggiPreset
            // 
            this.btnLeggiPreset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiPreset.BackgroundImage")));
            this.btnLeggiPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiPreset.Enabled = false;
            this.btnLeggiPreset.Location = new System.Drawing.Point(336, 212);
            this.btnLeggiPreset.Name = "btnLeggiPreset";
            this.btnLeggiPreset.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiPreset.TabIndex = 11;
            this.btnLeggiPreset.UseVisualStyleBackColor = true;
            this.btnLeggiPreset.Click += new System.EventHandler(this.btnLeggiPreset_Click);
            // 
            // chkPTZ
            // 
            this.chkPTZ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPTZ.Location = new System.Drawing.Point(137, 191);
            this.chkPTZ.Name = "chkPTZ";
            this.chkPTZ.Size = new System.Drawing.Size(192, 17);
            this.chkPTZ.TabIndex = 9;
            this.chkPTZ.Text = "_Pan-Tilt-Zoom";
            this.chkPTZ.UseVisualStyleBackColor = true;
            this.chkPTZ.CheckedChanged += new System.EventHandler(this.chkPTZ_CheckedChanged);
            // 
            // btnAddProfili
            // 
            this.btnAddProfili.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProfili.Image")));
            this.btnAddProfili.Location = new System.Drawing.Point(375, 167);
            this.btnAddProfili.Name = "btnAddProfili";
            this.btnAddProfili.Size = new System.Drawing.Size(36, 36);
            this.btnAddProfili.TabIndex = 8;
            this.btnAddProfili.UseVisualStyleBackColor = true;
            this.btnAddProfili.Click += new System.EventHandler(this.btnAddProfili_Click);
            // 
            // btnRefreshImmagine
            // 
            this.btnRefreshImmagine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshImmagine.BackgroundImage")));
            this.btnRefreshImmagine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefreshImmagine.Location = new System.Drawing.Point(336, 491);
            this.btnRefreshImmagine.Name = "btnRefreshImmagine";
            this.btnRefreshImmagine.Size = new System.Drawing.Size(36, 36);
            this.btnRefreshImmagine.TabIndex = 21;
            this.btnRefreshImmagine.UseVisualStyleBackColor = true;
            this.btnRefreshImmagine.Click += new System.EventHandler(this.btnRefreshImmagine_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 498);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 64;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(137, 16);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(192, 20);
            this.txtDescrizione.TabIndex = 0;
            this.txtDescrizione.TextChanged += new System.EventHandler(this.txtDescrizione_TextChanged);
            // 
            // txtPTZ
            // 
            this.txtPTZ.Location = new System.Drawing.Point(290, 16);
            this.txtPTZ.Name = "txtPTZ";
            this.txtPTZ.Size = new System.Drawing.Size(39, 20);
            this.txtPTZ.TabIndex = 63;
            this.txtPTZ.Visible = false;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(137, 16);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(39, 20);
            this.txtID.TabIndex = 51;
            this.txtID.Visible = false;
            // 
            // nudPost
            // 
            this.nudPost.Location = new System.Drawing.Point(137, 440);
            this.nudPost.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPost.Name = "nudPost";
            this.nudPost.Size = new System.Drawing.Size(192, 20);
            this.nudPost.TabIndex = 19;
            // 
            // lblPost
            // 
            this.lblPost.Location = new System.Drawing.Point(6, 442);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(159, 16);
            this.lblPost.TabIndex = 62;
            this.lblPost.Text = "_Num. frame post evento";
            // 
            // nudPre
            // 
            this.nudPre.Location = new System.Drawing.Point(137, 414);
            this.nudPre.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPre.Name = "nudPre";
            this.nudPre.Size = new System.Drawing.Size(192, 20);
            this.nudPre.TabIndex = 18;
            // 
            // lblPre
            // 
            this.lblPre.Location = new System.Drawing.Point(6, 416);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(159, 16);
            this.lblPre.TabIndex = 60;
            this.lblPre.Text = "_Num. frame pre evento";
            // 
            // nudFreq
            // 
            this.nudFreq.Location = new System.Drawing.Point(137, 388);
            this.nudFreq.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFreq.Name = "nudFreq";
            this.nudFreq.Size = new System.Drawing.Size(192, 20);
            this.nudFreq.TabIndex = 17;
            this.nudFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblFreq
            // 
            this.lblFreq.Location = new System.Drawing.Point(6, 390);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(159, 16);
            this.lblFreq.TabIndex = 58;
            this.lblFreq.Text = "_Freq. campionam. (sec.)";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Location = new System.Drawing.Point(6, 18);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(134, 16);
            this.lblDescrizione.TabIndex = 57;
            this.lblDescrizione.Text = "_Descrizione";
            // 
            // pbSnapshot
            // 
            this.pbSnapshot.BackColor = System.Drawing.Color.White;
            this.pbSnapshot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSnapshot.Image = ((System.Drawing.Image)(resources.GetObject("pbSnapshot.Image")));
            this.pbSnapshot.Location = new System.Drawing.Point(137, 491);
            this.pbSnapshot.Name = "pbSnapshot";
            this.pbSnapshot.Size = new System.Drawing.Size(192, 153);
            this.pbSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSnapshot.TabIndex = 56;
            this.pbSnapshot.TabStop = false;
            this.pbSnapshot.Click += new System.EventHandler(this.pbSnapshot_Click);
            // 
            // btnLeggiUri
            // 
            this.btnLeggiUri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiUri.BackgroundImage")));
            this.btnLeggiUri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiUri.Location = new System.Drawing.Point(336, 271);
            this.btnLeggiUri.Name = "btnLeggiUri";
            this.btnLeggiUri.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiUri.TabIndex = 14;
            this.btnLeggiUri.UseVisualStyleBackColor = true;
            this.btnLeggiUri.Click += new System.EventHandler(this.btnLeggiUri_Click);
            // 
            // chkSSL
            // 
            this.chkSSL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSSL.Location = new System.Drawing.Point(269, 48);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(60, 17);
            this.chkSSL.TabIndex = 2;
            this.chkSSL.Text = "https";
            this.chkSSL.UseVisualStyleBackColor = true;
            this.chkSSL.CheckedChanged += new System.EventHandler(this.chkSSL_CheckedChanged);
            // 
            // btnLeggiProfili
            // 
            this.btnLeggiProfili.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeggiProfili.BackgroundImage")));
            this.btnLeggiProfili.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeggiProfili.Location = new System.Drawing.Point(336, 167);
            this.btnLeggiProfili.Name = "btnLeggiProfili";
            this.btnLeggiProfili.Size = new System.Drawing.Size(36, 36);
            this.btnLeggiProfili.TabIndex = 7;
            this.btnLeggiProfili.UseVisualStyleBackColor = true;
            this.btnLeggiProfili.Click += new System.EventHandler(this.btnLeggiProfili_Click);
            // 
            // cmbProfili
            // 
            this.cmbProfili.AutoSize = true;
            this.cmbProfili.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbProfili.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProfili.Location = new System.Drawing.Point(137, 166);
            this.cmbProfili.Name = "cmbProfili";
            this.cmbProfili.Size = new System.Drawing.Size(192, 21);
            this.cmbProfili.TabIndex = 6;
            this.cmbProfili.ValueChanged += new System.EventHandler(this.cmbProfili_ValueChanged);
            // 
            // nudPorta
            // 
            this.nudPorta.Location = new System.Drawing.Point(137, 76);
            this.nudPorta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(192, 20);
            this.nudPorta.TabIndex = 3;
            // 
            // txtStreamURI
            // 
            this.txtStreamURI.Location = new System.Drawing.Point(137, 330);
            this.txtStreamURI.Multiline = true;
            this.txtStreamURI.Name = "txtStreamURI";
            this.txtStreamURI.Size = new System.Drawing.Size(192, 53);
            this.txtStreamURI.TabIndex = 15;
            // 
            // txtSnapshotURI
            // 
            this.txtSnapshotURI.Location = new System.Drawing.Point(137, 272);
            this.txtSnapshotURI.Multiline = true;
            this.txtSnapshotURI.Name = "txtSnapshotURI";
            this.txtSnapshotURI.Size = new System.Drawing.Size(192, 53);
            this.txtSnapshotURI.TabIndex = 13;
            // 
            // txtNomePassword
            // 
            this.txtNomePassword.Location = new System.Drawing.Point(137, 136);
            this.txtNomePassword.Name = "txtNomePassword";
            this.txtNomePassword.Size = new System.Drawing.Size(192, 20);
            this.txtNomePassword.TabIndex = 5;
            // 
            // txtNomeUtente
            // 
            this.txtNomeUtente.Location = new System.Drawing.Point(137, 106);
            this.txtNomeUtente.Name = "txtNomeUtente";
            this.txtNomeUtente.Size = new System.Drawing.Size(192, 20);
            this.txtNomeUtente.TabIndex = 4;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(137, 46);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(126, 20);
            this.txtIP.TabIndex = 1;
            this.txtIP.TextChanged += new System.EventHandler(this.txtIP_TextChanged);
            // 
            // lblStreamURI
            // 
            this.lblStreamURI.Location = new System.Drawing.Point(6, 332);
            this.lblStreamURI.Name = "lblStreamURI";
            this.lblStreamURI.Size = new System.Drawing.Size(134, 16);
            this.lblStreamURI.TabIndex = 6;
            this.lblStreamURI.Text = "_Stream uri";
            // 
            // lblSnapshotURI
            // 
            this.lblSnapshotURI.Location = new System.Drawing.Point(6, 270);
            this.lblSnapshotURI.Name = "lblSnapshotURI";
            this.lblSnapshotURI.Size = new System.Drawing.Size(134, 16);
            this.lblSnapshotURI.TabIndex = 5;
            this.lblSnapshotURI.Text = "_Snapshot uri";
            // 
            // lblProfilo
            // 
            this.lblProfilo.Location = new System.Drawing.Point(6, 171);
            this.lblProfilo.Name = "lblProfilo";
            this.lblProfilo.Size = new System.Drawing.Size(134, 16);
            this.lblProfilo.TabIndex = 4;
            this.lblProfilo.Text = "_Profilo multimediale";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(6, 142);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(134, 16);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "_Password";
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(6, 110);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(134, 16);
            this.lblUsername.TabIndex = 2;
            this.lblUsername.Text = "_Nome Utente";
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(6, 80);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(134, 16);
            this.lblPorta.TabIndex = 1;
            this.lblPorta.Text = "_Porta";
            // 
            // lblIndirizzoIP
            // 
            this.lblIndirizzoIP.Location = new System.Drawing.Point(6, 48);
            this.lblIndirizzoIP.Name = "lblIndirizzoIP";
            this.lblIndirizzoIP.Size = new System.Drawing.Size(134, 16);
            this.lblIndirizzoIP.TabIndex = 0;
            this.lblIndirizzoIP.Text = "_Indirizzo IP";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.chkSecurity);
            this.panel1.Controls.Add(this.grbTelecamera);
            this.panel1.Controls.Add(this.grbSensoreVideo);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.lstTelecamere);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(847, 696);
            this.panel1.TabIndex = 63;
            // 
            // chkSecurity
            // 
            this.chkSecurity.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSecurity.Checked = true;
            this.chkSecurity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSecurity.Location = new System.Drawing.Point(3, 670);
            this.chkSecurity.Name = "chkSecurity";
            this.chkSecurity.Size = new System.Drawing.Size(424, 17);
            this.chkSecurity.TabIndex = 10;
            this.chkSecurity.Text = "_Includi Security Header ai messaggi";
            this.chkSecurity.UseVisualStyleBackColor = true;
            this.chkSecurity.CheckedChanged += new System.EventHandler(this.chkSecurity_CheckedChanged);
            // 
            // grbSensoreVideo
            // 
            this.grbSensoreVideo.Controls.Add(this.chkBiancoNero);
            this.grbSensoreVideo.Controls.Add(this.cmbCompressione);
            this.grbSensoreVideo.Controls.Add(this.cmbRisoluzione);
            this.grbSensoreVideo.Controls.Add(this.lblCompressione);
            this.grbSensoreVideo.Controls.Add(this.lblRisoluzione);
            this.grbSensoreVideo.Controls.Add(this.label2);
            this.grbSensoreVideo.Controls.Add(this.txtDescrizione2);
            this.grbSensoreVideo.Controls.Add(this.txtID2);
            this.grbSensoreVideo.Controls.Add(this.lblDescrizione2);
            this.grbSensoreVideo.Controls.Add(this.pbSnapshot2);
            this.grbSensoreVideo.Controls.Add(this.txtIP2);
            this.grbSensoreVideo.Location = new System.Drawing.Point(433, 39);
            this.grbSensoreVideo.Name = "grbSensoreVideo";
            this.grbSensoreVideo.Size = new System.Drawing.Size(364, 555);
            this.grbSensoreVideo.TabIndex = 50;
            this.grbSensoreVideo.TabStop = false;
            this.grbSensoreVideo.Text = "_Sensore video";
            this.grbSensoreVideo.Visible = false;
            // 
            // chkBiancoNero
            // 
            this.chkBiancoNero.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBiancoNero.Location = new System.Drawing.Point(6, 106);
            this.chkBiancoNero.Name = "chkBiancoNero";
            this.chkBiancoNero.Size = new System.Drawing.Size(146, 17);
            this.chkBiancoNero.TabIndex = 69;
            this.chkBiancoNero.Text = "_Bianco e nero";
            this.chkBiancoNero.UseVisualStyleBackColor = true;
            // 
            // cmbCompressione
            // 
            this.cmbCompressione.AutoSize = true;
            this.cmbCompressione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCompressione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCompressione.Location = new System.Drawing.Point(137, 74);
            this.cmbCompressione.Name = "cmbCompressione";
            this.cmbCompressione.Size = new System.Drawing.Size(192, 21);
            this.cmbCompressione.TabIndex = 68;
            // 
            // cmbRisoluzione
            // 
            this.cmbRisoluzione.AutoSize = true;
            this.cmbRisoluzione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbRisoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRisoluzione.Location = new System.Drawing.Point(137, 46);
            this.cmbRisoluzione.Name = "cmbRisoluzione";
            this.cmbRisoluzione.Size = new System.Drawing.Size(192, 21);
            this.cmbRisoluzione.TabIndex = 67;
            // 
            // lblCompressione
            // 
            this.lblCompressione.Location = new System.Drawing.Point(6, 78);
            this.lblCompressione.Name = "lblCompressione";
            this.lblCompressione.Size = new System.Drawing.Size(134, 16);
            this.lblCompressione.TabIndex = 66;
            this.lblCompressione.Text = "_Compressione";
            // 
            // lblRisoluzione
            // 
            this.lblRisoluzione.Location = new System.Drawing.Point(6, 48);
            this.lblRisoluzione.Name = "lblRisoluzione";
            this.lblRisoluzione.Size = new System.Drawing.Size(134, 16);
            this.lblRisoluzione.TabIndex = 65;
            this.lblRisoluzione.Text = "_Risoluzione";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 16);
            this.label2.TabIndex = 64;
            // 
            // txtDescrizione2
            // 
            this.txtDescrizione2.Location = new System.Drawing.Point(137, 16);
            this.txtDescrizione2.Name = "txtDescrizione2";
            this.txtDescrizione2.Size = new System.Drawing.Size(192, 20);
            this.txtDescrizione2.TabIndex = 0;
            this.txtDescrizione2.TextChanged += new System.EventHandler(this.txtDescrizione2_TextChanged);
            // 
            // txtID2
            // 
            this.txtID2.Location = new System.Drawing.Point(137, 16);
            this.txtID2.Name = "txtID2";
            this.txtID2.Size = new System.Drawing.Size(39, 20);
            this.txtID2.TabIndex = 51;
            this.txtID2.Visible = false;
            // 
            // lblDescrizione2
            // 
            this.lblDescrizione2.Location = new System.Drawing.Point(6, 18);
            this.lblDescrizione2.Name = "lblDescrizione2";
            this.lblDescrizione2.Size = new System.Drawing.Size(134, 16);
            this.lblDescrizione2.TabIndex = 57;
            this.lblDescrizione2.Text = "_Descrizione";
            // 
            // pbSnapshot2
            // 
            this.pbSnapshot2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSnapshot2.Location = new System.Drawing.Point(137, 388);
            this.pbSnapshot2.Name = "pbSnapshot2";
            this.pbSnapshot2.Size = new System.Drawing.Size(192, 153);
            this.pbSnapshot2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSnapshot2.TabIndex = 56;
            this.pbSnapshot2.TabStop = false;
            this.pbSnapshot2.Visible = false;
            // 
            // txtIP2
            // 
            this.txtIP2.Location = new System.Drawing.Point(137, 140);
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.Size = new System.Drawing.Size(192, 20);
            this.txtIP2.TabIndex = 1;
            this.txtIP2.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "NoImg_Onviif.bmp");
            // 
            // ucConfOnvif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucConfOnvif";
            this.Size = new System.Drawing.Size(847, 696);
            this.Load += new System.EventHandler(this.ucConfOnvif_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grbTelecamera.ResumeLayout(false);
            this.grbTelecamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPtz_d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbSensoreVideo.ResumeLayout(false);
            this.grbSensoreVideo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompressione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRisoluzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
