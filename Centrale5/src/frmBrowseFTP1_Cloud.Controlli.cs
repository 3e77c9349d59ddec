// Designer part of frmBrowseFTP1_Cloud: the fields its code uses, typed from their uses, and a plain InitializeComponent laying them out.
using System;
using System.Windows.Forms;

namespace Centrale5
{
    partial class frmBrowseFTP1_Cloud
    {

        /// <summary>
        /// Builds the same flow layout as frmBrowseFTP1, with label1 added last; no FormClosing
        /// handler is hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnRemoveRemoteFile = new System.Windows.Forms.Button();
            this.btnLocalBrowse = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnGO = new System.Windows.Forms.Button();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.ugBrowse = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.udBrowse = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            System.Windows.Forms.FlowLayoutPanel pannello = new System.Windows.Forms.FlowLayoutPanel();
            pannello.AutoScroll = true;
            pannello.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefresh.Name = "btnRefresh";
            pannello.Controls.Add(this.btnRefresh);
            this.btnRemoveRemoteFile.Name = "btnRemoveRemoteFile";
            pannello.Controls.Add(this.btnRemoveRemoteFile);
            this.btnLocalBrowse.Name = "btnLocalBrowse";
            pannello.Controls.Add(this.btnLocalBrowse);
            this.btnUp.Name = "btnUp";
            pannello.Controls.Add(this.btnUp);
            this.btnGO.Name = "btnGO";
            pannello.Controls.Add(this.btnGO);
            this.lblIndirizzo.Name = "lblIndirizzo";
            pannello.Controls.Add(this.lblIndirizzo);
            this.txtAddress.Name = "txtAddress";
            pannello.Controls.Add(this.txtAddress);
            this.ugBrowse.Name = "ugBrowse";
            // The listing's columns, as the twin frmBrowseFTP2_Cloud's designer has them, and the folder
            // and file icons BrowseDir puts in FileDir (blank).
            this.udBrowse.Band.Columns.Add("TipoRiga", typeof(byte));
            this.udBrowse.Band.Columns.Add("FileDir", typeof(System.Drawing.Bitmap));
            this.udBrowse.Band.Columns.Add("Nome");
            this.udBrowse.Band.Columns.Add("Dimensione");
            this.udBrowse.Band.Columns.Add("Tipo");
            this.udBrowse.Band.Columns.Add("Data");
            this.ugBrowse.DataSource = this.udBrowse;
            this.imageList1.Images.Add("Folder.bmp", new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.Add("File.bmp", new System.Drawing.Bitmap(16, 16));
            pannello.Controls.Add(this.ugBrowse);
            this.btnAddAll.Name = "btnAddAll";
            pannello.Controls.Add(this.btnAddAll);
            this.btnAddPage.Name = "btnAddPage";
            pannello.Controls.Add(this.btnAddPage);
            this.btnAdd.Name = "btnAdd";
            pannello.Controls.Add(this.btnAdd);
            this.label1.Name = "label1";
            pannello.Controls.Add(this.label1);
            this.Load += this.frmBrowseFTP1_Load;
            this.ugBrowse.DoubleClickRow += this.ugBrowse_DoubleClickRow;
            this.ugBrowse.KeyPress += this.ugBrowse_KeyPress;
            this.ugBrowse.AfterSelectChange += this.ugBrowse_AfterSelectChange;
            this.txtAddress.TextChanged += this.txtAddress_TextChanged;
            this.txtAddress.KeyPress += this.txtAddress_KeyPress;
            this.btnGO.Click += this.btnGO_Click;
            this.btnUp.Click += this.btnUp_Click;
            this.btnLocalBrowse.Click += this.btnLocalBrowse_Click;
            this.btnRemoveRemoteFile.Click += this.btnRemoveRemoteFile_Click;
            this.btnRefresh.Click += this.btnRefresh_Click;
            this.KeyPress += this.frmBrowseFTP1_KeyPress;
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnAddPage.Click += this.btnAddPage_Click;
            this.btnAddAll.Click += this.btnAddAll_Click;
            this.Controls.Add(pannello);
            pannello.BringToFront();
            this.ResumeLayout(false);
        }
    }
}
