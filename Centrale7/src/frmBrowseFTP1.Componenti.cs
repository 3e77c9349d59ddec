// The members of frmBrowseFTP1 that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using Centrale7;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DbManager;
using globaldef;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using myLib;
using static Centrale7.general;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Windows.Forms;
using Talmenex.Display;

namespace Centrale7
{
    partial class frmBrowseFTP1
    {
        /// <summary>
        /// The connection object is created by the field initializer, before the constructor body
        /// runs, so it exists even while no address has been set.
        /// </summary>
        private FTPClient.FTPConnection client = new FTPClient.FTPConnection();
        /// <summary>
        /// Starts false, and the constructor never changes it.
        /// </summary>
        private bool bIsConnected = false;
        private string IPAddress = "";
        private string FTPUserName = "root";
        private string FTPPassword = "<FTP_PASSWORD>"; 

        /// <summary>
        /// sPathDirAttach1 is this same folder with a trailing slash, so a remote file path can be
        /// formed by appending a file name to it directly.
        /// </summary>
        string sPathDirAttach = "/mnt/card/attach";
        string sPathDirAttach1 = "/mnt/card/attach/";

        String _AttRip = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// AttRip "0" routes every attachment to EMailA, and any other value routes it to EMailR.
        /// SelIndex is the entry that btnAdd and a double-click write to.
        /// </summary>
        public frmBrowseFTP1(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, 
            globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlobali)
        {
            // Every argument is stored before InitializeComponent wires the event handlers, so
            // those handlers find these fields already set when they first run.
            _dett = dett;
            // ram and DatiGlobali arrive by ref, but the fields keep only the values they hold at
            // this moment; assigning new values to the caller's variables afterwards does not
            // reach the form.
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // The FTP address and password come from the panel's TCP/IP link settings (as the page's card check).
            _DatiSeriale = DatiGlobali.CommSettings[(int)MyEnumIFace.INTERFACE_TCP];
            // InitializeComponent has to run first, because ImpostaLingua reads the grid band's
            // columns and the buttons, which exist only after it.
            InitializeComponent();
            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            // Every caption comes from CercaStringa with a group number and an index within it:
            // 9434 for the form, label and grid headers, and 9433 for the buttons.
            this.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 100, true);
            lblIndirizzo.Text = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 101, true);
            // TipoRiga and FileDir get empty headers rather than looked-up text, so only the four
            // text columns show a caption.
            ugBrowse.DisplayLayout.Bands[0].Columns["TipoRiga"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["FileDir"].Header.Caption = "";
            ugBrowse.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 102, true);                        
            ugBrowse.DisplayLayout.Bands[0].Columns["Dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 103, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Tipo"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 104, true);
            ugBrowse.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali, 105, true);
            // The button texts reuse indexes 104 to 106, but from group 9433, so they are distinct
            // from the column captions that use those indexes in group 9434.
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the Dispose() path, not from a finalizer, and only if
            // it was ever assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
