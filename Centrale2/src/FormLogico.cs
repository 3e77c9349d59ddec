/*
 * Lets the user pick a logical address from 1 to 240 and marks whether the pick is already taken.
 * The constructor stores the caller's data, the list of taken addresses and the current address.
 * Load sets the localized captions, fills the combo and preselects the current address. Each
 * committed user choice is checked against the taken list, and the outcome is stored as a code in
 * pictureBox1.Tag. Ok copies the choice into LogicAdd only when that code marks the address free,
 * so after closing, LogicAdd holds either the new address or the one passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
 

namespace Centrale2
{
	public class FormLogico : System.Windows.Forms.Form
	{

        /// <summary>
        /// Source of the StringheGlobali table from which CercaStringa takes the localized captions
        /// and the message.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;        
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cmbLogico;
        private System.Windows.Forms.Label lblLogic;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblMsg;

        public string addressFis = "";
        public bool DefinePhyAddress = true;
        /// <summary>
        /// Stays 255 only until the constructor copies in the caller's current address.
        /// </summary>
        public byte LogicAdd = byte.MaxValue;
        public byte nCent = byte.MaxValue;
        public byte LoopNum = byte.MaxValue;
        
        public bool isNew = true;
        public bool setLogicAdd = false;
        /// <summary>
        /// The constructor replaces this empty list with the caller's list object itself, not a
        /// copy.
        /// </summary>
        private List<byte> _occupati = new List<byte>(); 

        /// <summary>
        /// True when the last committed choice is in _occupati, even when it equals LogicAdd;
        /// btOk_Click then leaves LogicAdd as it is.
        /// </summary>
        public bool occupato = false;
        private IContainer components = null;

		public FormLogico(ref general.Tag_RAM_Globale SP_RAMGlobale, ref globaldef.globaldatatype DatiGlobali, 
            ref globaldef.globaldatatype.DatiAnagrafici Cliente, byte _nCent, byte _LoopNum, byte _LogicAdd,
            List<byte> occupati)
		{
			//
			// Richiesto da Windows Form Designer
			//
			InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = SP_RAMGlobale;            
            _Cliente = Cliente;
            nCent = _nCent;
            LoopNum = _LoopNum;
            LogicAdd = _LogicAdd;

            _occupati = occupati;
		}


        /// <summary>
        /// Binds the combo to a one-table DataSet with an Int32 ID and zero-padded text. The
        /// current LogicAdd is added first, then 1 through 240. So a current value in that range is
        /// listed twice: LogicAdd 5 gives rows 005, 001, 002 … 240. A value outside the range
        /// appears only at the top, such as the initial 255 shown as "255".
        /// </summary>
        public void riempiComboLogici(ref ComboBox cmb)
        {
            System.Data.DataSet ds = new DataSet();
            ds.Tables.Add();
            DataColumn dgent = new DataColumn("ID", System.Type.GetType("System.Int32"));
            DataColumn dgdesc = new DataColumn("Logico", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(dgent);
            ds.Tables[0].Columns.Add(dgdesc);

            DataRow r = ds.Tables[0].NewRow();
            r[0] = LogicAdd;
            r[1] = LogicAdd.ToString("000");
            ds.Tables[0].Rows.Add(r);

            for (byte i = 1; i < 241; i++)
            {
                object[] row = new object[2];
                row[0] = i;
                row[1] = i.ToString("000");
                ds.Tables[0].Rows.Add(row);
            }

            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Logico";
            cmb.ValueMember = "ID";
        }

        /// <summary>
        /// Fires only on a user choice, not on the SelectedValue set in Load. The code is 1 for a
        /// taken address other than LogicAdd, 0 for LogicAdd itself, and 2 for a free address. With
        /// _occupati {3, 7} and LogicAdd 3, choosing 7 gives 1, choosing 3 gives 0, and choosing 10
        /// gives 2.
        /// </summary>
        private void cmbLogico_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int i = 0;

            
            occupato = false;
            foreach (byte j in _occupati)
            {
                if (j == Convert.ToByte(cmbLogico.SelectedValue))
                {
                    occupato = true;
                    break;
                }
            }
            
            if (occupato)
            {
                if (Convert.ToByte(cmbLogico.SelectedValue) != LogicAdd)
                {
                    i = 1;
                }
                else i = 0;
            }
            else i = 2;
            


            // Code 0 clears the icon, so reselecting the current address shows no mark.
            switch (i)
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
            lblMsg.Text = "";

            // Only code 2 gets a text; the label stays empty for codes 0 and 1.
            if (pictureBox1.Tag.ToString() == "1")
            {
                lblMsg.Text = "";
            }
            else if (pictureBox1.Tag.ToString() == "2")
            {
                lblMsg.Text = myLib.StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 109, true);                
            }
                        
        }

        private void FormLogico_Load(object sender, EventArgs e)
        {
            btOk.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 726, true); 
            lblLogic.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 107, true);    
            btnCancel.Text = myLib.StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 112, true);

            riempiComboLogici(ref cmbLogico);
            cmbLogico.SelectedValue = LogicAdd;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Before any user choice the Tag is null and converts to an empty string. In that case Ok
        /// just closes and LogicAdd keeps the value passed in, as it does after Cancel.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (!occupato)
            {
                if (Convert.ToString(pictureBox1.Tag) == "2")
                {
                    LogicAdd = Convert.ToByte(cmbLogico.SelectedValue);
                }
            }
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The image list was created inside components, so disposing components releases it
            // too.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogico));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.cmbLogico = new System.Windows.Forms.ComboBox();
            this.lblLogic = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(194, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "_Annulla";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(275, 122);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 27);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // cmbLogico
            // 
            this.cmbLogico.FormattingEnabled = true;
            this.cmbLogico.Location = new System.Drawing.Point(109, 47);
            this.cmbLogico.Name = "cmbLogico";
            this.cmbLogico.Size = new System.Drawing.Size(212, 21);
            this.cmbLogico.TabIndex = 8;
            this.cmbLogico.SelectionChangeCommitted += new System.EventHandler(this.cmbLogico_SelectionChangeCommitted);
            // 
            // lblLogic
            // 
            this.lblLogic.AutoSize = true;
            this.lblLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogic.Location = new System.Drawing.Point(16, 50);
            this.lblLogic.Name = "lblLogic";
            this.lblLogic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLogic.Size = new System.Drawing.Size(83, 13);
            this.lblLogic.TabIndex = 7;
            this.lblLogic.Text = "Indirizzo Logico:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1287068633_001_06.gif");
            this.imageList1.Images.SetKeyName(1, "1287070467_001_30.png");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(327, 47);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(19, 75);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(328, 44);
            this.lblMsg.TabIndex = 10;
            // 
            // FormLogico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(362, 161);
            this.ControlBox = false;
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmbLogico);
            this.Controls.Add(this.lblLogic);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormLogico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormLogico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
