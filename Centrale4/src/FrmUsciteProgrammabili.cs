/*
 * Shows a panel with a background image and three transparent labels over it. On load, each label
 * gets a balloon tooltip whose text is looked up in the global string table.
 */
using System;
using System.Windows.Forms;

namespace Centrale4
{
    public partial class FrmUsciteProgrammabili : System.Windows.Forms.Form
    {
		/// <summary>
		/// Global data passed to the constructor; the Load handler reads its string table for the
		/// tooltip texts.
		/// </summary>
		protected globaldef.globaldatatype _DatiGlobali;

        public FrmUsciteProgrammabili(ref globaldef.globaldatatype DatiGlob)
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            _DatiGlobali = DatiGlob;
            InitializeComponent();
        }

		private void FrmUsciteProgrammabili_Load(object sender, EventArgs e)
		{
			Personal.personalSettings Button = new Personal.personalSettings();

			this.lbl_Uscite_SchedaSmartLine.Parent = this.pnlUscite;
			this.lbl_Uscite_R1.Parent = this.pnlUscite;
			this.lbl_Uscite_R2.Parent = this.pnlUscite;

			// All three lookups share the same first argument and differ only in the entry index.
			this.toolTip1.SetToolTip(lbl_Uscite_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			this.toolTip1.SetToolTip(lbl_Uscite_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 122, true));
			this.toolTip1.SetToolTip(lbl_Uscite_R2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 104, true));

		}
	}
}
