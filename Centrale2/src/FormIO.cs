/*
 * Edits the description and type of one expansion I/O line in the shared RAM image. Load fills the
 * type list with four localized strings, then copies the stored description and type into the
 * controls. Picking a type embeds FormOut (entry 0) or FormInput (entries 1 to 3) inside panelIO.
 * Closing writes the controls back and closes any embedded child. nCent and index must be set
 * before the form is shown, because Load reads them.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale2
{
    public class FormIO : Form
    {
        private GroupBox groupBox2;
        private TextBox txtNomeSheda;
        private Panel panelIO;
        private ComboBox cmbTipo;
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both default to 255 and are used as array indexes into ExpansionIO and LinePrg, so the
        /// caller must set them before Show.
        /// </summary>
        public byte nCent = 255;
        public byte index = 255;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIO));
            this.groupBox2 = new GroupBox();
            this.cmbTipo = new ComboBox();
            this.txtNomeSheda = new TextBox();
            this.panelIO = new Panel();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbTipo);
            this.groupBox2.Controls.Add(this.txtNomeSheda);
            this.groupBox2.Location = new System.Drawing.Point(2, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(798, 40);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(213, 13);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(121, 21);
            this.cmbTipo.TabIndex = 1;
            this.cmbTipo.SelectedIndexChanged += new EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // txtNomeSheda
            // 
            this.txtNomeSheda.Location = new System.Drawing.Point(6, 14);
            this.txtNomeSheda.Name = "txtNomeSheda";
            this.txtNomeSheda.Size = new System.Drawing.Size(201, 20);
            this.txtNomeSheda.TabIndex = 0;
            // 
            // panelIO
            // 
            this.panelIO.Location = new System.Drawing.Point(8, 47);
            this.panelIO.Name = "panelIO";
            this.panelIO.Size = new System.Drawing.Size(792, 324);
            this.panelIO.TabIndex = 10;
            // 
            // FormIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(802, 375);
            this.Controls.Add(this.panelIO);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "FormIO";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormIO";
            this.Load += new EventHandler(this.FormIO_Load);
            this.FormClosed += new FormClosedEventHandler(this.FormIO_FormClosed);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        public FormIO(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        private void FormIO_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            // This runs after ImpostaLingua because SelectedIndex can only be set once the items
            // exist; setting it raises SelectedIndexChanged, which embeds the matching child form.
            StructToFormIO(index);
        }

        private void FormIOtoStruct(byte io)
        {
            _SP_RAMGlobale.ExpansionIO[nCent].Descrizione = txtNomeSheda.Text;

            if (cmbTipo.SelectedIndex >= 0)
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].tipology = Convert.ToByte(cmbTipo.SelectedIndex);
        }

        private void StructToFormIO(byte io)
        {
            txtNomeSheda.Text = _SP_RAMGlobale.ExpansionIO[nCent].Descrizione;
            
            // A stored 0xFF leaves the list unselected, so no child form is loaded.
            if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].tipology != 0xFF)
                cmbTipo.SelectedIndex = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].tipology;
        }

        private void ImpostaLingua()
        {
            cmbTipo.Items.Clear();

            // The item position becomes the stored tipology byte, so the four string ids 100 to
            // 103 map to the values 0 to 3.
            for (int i = 0; i < 4; i++)
                cmbTipo.Items.Add(StringheFunct.CercaStringa(4440, _DatiGlobali.StringheGlobali, 100 + i, false));
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipo.SelectedIndex >= 0)
            {
                if (cmbTipo.SelectedIndex == 0)
                {
                    // Clearing first keeps at most one embedded child, which the lookups at close
                    // rely on.
                    panelIO.Controls.Clear();

                    FormOut formOut = new FormOut(ref _SP_RAMGlobale, ref _DatiGlobali, this, _Cliente);
                    formOut.nCent = nCent;
                    formOut.type = "ExpansionIO";
                    formOut.index = index;
                    formOut.FormBorderStyle = FormBorderStyle.None;
                    // A Form can only be added to another control's Controls once TopLevel is
                    // false.
                    formOut.TopLevel = false;
                    panelIO.Controls.Add(formOut);
                    formOut.Show();
                }
                else
                {
                    panelIO.Controls.Clear();

                    FormInput formIn = new FormInput(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    formIn.nCent = nCent;
                    formIn.LogicAdd = index;
                    formIn.LoopNum = 0;
                    formIn.Input = true;
                    formIn.type = "ExpansionIO";
                    formIn.FormBorderStyle = FormBorderStyle.None;
                    formIn.TopLevel = false;
                    formIn.AutoSize = false;
                    panelIO.Controls.Add(formIn);
                    formIn.father = this;
                    formIn.Show();
                }
            }
        }

        private void FormIO_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The fields are saved before the children are closed.
            FormIOtoStruct(index);

            Form f;
            // This searches nested controls recursively for a control whose Name is "FormOut".
            if (this.Controls.Find("FormOut", true).Length > 0)
            {
                f = (Form)this.Controls.Find("FormOut", true)[0];
                f.Close();
            }
            if (this.Controls.Find("FormInput", true).Length > 0)
            {
                f = (Form)this.Controls.Find("FormInput", true)[0];
                f.Close();
            }
            GC.Collect();
        }
    }
}
