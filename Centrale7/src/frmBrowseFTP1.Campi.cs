// The designer part of frmBrowseFTP1: the fields its code uses and a plain InitializeComponent laying them out.
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Centrale7
{
    partial class frmBrowseFTP1
    {

        /// <summary>
        /// Builds the controls in two rows of fixed 120 by 22 cells, adds the six listing columns
        /// to udBrowse before binding the grid, and wires every event handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnRemoveRemoteFile = new System.Windows.Forms.Button();
            this.btnLocalBrowse = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnGO = new System.Windows.Forms.Button();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.ugBrowse = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.udBrowse = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Location = new System.Drawing.Point(8, 8);
            this.btnRefresh.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnRefresh);
            this.btnRemoveRemoteFile.Name = "btnRemoveRemoteFile";
            this.btnRemoveRemoteFile.Location = new System.Drawing.Point(138, 8);
            this.btnRemoveRemoteFile.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnRemoveRemoteFile);
            this.btnLocalBrowse.Name = "btnLocalBrowse";
            this.btnLocalBrowse.Location = new System.Drawing.Point(268, 8);
            this.btnLocalBrowse.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnLocalBrowse);
            this.btnUp.Name = "btnUp";
            this.btnUp.Location = new System.Drawing.Point(398, 8);
            this.btnUp.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnUp);
            this.btnGO.Name = "btnGO";
            this.btnGO.Location = new System.Drawing.Point(528, 8);
            this.btnGO.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnGO);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Location = new System.Drawing.Point(658, 8);
            this.lblIndirizzo.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.lblIndirizzo);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Location = new System.Drawing.Point(8, 36);
            this.txtAddress.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.txtAddress);
            this.ugBrowse.Name = "ugBrowse";
            // The listing's columns and the folder and file icons (blank), as in Centrale5's frmBrowseFTP1.
            this.udBrowse.Band.Columns.Add("TipoRiga", typeof(byte));
            this.udBrowse.Band.Columns.Add("FileDir", typeof(System.Drawing.Bitmap));
            this.udBrowse.Band.Columns.Add("Nome");
            this.udBrowse.Band.Columns.Add("Dimensione");
            this.udBrowse.Band.Columns.Add("Tipo");
            this.udBrowse.Band.Columns.Add("Data");
            this.ugBrowse.DataSource = this.udBrowse;
            this.imageList1.Images.Add("Folder.bmp", new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.Add("File.bmp", new System.Drawing.Bitmap(16, 16));
            this.ugBrowse.Location = new System.Drawing.Point(138, 36);
            this.ugBrowse.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.ugBrowse);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Location = new System.Drawing.Point(268, 36);
            this.btnAddAll.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnAddAll);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Location = new System.Drawing.Point(398, 36);
            this.btnAddPage.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnAddPage);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Location = new System.Drawing.Point(528, 36);
            this.btnAdd.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.btnAdd);
            this.Load += this.frmBrowseFTP1_Load;
            this.ugBrowse.DoubleClickRow += this.ugBrowse_DoubleClickRow;
            this.ugBrowse.KeyPress += this.ugBrowse_KeyPress;
            this.ugBrowse.AfterSelectChange += this.ugBrowse_AfterSelectChange;
            this.txtAddress.TextChanged += this.txtAddress_TextChanged;
            this.txtAddress.KeyPress += this.txtAddress_KeyPress;
            this.FormClosing += this.frmBrowseFTP1_FormClosing;
            this.btnGO.Click += this.btnGO_Click;
            this.btnUp.Click += this.btnUp_Click;
            this.btnLocalBrowse.Click += this.btnLocalBrowse_Click;
            this.btnRemoveRemoteFile.Click += this.btnRemoveRemoteFile_Click;
            this.btnRefresh.Click += this.btnRefresh_Click;
            this.KeyPress += this.frmBrowseFTP1_KeyPress;
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnAddPage.Click += this.btnAddPage_Click;
            this.btnAddAll.Click += this.btnAddAll_Click;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Name = "frmBrowseFTP1";
            this.ResumeLayout(false);
        }
    }
}
