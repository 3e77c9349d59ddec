/*
 * Partial definition of a Windows Forms form built around a Crystal Reports viewer. The
 * constructor stores the caller's global RAM tag, global data, customer record, parameter string
 * and report type in fields, then builds the form's components. The form also holds an empty
 * public dataset, a table of operator strings, event code bytes and two equally sized arrays.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Security.Cryptography; //sha1;
using Talmenex;
using System.ComponentModel;
using static Centrale3.general;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale3
{
	public partial class FrmStampe : System.Windows.Forms.Form
	{
		/// <summary>
		/// Byte type codes run from 0 to 6; EQU_TERMINATOR uses 255, outside that range, so it
		/// cannot collide with any of them.
		/// </summary>
		public const System.Byte EQU_TYPE_OPERATOR										= 0;
		public const System.Byte EQU_TYPE_POINT												=	1;		
		public const System.Byte EQU_TYPE_ZONE												=	2;
		public const System.Byte EQU_TYPE_TIMER												=	3;
		public const System.Byte EQU_TYPE_VALUE												=	4;
		public const System.Byte EQU_TYPE_PANELSIGNAL									=	5;
		public const System.Byte EQU_TYPE_ZONE2												=	6;
		public const System.Byte EQU_TERMINATOR												= 255;	
		
		private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
		
		protected general.Tag_RAM_Globale	_Tag_Ram;
		protected globaldef.globaldatatype	_DatiGlobali;
		protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

		private string _RPT_TYPE;
		string _Par;
		string [] Operatori = {")","(","XOR","+",">","<",">=","<=","!=","=","AND","OR","NOT"};
		byte ID_EVT_DISABLE_SET = 110;
		byte ID_EVT_TEST_SET = 114;
		byte ID_EVT_MISS_SET = 60;
		byte ID_EVT_SHORT_IO = 42;
		byte ID_EVT_OPEN_IO = 44;
		byte ID_EVT_ACTIVATION = 88;

		/// <summary>
		/// Created when the field is initialised, so the dataset is non-null as soon as the form
		/// exists.
		/// </summary>
		public System.Data.DataSet dirty = new DataSet();
		private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;
		/// <summary>
		/// Both arrays have length 238, so any index valid for one is valid for the other.
		/// </summary>
		byte[] type = new byte[238];
		string[] chiavi = new string[238];

		private System.ComponentModel.IContainer components = null;

    public FrmStampe(general.Tag_RAM_Globale RamGlobale,
                        globaldef.globaldatatype DatiGlob,
                        globaldef.globaldatatype.DatiAnagrafici Cliente,
                        string Par,
                        string RptType)
    {
      // These fields are set before InitializeComponent runs, so they already hold the caller's
      // values while the components are built.
      _Tag_Ram = RamGlobale;
      _DatiGlobali = DatiGlob;
      _Cliente = Cliente;
      _RPT_TYPE = RptType;
      _Par = Par;
      InitializeComponent();
    }
	}
}
