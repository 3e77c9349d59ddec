/*
 * Shows a live camera view. A Camera_Ctrl_1 control fills the form, and the constructor copies the
 * connection, login, profile, stream and preset data into it. The form caption is set to the
 * description.
 */
using System;
using System.Windows.Forms;
using TalmenexOnvifCTRL_2010;

namespace Centrale7
{
    public partial class frmTestCamera : Form
    {
        public frmTestCamera(string IPAddress, int Porta, bool isHTTPS, string UserName, string Password, int IDProfilo, string Descrizione, string TokenProfilo, string StreamURI, string sPTZ, string NomeProfilo, string[] ListaPreset)
        {
            Camera_Ctrl_1 _Camera_Ctrl = new Camera_Ctrl_1();
            InitializeComponent();
            this.Text = Descrizione;
            _Camera_Ctrl.Dock = DockStyle.Fill;
            // The control is docked and added before its properties are set. MyRefreshLight runs
            // last, after every property has been assigned.
            this.Controls.Add(_Camera_Ctrl);
            _Camera_Ctrl.IPAddress = IPAddress;
            _Camera_Ctrl.Porta = Porta;
            _Camera_Ctrl.IsHttps = isHTTPS;
             _Camera_Ctrl.UserName = UserName;
            _Camera_Ctrl.Password = Password;
            _Camera_Ctrl.Caching = 400;          // 400
            _Camera_Ctrl.ProfileToken = TokenProfilo;
            _Camera_Ctrl.ProfileName = NomeProfilo;
            // PTZ handling is on only when sPTZ is exactly "1". Any other string, including null,
            // leaves it off.
            _Camera_Ctrl.GestiscePTZ = (sPTZ == "1" ? true : false);
            _Camera_Ctrl.StreamingURI = StreamURI;
            _Camera_Ctrl.ListaPreset = ListaPreset;
            _Camera_Ctrl.MyRefreshLight();
        }

        private void frmTestCamera_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Escape)) { Close(); }
        }
    }
}
