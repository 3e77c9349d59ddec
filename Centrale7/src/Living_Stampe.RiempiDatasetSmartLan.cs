/*
 * Builds the rows of a report dataset from the SmartLan settings held in _Tag_Ram, and handles the
 * Esc key and disposal for the print form. RiempiDatasetSmartLan writes one header row of network,
 * mail server and DynDNS settings. It then writes one row per selected entry of the EMailA list,
 * followed by the EMailR list. For each entry, DeterminaGruppoEvento maps the event ID to a group
 * using the handler chosen by the first three characters of _Cliente.Firmware. CodificaAddress
 * then turns the entry's Address mask into a recipient list.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale7
{
	public partial class Living_Stampe : System.Windows.Forms.Form
	{
		/// <summary>
		/// Requires _Cliente.Firmware to hold at least three characters, since Substring(0, 3)
		/// throws otherwise. Versions that share a handler fall through to one return. Any prefix
		/// not listed, such as "7.0", is handled as 6.0.
		/// </summary>
		private int DeterminaGruppoEvento(int IDEvento)
		{
		    // Firmware 1.0, 2.0 e 2.1
		    switch (_Cliente.Firmware.Substring(0, 3))
		    {
		        case "1.0":
		        case "2.0":
		        case "2.1":
		            return DeterminaGruppoEvento_1_2(IDEvento);

		        case "3.0":
		            return DeterminaGruppoEvento_3(IDEvento);

		        case "4.0":
		        case "5.0":
		            return DeterminaGruppoEvento_4(IDEvento);

		        case "5.1":
		            return DeterminaGruppoEvento_51(IDEvento);

		        case "6.0":
		            return DeterminaGruppoEvento_60(IDEvento);

		        default:
		            return DeterminaGruppoEvento_60(IDEvento);
		    }
		}
		/// <summary>
		/// Address acts as a selection mask over the address book. IsBitSet32 is checked with it
		/// for each book index, and the e-mail of each matching, non-blank entry is appended
		/// followed by "; ". The unchecked cast keeps the raw bits of a negative Address instead of
		/// throwing.
		/// </summary>
		private string CodificaAddress(int Address)
		{    
			string sTemp = "";
			
			for (short i = 0; i < _Tag_Ram.SmartLan.AddressBook.Length; i++)
			{
			    if (myLib.general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(i)))
			    {
					// The blank test uses the trimmed e-mail, but the untrimmed text is what gets
					// appended.
					if (_Tag_Ram.SmartLan.AddressBook[i].EMail.Trim() != "")
			       		sTemp = sTemp + _Tag_Ram.SmartLan.AddressBook[i].EMail + "; ";
			    }
			}
			
			// Drops the trailing "; " separator, so entries "a@x" and "b@y" give "a@x; b@y; ", cut
			// to "a@x; b@y". With no match the string stays empty and is returned as is.
			if (sTemp.Length > 2)
				sTemp = sTemp.Substring(0, sTemp.Length-2);
			
			return sTemp;
		}
		/// <summary>
		/// Table 0 of ds must already have the 19 columns in the order used by the Rows.Add calls,
		/// since the values are placed by position. The table is emptied first, so each call
		/// rebuilds it from scratch.
		/// </summary>
		private void RiempiDatasetSmartLan(ref DataSet ds)
		{
			int iGruppo = 0;
		    string sTutto = "";
			string sPorta = "";
			string sMask = "";
			string sGateway = "";
			string sDNS = "";
			string sTipoMsgOggetto = "";
			string sIP_ServerPosta = "";
			string sPortaSMTP = "";
			string sEmailSender = "";
			string sDomainName = "";
			string sUserName = "";
			string sPwdDomain = "";
			string sAggiorn = "";
			string sGruppoEvento = "";
			string sEvento = "";
			string sFisso = "";
			string sDestinatari = "";
			string sMessaggio = "";
			string sAllegato = "";
			short iLenMin = 0; // Rev.1.03.  23/01/2017
			short iLenMax = 0; // Rev.1.03.  23/01/2017

			ds.Tables[0].Rows.Clear();

		    sTutto = _Tag_Ram.SmartLan.IP;
		    sPorta = _Tag_Ram.SmartLan.Port.ToString();
		    sMask = _Tag_Ram.SmartLan.Netmask;
		    sGateway = _Tag_Ram.SmartLan.Gateway;
		    sDNS = _Tag_Ram.SmartLan.DNS;
			sTipoMsgOggetto = _Tag_Ram.SmartLan.ObjectEmailMessage;
		    sIP_ServerPosta = _Tag_Ram.SmartLan.MailServerAddress;
		    sPortaSMTP = _Tag_Ram.SmartLan.MailServerPort;
		    sEmailSender = _Tag_Ram.SmartLan.MailSender;
		    sDomainName = _Tag_Ram.SmartLan.DynDNSDomainName;
		    sUserName = _Tag_Ram.SmartLan.DynDNSUsername;
		    // Shows only as many asterisks as the password has characters, so an 8-character
		    // password becomes "********" and its text never reaches the dataset. In the loops
		    // below sPwdDomain already has that length, so padding again leaves it unchanged.
		    sPwdDomain = sPwdDomain.PadLeft(_Tag_Ram.SmartLan.DynDNSPassword.Length, '*');
		    sAggiorn = _Tag_Ram.SmartLan.DynDNSRefresh + " " + myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 142, true);
		    sGruppoEvento = "";
		    sEvento = "";
		    sFisso = "";
		    sDestinatari = "";
		    sMessaggio = "";
		    sAllegato = "";
		    // The header row carries the settings with all six event columns empty.
		    ds.Tables[0].Rows.Add(new object[] {sTutto, sPorta,sMask, sGateway, sDNS, sTipoMsgOggetto, sIP_ServerPosta, sPortaSMTP, sEmailSender, sDomainName, sUserName, sPwdDomain, sAggiorn, sGruppoEvento, sEvento, sFisso, sDestinatari, sMessaggio, sAllegato });

			for (int i = 0; i < _Tag_Ram.SmartLan.EMailA.Length; i++)
			{
				// Unselected entries produce no row.
				if (_Tag_Ram.SmartLan.EMailA[i].Sel)
				{
		            sTutto = _Tag_Ram.SmartLan.IP;
		            sPorta = _Tag_Ram.SmartLan.Port.ToString();
		            sMask = _Tag_Ram.SmartLan.Netmask;
		            sGateway = _Tag_Ram.SmartLan.Gateway;
		            sDNS = _Tag_Ram.SmartLan.DNS;
					sTipoMsgOggetto = _Tag_Ram.SmartLan.ObjectEmailMessage;
		            sIP_ServerPosta = _Tag_Ram.SmartLan.MailServerAddress;
		            sPortaSMTP = _Tag_Ram.SmartLan.MailServerPort;
		            sEmailSender = _Tag_Ram.SmartLan.MailSender;
		            sDomainName = _Tag_Ram.SmartLan.DynDNSDomainName;
		            sUserName = _Tag_Ram.SmartLan.DynDNSUsername;
		            sPwdDomain = sPwdDomain.PadLeft(_Tag_Ram.SmartLan.DynDNSPassword.Length, '*');
		            sAggiorn = _Tag_Ram.SmartLan.DynDNSRefresh + " " + myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 142, true);
					iGruppo = DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID);

					// Rev. 1.04  16/03/2017 aggiunto FW 5.1, 6.0...
		            if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0")
		            {
						// For firmware 1.0 to 5.0, the group just past IDX_SUPERTASTO gets the
						// fixed text at index 0 of table 9469. Every other group is looked up in
						// table 9150 at index 100 plus the group number; DeterminaGruppoEvento is
						// called again with the same ID, so that number equals iGruppo.
						if (iGruppo == general.IDX_SUPERTASTO + 1)
							sGruppoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
						else
				        	sGruppoEvento = myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID), true);
					}
		            else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
		            {
						// For 5.1 the special group is the one just past IDX_TEST_PERIODICI, and
						// ordinary groups come from table 9830.
						if (iGruppo == general.IDX_TEST_PERIODICI + 1)
							sGruppoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
						else
				        	sGruppoEvento = myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 100 + DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID), true);
					}
					else
		            {
						// Firmware 6.0 and any unlisted version use table 9864 for ordinary
						// groups.
						if (iGruppo == general.IDX_TEST_PERIODICI + 1)
							sGruppoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
						else
				        	sGruppoEvento = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID), true);
					}

					// DeterminaLUBound1 fills iLenMax and iLenMin through ref for the group. The
					// ID is then shifted down by iLenMax + 1, so ID 25 with iLenMax 20 looks up
					// description index 4.
					DeterminaLUBound1(iGruppo, ref iLenMax, ref iLenMin);
					sEvento = CodificaDescrizioneEventi(iGruppo, _Tag_Ram.SmartLan.EMailA[i].ID - iLenMax - 1);
		            // Index 112 here and 113 in the EMailR loop is the only lookup that differs
		            // between the two lists, so this column tells their rows apart.
		            sFisso = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 112, true);
		            sDestinatari = CodificaAddress(_Tag_Ram.SmartLan.EMailA[i].Address);
		            sMessaggio = _Tag_Ram.SmartLan.EMailA[i].Body;
		            sAllegato = _Tag_Ram.SmartLan.EMailA[i].Attachment;

		            // A selected entry whose event, recipients, message and attachment are all
		            // blank is skipped. The group column is written as two digits, a dash and the
		            // group text, so group 7 gives "07-" followed by its text.
		            if ((sEvento.Trim() != "" || sDestinatari.Trim() != "" || sMessaggio.Trim() != "") || (sAllegato.Trim() != ""))
		                ds.Tables[0].Rows.Add(new object[] {sTutto, sPorta, sMask, sGateway, sDNS, sTipoMsgOggetto, sIP_ServerPosta, sPortaSMTP, sEmailSender, sDomainName, sUserName, sPwdDomain, sAggiorn, iGruppo.ToString("00") + "-" + sGruppoEvento, sEvento, sFisso, sDestinatari, sMessaggio, sAllegato });
				}
			}

			// Unlike the EMailA list, this list has no separate 5.1 branch, so the last branch picks
			// table 9830 for 5.1 and table 9864 for 6.0 and any unknown version.
			for (int i = 0; i < _Tag_Ram.SmartLan.EMailR.Length; i++)
			{
				if (_Tag_Ram.SmartLan.EMailR[i].Sel)
				{
		            sTutto = _Tag_Ram.SmartLan.IP;
		            sPorta = _Tag_Ram.SmartLan.Port.ToString();
		            sMask = _Tag_Ram.SmartLan.Netmask;
		            sGateway = _Tag_Ram.SmartLan.Gateway;
		            sDNS = _Tag_Ram.SmartLan.DNS;
					sTipoMsgOggetto = _Tag_Ram.SmartLan.ObjectEmailMessage;
		            sIP_ServerPosta = _Tag_Ram.SmartLan.MailServerAddress;
		            sPortaSMTP = _Tag_Ram.SmartLan.MailServerPort;
		            sEmailSender = _Tag_Ram.SmartLan.MailSender;
		            sDomainName = _Tag_Ram.SmartLan.DynDNSDomainName;
		            sUserName = _Tag_Ram.SmartLan.DynDNSUsername;
		            sPwdDomain = sPwdDomain.PadLeft(_Tag_Ram.SmartLan.DynDNSPassword.Length, '*');
		            sAggiorn = _Tag_Ram.SmartLan.DynDNSRefresh + " " + myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 142, true);
					iGruppo = DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID);

					// Rev. 1.03  23/01/2017
		            if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0")
		            {
						if (iGruppo == general.IDX_SUPERTASTO + 1)
							sGruppoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
						else
				        sGruppoEvento = myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID), true);
					}
					else
		            {
						if (iGruppo == general.IDX_TEST_PERIODICI + 1)
							sGruppoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
						else
			            	sGruppoEvento = myLib.StringheFunct.CercaStringa(_Cliente.Firmware.Substring(0, 3) == "5.1" ? 9830 : 9864, _DatiGlobali.StringheGlobali, 100 + DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID), true);
					}

					DeterminaLUBound1(iGruppo, ref iLenMax, ref iLenMin);
					sEvento = CodificaDescrizioneEventi(iGruppo, _Tag_Ram.SmartLan.EMailR[i].ID - iLenMax - 1);
		            sFisso = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 113, true);
		            sDestinatari = CodificaAddress(_Tag_Ram.SmartLan.EMailR[i].Address);
		            sMessaggio = _Tag_Ram.SmartLan.EMailR[i].Body;
		            sAllegato = _Tag_Ram.SmartLan.EMailR[i].Attachment;

		            if ((sEvento.Trim() != "" || sDestinatari.Trim() != "" || sMessaggio.Trim() != "") || (sAllegato.Trim() != ""))
		                ds.Tables[0].Rows.Add(new object[] {sTutto, sPorta, sMask, sGateway, sDNS, sTipoMsgOggetto, sIP_ServerPosta, sPortaSMTP, sEmailSender, sDomainName, sUserName, sPwdDomain, sAggiorn, iGruppo.ToString("00") + "-" + sGruppoEvento, sEvento, sFisso, sDestinatari, sMessaggio, sAllegato });
				}
			}
		}
		/// <summary>
		/// Keys.Escape hashes to its value 27, the Escape character code, so the form closes when
		/// Esc is typed.
		/// </summary>
		private void FrmStampe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		// Fast Function: Esc exits
			if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode() )
				this.Close();
		}
		// Dispose method: Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
		    // Only a disposing call releases the designer components, while base.Dispose runs in
		    // both cases.
		    if(disposing && components != null)
		    {
		        components.Dispose();
		    }
		    base.Dispose(disposing);
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Stampe));
			this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.SuspendLayout();
			// 
			// CRViewer
			// 
			this.CRViewer.ActiveViewIndex = -1;
			this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CRViewer.DisplayGroupTree = false;
			this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CRViewer.Location = new System.Drawing.Point(0, 0);
			this.CRViewer.Name = "CRViewer";
			this.CRViewer.SelectionFormula = "";
			this.CRViewer.ShowRefreshButton = false;
			this.CRViewer.Size = new System.Drawing.Size(674, 525);
			this.CRViewer.TabIndex = 1;
			this.CRViewer.ViewTimeSelectionFormula = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
			this.pictureBox1.DrawBorderShadow = true;
			this.pictureBox1.Image = resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(285, 226);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(104, 72);
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.Visible = false;
			// 
			// Living_Stampe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(674, 525);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.CRViewer);
			this.Name = "Living_Stampe";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "_Stampe";
			this.Load += new System.EventHandler(this.Living_Stampe_Load);
			this.ResumeLayout(false);
		}
	}
}
