using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Centrale2
{
    public class FormPhisical : Form
    {
        public string addressFis="";
        public bool DefinePhyAddress = true;
        public byte LogicAdd = 255;
        public byte nCent = 255;
        public byte LoopNum = 255;
        public bool isNew = true;
        public bool setLogicAdd = false;
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        globaldef.globaldatatype _DatiGlobali;
        general.Tag_RAM_Globale _SP_RAMGlobale;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        public FormPhisical(ref general.Tag_RAM_Globale SP_RAMGlobale,ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, byte _nCent, byte _LoopNum, byte _LogicAdd)
        {
            InitializeComponent();
            _DatiGlobali=DatiGlobali;
            _SP_RAMGlobale = SP_RAMGlobale;
            _Cliente = Cliente;
            nCent = _nCent;
            LoopNum = _LoopNum;
            LogicAdd = _LogicAdd;
        }
        
        private void txtFisico_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 'a' || e.KeyChar == 'b' ||
               e.KeyChar == 'c' || e.KeyChar == 'd' || e.KeyChar == 'e' || e.KeyChar == 'f' || e.KeyChar == 'A' || e.KeyChar == 'B' ||
               e.KeyChar == 'C' || e.KeyChar == 'D' || e.KeyChar == 'E' || e.KeyChar == 'F');
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            addressFis = txtFisico.Text;
            if (Convert.ToByte(cmbLogico.SelectedValue) != LogicAdd)
            {
                //se l'indirizzo che ho selezionato è libero
                if (IsFree(Convert.ToByte(cmbLogico.SelectedValue)))
                {
                    AggiornaStruct(LogicAdd, Convert.ToByte(cmbLogico.SelectedValue));
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Status.Enrolled = false;
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[Convert.ToByte(cmbLogico.SelectedValue)].Status.Enrolled = true;
                    general.InitLoopDevicePrg(LoopNum, Convert.ToByte(cmbLogico.SelectedValue), _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type, ref _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[Convert.ToByte(cmbLogico.SelectedValue)], ref _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].EmergencyConfig[Convert.ToByte(cmbLogico.SelectedValue)]);
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].EmergencyConfig[Convert.ToByte(cmbLogico.SelectedValue)] = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].EmergencyConfig[LogicAdd];
                    //aggiorno figli
                    List<int> list = new List<int>();
                    int i = 0;
                    trovaFigli(LogicAdd, LoopNum, nCent, ref list);
                    foreach (int s in list)
                    {
                        i=s;
                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father = Convert.ToByte(cmbLogico.SelectedValue);
                    }
                    LogicAdd = Convert.ToByte(cmbLogico.SelectedValue);
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == (int)globaldef.LoopDevType.hs)
                    {
                        setLogicAdd = true;
                    }
                }
                else
                {
                    byte newLog = Convert.ToByte(cmbLogico.SelectedValue);
                    var emTmp = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].EmergencyConfig[newLog];
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].EmergencyConfig[newLog] = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].EmergencyConfig[LogicAdd];
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].EmergencyConfig[LogicAdd] = emTmp;
                    //  nuovo_logico-->padre
                    AggiornaStruct(newLog, 0);
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[newLog].Status.Enrolled = false;
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[0].Status.Enrolled = true;
                    //aggiorno figli
                    List<int> list = new List<int>();
                    int i = 0;
                    trovaFigli(newLog, LoopNum, nCent, ref list);
                    foreach (int s in list)
                    {
                        i=s;
                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father = 0;
                    }
                    //  vecchio_logico-->nuovo_logico
                    AggiornaStruct(LogicAdd, Convert.ToByte(cmbLogico.SelectedValue));
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Status.Enrolled = false;
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[Convert.ToByte(cmbLogico.SelectedValue)].Status.Enrolled = true;
                    //aggiorno figli
                    trovaFigli(LogicAdd, LoopNum, nCent, ref list);
                    foreach (int s in list)
                    {
                        i=s;
                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father = Convert.ToByte(cmbLogico.SelectedValue);
                    }
                    //  padre-->vecchio_logico
                    AggiornaStruct(0, LogicAdd);
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[0].Status.Enrolled = false;
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Status.Enrolled = true;
                    //aggiorno figli
                    trovaFigli(0, LoopNum, nCent, ref list);
                    foreach (int s in list)
                    {
                        i=s;
                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father = LogicAdd;
                    }

                    LogicAdd = Convert.ToByte(cmbLogico.SelectedValue);
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == (int)globaldef.LoopDevType.hs)
                    {
                        setLogicAdd = true;
                    }
                }
            }
            this.Hide();
        }

        private bool IsFree(byte p)
        {
            if (!_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[p].Status.Enrolled) return true;
            else return false;
        }
        /// <summary>
        /// trova i dispositivi del loop corrente con padre pari al parametro passato
        /// nella lista mette gli ID dei dispositivi solo figli dell indirizzo passato
        /// </summary>
        public void trovaFigli(int Padre, byte Loop, byte centrale, ref List<int> figli)
        {
            figli.Clear();
            for (int i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[i].Status.Enrolled)
                {
                    if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[i].Father == Padre)
                    {
                        figli.Add(i);
                    }
                }
            }
        }

        public void AggiornaStruct(byte LogicAdd, byte logicNew)
        {
            general.T_LoopDevPrg structLoop = new general.T_LoopDevPrg();
            structLoop.AllZones = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].AllZones;
            structLoop.DaySensitivity = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].DaySensitivity;
            structLoop.Descrizione = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Descrizione;
            structLoop.disegnato = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].disegnato;
            structLoop.Endurance = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Endurance;
            structLoop.EW2Sensitivity = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].EW2Sensitivity;
            structLoop.EWSensitivity = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].EWSensitivity;
            structLoop.Father = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Father;
            structLoop.FollowSignal = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].FollowSignal;
            structLoop.Group = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Group;
            structLoop.Group1 = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Group1;
            structLoop.Group2 = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Group2;
            structLoop.Group3 = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Group3;
            structLoop.imgIndex = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].imgIndex;
            structLoop.InputOption = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].InputOption;
            structLoop.LoopTrigger = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].LoopTrigger;
            structLoop.MaskGroup1 = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].MaskGroup1;
            structLoop.MaskGroup2 = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].MaskGroup2;
            structLoop.MaskGroup3 = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].MaskGroup3;
            structLoop.MaskPanel = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].MaskPanel;
            structLoop.MaskZona_A = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].MaskZona_A;
            structLoop.MaskZona_B = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].MaskZona_B;
            structLoop.NightSensitivity = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].NightSensitivity;
            structLoop.OutMaskPanel = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].OutMaskPanel;
            structLoop.OutMaskZona_A = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].OutMaskZona_A;
            structLoop.OutMaskZona_B = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].OutMaskZona_B;
            structLoop.OutputOption = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].OutputOption;
            structLoop.PhyAddress = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].PhyAddress;
            structLoop.PointMask = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].PointMask;
            structLoop.PointMode = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].PointMode;
            structLoop.PointTrigger = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].PointTrigger;
            structLoop.presente = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].presente;
            structLoop.SpecialAction = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].SpecialAction;
            structLoop.Status.Enrolled = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Status.Enrolled;
            structLoop.Status.Typology = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Status.Typology;
            structLoop.sw_base = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].sw_base;
            structLoop.sw_led = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].sw_led;
            structLoop.sw_type = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].sw_type;
            structLoop.tipoMain = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].tipoMain;
            structLoop.Type = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type;
            structLoop.X = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].X;
            structLoop.Y = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Y;
            structLoop.Zona_A = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Zona_A;
            structLoop.Zona_B = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Zona_B;
            structLoop.Zona_C = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Zona_C;
            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[logicNew] = structLoop;
        }

        private void FormPhisical_Load(object sender, EventArgs e)
        {

            txtFisico.Text = addressFis;
            ckbDefinePhyAddress.Checked = DefinePhyAddress;
            //leggo le stringhe
            lblFisico.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 724, true);
            ckbDefinePhyAddress.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 725, true);
            btOk.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 726, true);
            lblLogic.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 107, true);

            btnCancel.Text = myLib.StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 112, true);
            riempiComboLogici(ref cmbLogico);
            cmbLogico.SelectedValue = LogicAdd;
            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == (int)globaldef.LoopDevType.hs)
            {
                if (isNew) cmbLogico.Enabled = false;
            }
            else
            {
                txtFisico.Enabled = false;
                lblFisico.Enabled = false;
                ckbDefinePhyAddress.Enabled = false;
            }
        }

        public void riempiComboLogiciAll(ref ComboBox cmb)
        {
            for (byte i = 1; i < 241; i++)
            {
                if (!_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                {

                }
                else
                {
                }
            }
            cmb.DisplayMember = "Logico";
            cmb.ValueMember = "ID";
        }
        public void riempiComboLogici(ref ComboBox cmb)
        {
            DataSet _DS = new DataSet();
            _DS.Tables.Add();
            DataColumn IDCol = new DataColumn("ID", System.Type.GetType("System.Int32"));
            DataColumn DescrCol = new DataColumn("Logico", System.Type.GetType("System.String"));
            _DS.Tables[0].Columns.Add(IDCol);
            _DS.Tables[0].Columns.Add(DescrCol);
            DataRow dr = _DS.Tables[0].NewRow();
            dr[0] = LogicAdd;
            dr[1] = LogicAdd.ToString("000");
            _DS.Tables[0].Rows.Add(dr);
            for (byte i = 1; i < 241; i++)
            {
                object[] t = new object[2];
                t[0] = i;
                t[1] = i.ToString("000");
                _DS.Tables[0].Rows.Add(t);
            }
            cmb.DataSource = _DS.Tables[0];
            cmb.DisplayMember = "Logico";
            cmb.ValueMember = "ID";
        }
        public void riempiComboFather3IO(ref ComboBox cmb)
        {
            List<byte> Father3IO = new List<byte>();
            List<byte> FatherIn = new List<byte>();
            List<byte> FatherOut = new List<byte>();
            byte i = 0;
            for (i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled && (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].sw_type == (uint)globaldef.product.S310 || _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type == 20))
                {
                    Father3IO.Add(i);
                }
            }
            for (i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                {
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].sw_type == (uint)globaldef.product.S311 && _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father != 255)
                    {
                        FatherIn.Add(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father);
                    }
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].sw_type == (uint)globaldef.product.S312 && _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father != 255)
                    {
                        FatherOut.Add(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Father);
                    }
                }
            }

            DataSet _DS = new DataSet();
            _DS.Tables.Add();
            DataColumn IDCol = new DataColumn("ID", System.Type.GetType("System.Int32"));
            DataColumn DescrCol = new DataColumn("Logico", System.Type.GetType("System.String"));
            _DS.Tables[0].Columns.Add(IDCol);
            _DS.Tables[0].Columns.Add(DescrCol);
            DataRow dr = _DS.Tables[0].NewRow();
            dr[0] = 255;
            dr[1] = LogicAdd.ToString("No 3IO");
            _DS.Tables[0].Rows.Add(dr);

            foreach (byte x in Father3IO)
            {
                bool isNotInTheList1 = true;
                bool isNotInTheList2 = true;
                foreach (byte b in FatherIn)
                {
                    if (x == b)
                    {
                        isNotInTheList1 = false;
                        break;
                    }
                }
                foreach (byte b in FatherOut)
                {
                    if (x == b)
                    {
                        isNotInTheList2 = false;
                        break;
                    }
                }
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].sw_type == (uint)globaldef.product.S311)
                {
                    if (isNotInTheList1 || x == _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Father)
                    {
                        object[] t = new object[2];
                        t[0] = x;
                        t[1] = x.ToString("000");
                        _DS.Tables[0].Rows.Add(t);
                    }
                }
                else if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].sw_type == (uint)globaldef.product.S312)
                {
                    if (isNotInTheList2 || x == _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Father)
                    {
                        object[] t = new object[2];
                        t[0] = x;
                        t[1] = x.ToString("000");
                        _DS.Tables[0].Rows.Add(t);
                    }
                }
            }

            cmb.DataSource = _DS.Tables[0];
            cmb.DisplayMember = "Logico";
            cmb.ValueMember = "ID";
            cmb.SelectedValue = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Father;
        }

        private void ckbDefinePhyAddress_CheckedChanged(object sender, EventArgs e)
        {
            DefinePhyAddress = ckbDefinePhyAddress.Checked;
        }

        private void cmbLogico_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int stato = 0;
            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[Convert.ToByte(cmbLogico.SelectedValue)].Status.Enrolled)
            {
                if (Convert.ToByte(cmbLogico.SelectedValue) != LogicAdd)
                {
                    stato = 1;
                }
                else stato = 0;
            }
            else stato = 2;
            switch (stato)
            {
                case 1:
                    pictureBox1.Image = imageList1.Images[1];
                    pictureBox1.Tag = 1;
                    break;
                case 2:
                    pictureBox1.Image = imageList1.Images[0];
                    pictureBox1.Tag = 2;
                    break;
                default:
                    pictureBox1.Image = null;
                    pictureBox1.Tag = 0;
                    break;
            }
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            if (pictureBox1.Tag != null)
            {
                if (pictureBox1.Tag.ToString() == "1")
                {
                    toolTip1.SetToolTip(pictureBox1, myLib.StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 108, true));
                }
                else if (pictureBox1.Tag.ToString() == "2")
                {
                    toolTip1.SetToolTip(pictureBox1, myLib.StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 109, true));
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void cmbFather_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPhisical));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbFather = new System.Windows.Forms.ComboBox();
            this.lblFather = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbLogico = new System.Windows.Forms.ComboBox();
            this.lblLogic = new System.Windows.Forms.Label();
            this.ckbDefinePhyAddress = new System.Windows.Forms.CheckBox();
            this.txtFisico = new System.Windows.Forms.TextBox();
            this.lblFisico = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbFather);
            this.groupBox1.Controls.Add(this.lblFather);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.cmbLogico);
            this.groupBox1.Controls.Add(this.lblLogic);
            this.groupBox1.Controls.Add(this.ckbDefinePhyAddress);
            this.groupBox1.Controls.Add(this.txtFisico);
            this.groupBox1.Controls.Add(this.lblFisico);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(367, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmbFather
            // 
            this.cmbFather.FormattingEnabled = true;
            this.cmbFather.Location = new System.Drawing.Point(101, 115);
            this.cmbFather.Name = "cmbFather";
            this.cmbFather.Size = new System.Drawing.Size(212, 21);
            this.cmbFather.TabIndex = 8;
            this.cmbFather.Visible = false;
            this.cmbFather.SelectionChangeCommitted += new System.EventHandler(this.cmbFather_SelectionChangeCommitted);
            // 
            // lblFather
            // 
            this.lblFather.AutoSize = true;
            this.lblFather.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFather.Location = new System.Drawing.Point(8, 118);
            this.lblFather.Name = "lblFather";
            this.lblFather.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFather.Size = new System.Drawing.Size(27, 13);
            this.lblFather.TabIndex = 7;
            this.lblFather.Text = "3IO:";
            this.lblFather.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(319, 90);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // cmbLogico
            // 
            this.cmbLogico.FormattingEnabled = true;
            this.cmbLogico.Location = new System.Drawing.Point(101, 90);
            this.cmbLogico.Name = "cmbLogico";
            this.cmbLogico.Size = new System.Drawing.Size(212, 21);
            this.cmbLogico.TabIndex = 5;
            this.cmbLogico.SelectionChangeCommitted += new System.EventHandler(this.cmbLogico_SelectionChangeCommitted);
            // 
            // lblLogic
            // 
            this.lblLogic.AutoSize = true;
            this.lblLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogic.Location = new System.Drawing.Point(8, 93);
            this.lblLogic.Name = "lblLogic";
            this.lblLogic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLogic.Size = new System.Drawing.Size(83, 13);
            this.lblLogic.TabIndex = 4;
            this.lblLogic.Text = "Indirizzo Logico:";
            // 
            // ckbDefinePhyAddress
            // 
            this.ckbDefinePhyAddress.AutoSize = true;
            this.ckbDefinePhyAddress.Location = new System.Drawing.Point(8, 48);
            this.ckbDefinePhyAddress.Name = "ckbDefinePhyAddress";
            this.ckbDefinePhyAddress.Size = new System.Drawing.Size(201, 17);
            this.ckbDefinePhyAddress.TabIndex = 3;
            this.ckbDefinePhyAddress.Text = "Imposta indirizzo fisico all\'inserimento ";
            this.ckbDefinePhyAddress.UseVisualStyleBackColor = true;
            this.ckbDefinePhyAddress.CheckedChanged += new System.EventHandler(this.ckbDefinePhyAddress_CheckedChanged);
            // 
            // txtFisico
            // 
            this.txtFisico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFisico.Location = new System.Drawing.Point(101, 11);
            this.txtFisico.MaxLength = 8;
            this.txtFisico.Name = "txtFisico";
            this.txtFisico.Size = new System.Drawing.Size(212, 22);
            this.txtFisico.TabIndex = 1;
            this.txtFisico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFisico_KeyPress);
            // 
            // lblFisico
            // 
            this.lblFisico.AutoSize = true;
            this.lblFisico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFisico.Location = new System.Drawing.Point(6, 16);
            this.lblFisico.Name = "lblFisico";
            this.lblFisico.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFisico.Size = new System.Drawing.Size(78, 13);
            this.lblFisico.TabIndex = 0;
            this.lblFisico.Text = "Indirizzo Fisico:";
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(296, 151);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 27);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1287068633_001_06.gif");
            this.imageList1.Images.SetKeyName(1, "1287070467_001_30.png");
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(215, 151);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "_Annulla";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormPhisical
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(375, 186);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPhisical";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormPhisical_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btOk;
        public System.Windows.Forms.TextBox txtFisico;
        public System.Windows.Forms.Label lblFisico;
        private System.Windows.Forms.CheckBox ckbDefinePhyAddress;
        private System.Windows.Forms.ComboBox cmbLogico;
        private System.Windows.Forms.Label lblLogic;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.ComboBox cmbFather;
        public System.Windows.Forms.Label lblFather;
    }
}
