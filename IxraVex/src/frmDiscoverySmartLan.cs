using System;
using System.Windows.Forms;

namespace IxraVex
{
    /// <summary>
    /// The LAN scanner (frmScanSmartLan) as the settings dialog's discovery: the panel chosen in the grid
    /// (Seleziona) gives IPAddress and Port ("" where the reply carried none, "-"). The communication type
    /// chooses the panels searched: "1" (LAN link, the first LAN board) the G replies, "2" (TCP/IP, the
    /// second LAN board) the SI replies, anything else both.
    /// </summary>
    public class frmDiscoverySmartLan : frmScanSmartLan
    {
        public string IPAddress = "";
        public string Port = "";

        public frmDiscoverySmartLan(string TipoComunicazione, globaldef.globaldatatype DatiGlobali)
        {
            searchLanG = TipoComunicazione != "2";
            searchlanSI = TipoComunicazione != "1";
            btnSeleziona.Click += new EventHandler(btnSeleziona_Click);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            if (ugLAN.ActiveRow == null) return;
            IPAddress = Valore("IPAddress");
            Port = Valore("Port");
            DialogResult = DialogResult.OK;
            Close();
        }

        private string Valore(string colonna)
        {
            object v = ugLAN.ActiveRow.Cells[colonna].Value;
            if (v == null || v == DBNull.Value || v.ToString().Trim() == "-") return "";
            return v.ToString().Trim();
        }
    }
}
