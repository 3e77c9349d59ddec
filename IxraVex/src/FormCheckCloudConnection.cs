/*
 * Runs two checks when the form loads. First it tests whether the cloud API answers; only if it
 * does, it tries to open a direct channel to the panel with the given client ID and token. A
 * channel that opens is closed straight away, because only the outcome is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// Cloud connection test, the cloud counterpart of FormCheckConnection: on Load it checks that the
    /// cloud API answers (MyCloud.test), then opens a direct channel to the panel (DirectOpen) and closes
    /// it again; each result shows green (string 20009/107) or red (20009/108).
    /// Par0, Par1 and the panel type are passed as to FormCheckConnection and not used.
    /// </summary>
    public class FormCheckCloudConnection : Form
    {
        /// <summary>
        /// The panel ID, client ID and token are used only by the DirectOpen and DirectClose calls
        /// in Load.
        /// </summary>
        private string _IDCentrale;
        private string _ClientID;
        private string _Token;
        private globaldef.globaldatatype _DatiGlobali;
        private Label lblTestServer;
        private Label lblTestCentrale;
        private Label lblRESTestServer;
        private Label lblRESTestCentrale;
        private Button btnChiudi;

        public FormCheckCloudConnection(string IDCentrale, string ClientID, string Token, string Par0, string Par1, int TipoCentrale, globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _IDCentrale = IDCentrale;
            _ClientID = ClientID;
            _Token = Token;
            _DatiGlobali = DatiGlobali;
        }

        /// <summary>
        /// Both tests run synchronously before the form is first shown, so it appears only after
        /// they finish.
        /// </summary>
        private void FormCheckCloudConnection_Load(object sender, EventArgs e)
        {
            this.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 100, true);
            btnChiudi.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 103, true);
            string api = new Personal.personalSettings().centrale5_Url_Api_Cloud;
            MyCloud cloud = new MyCloud();
            // A result of 0 means reachable; any other code counts as failure.
            bool server = cloud.test(api) == 0;
            Esito(lblRESTestServer, server);
            // Stays false when the server test fails, so the panel row shows red without being
            // tried.
            bool centrale = false;
            if (server)
            {
                string handle = "";
                // Any exception from DirectOpen is swallowed and reported as a red result.
                try
                {
                    centrale = cloud.DirectOpen(api, _ClientID, _Token, _IDCentrale, ref handle) == 0;
                }
                catch
                {
                }
                // Closes only after a successful open, using the handle that DirectOpen filled in.
                if (centrale) cloud.DirectClose(api, _ClientID, _Token, handle);
            }
            Esito(lblRESTestCentrale, centrale);
        }

        /// <summary>
        /// Used for both rows; each call overwrites both the colour and the text of the label.
        /// </summary>
        private void Esito(Label l, bool ok)
        {
            l.ForeColor = ok ? Color.Green : Color.Red;
            l.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, ok ? 107 : 108, true);
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The title set here is replaced in Load, where btnChiudi also gets its text; Esc triggers
        /// btnChiudi through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTestServer = new System.Windows.Forms.Label();
            this.lblTestCentrale = new System.Windows.Forms.Label();
            this.lblRESTestServer = new System.Windows.Forms.Label();
            this.lblRESTestCentrale = new System.Windows.Forms.Label();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTestServer
            // 
            this.lblTestServer.Location = new System.Drawing.Point(12, 15);
            this.lblTestServer.Name = "lblTestServer";
            this.lblTestServer.Size = new System.Drawing.Size(120, 20);
            this.lblTestServer.Text = "Cloud";
            // 
            // lblRESTestServer
            // 
            this.lblRESTestServer.Location = new System.Drawing.Point(140, 15);
            this.lblRESTestServer.Name = "lblRESTestServer";
            this.lblRESTestServer.Size = new System.Drawing.Size(200, 20);
            // 
            // lblTestCentrale
            // 
            this.lblTestCentrale.Location = new System.Drawing.Point(12, 43);
            this.lblTestCentrale.Name = "lblTestCentrale";
            this.lblTestCentrale.Size = new System.Drawing.Size(120, 20);
            this.lblTestCentrale.Text = "Centrale";
            // 
            // lblRESTestCentrale
            // 
            this.lblRESTestCentrale.Location = new System.Drawing.Point(140, 43);
            this.lblRESTestCentrale.Name = "lblRESTestCentrale";
            this.lblRESTestCentrale.Size = new System.Drawing.Size(200, 20);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new System.Drawing.Point(265, 75);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // FormCheckCloudConnection
            // 
            this.CancelButton = this.btnChiudi;
            this.ClientSize = new System.Drawing.Size(352, 110);
            this.Controls.Add(this.lblTestServer);
            this.Controls.Add(this.lblRESTestServer);
            this.Controls.Add(this.lblTestCentrale);
            this.Controls.Add(this.lblRESTestCentrale);
            this.Controls.Add(this.btnChiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckCloudConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cloud";
            this.Load += new System.EventHandler(this.FormCheckCloudConnection_Load);
            this.ResumeLayout(false);
        }
    }
}
