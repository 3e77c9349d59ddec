using System;
using System.IO;
using System.Windows.Forms;
using myLib;

namespace IxraVex
{
    /// <summary>
    /// Chooses a layout file (*.udm in path_layout) of one configurator, whose names start with its
    /// prefix ("cen1"): Modo 0 picks an existing layout to load, Modo 1 names a layout to save (a new
    /// name gets the prefix). FileName holds the full path after OK.
    /// </summary>
    public class FormLayout : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private string _Prefisso;
        private int _Modo;
        public string FileName = "";
        private ListBox lstLayout;
        private TextBox txtNome;
        private Button btnOK;
        private Button btnAnnulla;

        public FormLayout(ref globaldef.globaldatatype DatiGlobali, string Prefisso, int Modo)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _Prefisso = Prefisso;
            _Modo = Modo;
            txtNome.ReadOnly = (Modo == 0);
            btnOK.Text = StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
            if (Directory.Exists(_DatiGlobali.path_layout))
                foreach (string f in Directory.GetFiles(_DatiGlobali.path_layout, "*.udm"))
                    if (Path.GetFileName(f).StartsWith(Prefisso, StringComparison.OrdinalIgnoreCase))
                        lstLayout.Items.Add(Path.GetFileNameWithoutExtension(f));
        }

        private void lstLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstLayout.SelectedIndex >= 0) txtNome.Text = lstLayout.SelectedItem.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string nome = txtNome.Text.Trim();
            if (nome == "") return;
            if (_Modo == 1 && !nome.StartsWith(_Prefisso, StringComparison.OrdinalIgnoreCase)) nome = _Prefisso + nome;
            FileName = _DatiGlobali.path_layout + nome + ".udm";
            if (_Modo == 0 && !File.Exists(FileName)) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lstLayout = new System.Windows.Forms.ListBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstLayout
            // 
            this.lstLayout.Location = new System.Drawing.Point(12, 12);
            this.lstLayout.Name = "lstLayout";
            this.lstLayout.Size = new System.Drawing.Size(260, 160);
            this.lstLayout.TabIndex = 0;
            this.lstLayout.SelectedIndexChanged += new System.EventHandler(this.lstLayout_SelectedIndexChanged);
            this.lstLayout.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(12, 180);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(260, 20);
            this.txtNome.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(197, 210);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // FormLayout
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(284, 245);
            this.Controls.Add(this.lstLayout);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Layout";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
