using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using System.Resources;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using TALMENEX.Multislider;
using Talmenex.Linear;

namespace Centrale7
{
	public partial class Living_Monitoring_Brirolix
	{
		private void AggiungiIMG_SIRENA(string Tipo, byte i)
		{
			PictureBox p, img;
			string NomeStr = "";
			System.Windows.Forms.Control[] sTmp;
			p = (System.Windows.Forms.PictureBox)GrpSirene.Controls.Find("pbSI" + (i+1).ToString(), false)[0];//punto di partenza
			img = new System.Windows.Forms.PictureBox();
			switch(Tipo)
			{
				case "ALL_SCO":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V1", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V1.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V1";
						img.Width = this.pd1_S1_V1.Width;
						img.Height = this.pd1_S1_V1.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 100, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_SIR":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V2", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V2.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V2";
						img.Width = this.pd1_S1_V2.Width;
						img.Height = this.pd1_S1_V2.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165 + 23;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 101, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_LAM":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V3", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V3.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V3";
						img.Width = this.pd1_S1_V3.Width;
						img.Height = this.pd1_S1_V3.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165+46;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 102, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_LES":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V4", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V4.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V4";
						img.Width = this.pd1_S1_V4.Width;
						img.Height = this.pd1_S1_V4.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165 + 69;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 103, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_LEP":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V5", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V5.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V5";
						img.Width = this.pd1_S1_V5.Width;
						img.Height = this.pd1_S1_V5.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165 +92;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 104, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_TAM":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V6", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V6.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V6";
						img.Width = this.pd1_S1_V6.Width;
						img.Height = this.pd1_S1_V6.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165 + 115;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 105, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_FOA":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V7", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V7.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V7";
						img.Width = this.pd1_S1_V7.Width;
						img.Height = this.pd1_S1_V7.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165 + 138;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 106, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_CUT":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V8", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V8.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V8";
						img.Width = this.pd1_S1_V8.Width;
						img.Height = this.pd1_S1_V8.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165 + 161;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 107, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "ALL_TER":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V9", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S1_V9.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S1_V9";
						img.Width = this.pd1_S1_V9.Width;
						img.Height = this.pd1_S1_V9.Height;
						img.Top = p.Top;
						img.Left = p.Left + 165 + 184;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 108, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "GUA_SPK":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S2_V1", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S2_V1.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S2_V1";
						img.Width = this.pd1_S2_V1.Width;
						img.Height = this.pd1_S2_V1.Height;
						img.Top = p.Top + 24;
						img.Left = p.Left + 165;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 109, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "GUA_BAT":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S2_V2", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S2_V2.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S2_V2";
						img.Width = this.pd1_S2_V2.Width;
						img.Height = this.pd1_S2_V2.Height;
						img.Top = p.Top + 24;
						img.Left = p.Left + 165 + 23;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 110, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "GUA_RBA":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S2_V3", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S2_V3.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S2_V3";
						img.Width = this.pd1_S2_V3.Width;
						img.Height = this.pd1_S2_V3.Height;
						img.Top = p.Top + 24;
						img.Left = p.Left + 165 + 46;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 111, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "STA_INL":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V1", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S3_V1.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S3_V1";
						img.Width = this.pd1_S3_V1.Width;
						img.Height = this.pd1_S3_V1.Height;
						img.Top = p.Top + 48;
						img.Left = p.Left + 165;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 112, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "STA_UFA":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V2", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S3_V2.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S3_V2";
						img.Width = this.pd1_S3_V2.Width;
						img.Height = this.pd1_S3_V2.Height;
						img.Top = p.Top + 48;
						img.Left = p.Left + 165+23;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 113, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "STA_URE":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V3", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S3_V3.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S3_V3";
						img.Width = this.pd1_S3_V3.Width;
						img.Height = this.pd1_S3_V3.Height;
						img.Top = p.Top + 48;
						img.Left = p.Left + 165+46;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 114, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
				case "STA_PRG":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V4", false);
					if(sTmp.Length == 0)
					{
						img.Image = this.pd1_S3_V4.Image;
						img.Name = "_pd" + (i+1).ToString() + "_S3_V4";
						img.Width = this.pd1_S3_V4.Width;
						img.Height = this.pd1_S3_V4.Height;
						img.Top = p.Top + 48;
						img.Left = p.Left + 165+69;
						img.Tag = i;
						NomeStr = myLib.StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 115, true);
						toolTip1.SetToolTip(img, NomeStr);
						GrpSirene.Controls.Add(img);
					}
					break;
			}
		}
		private void TogliIMG_SIRENA(string Tipo, byte i)
		{
			Control[] sTmp = null;
			PictureBox p;
			switch(Tipo)
			{
				case "ALL_SCO":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V1", false);
					break;
				case "ALL_SIR":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V2", false);
					break;
				case "ALL_LAM":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V3", false);
					break;
				case "ALL_LES":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V4", false);
					break;
				case "ALL_LEP":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V5", false);
					break;
				case "ALL_TAM":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V6", false);
					break;
				case "ALL_FOA":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V7", false);
					break;
				case "ALL_CUT":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V8", false);
					break;
				case "ALL_TER":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S1_V9", false);
					break;
				case "GUA_SPK":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S2_V1", false);
					break;
				case "GUA_BAT":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S2_V2", false);
					break;
				case "GUA_RBA":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S2_V3", false);
					break;
				case "STA_INL":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V1", false);
					break;
				case "STA_UFA":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V2", false);
					break;
				case "STA_URE":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V3", false);
					break;
				case "STA_PRG":
					sTmp = GrpSirene.Controls.Find("_pd" + (i+1).ToString() + "_S3_V4", false);
					break;
			}
			if(sTmp != null)
			{//rimuovo l'immagine solo se c'è
				if(sTmp.Length > 0)
				{//esiste
					p = (PictureBox)sTmp[0];
					GrpSirene.Controls.RemoveByKey(p.Name);
					p.Dispose();
				}
			}
		}
	}
}
