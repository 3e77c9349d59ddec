namespace Centrale4
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using Infragistics.Win.Misc;
    using Microsoft.VisualBasic;
    using myLib;
    using System;
    using System.Windows.Forms;

    public partial class FrmStampe : Form
    {
        private void ValorizzaParametri(ref ReportDocument myReport)
        {
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1b5f, _DatiGlobali.StringheGlobali, 0, true) + " / " + StringheFunct.CercaStringa(0x1b5e, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1b61, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1b60, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1b5b, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(0x1bf7, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(0x1bf6, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(0x1bf8, _DatiGlobali.StringheGlobali, 100, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(0x1bb7, _DatiGlobali.StringheGlobali, 100, true), "Centrale4_Centrale");
            byte num = 0;
            while (num <= 4)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (8 + num)).Trim(), StringheFunct.CercaStringa(0x1b5a, _DatiGlobali.StringheGlobali, 0x65, true) + Conversion.Str((int) (num + 1)).Trim(), "Centrale4_Centrale");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 3)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (12 + num)).Trim(), _Tag_Ram.ZoneBase[num].Label, "Centrale4_Centrale");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x10 + num)).Trim(), _Tag_Ram.ZoneEsp1[num].Label, "Centrale4_Centrale");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x18 + num)).Trim(), _Tag_Ram.ZoneEsp2[num].Label, "Centrale4_Centrale");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x21 + num)).Trim(), _Tag_Ram.ZoneEsp3[num].Label, "Centrale4_Centrale");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x29 + num)).Trim(), _Tag_Ram.ZoneEsp4[num].Label, "Centrale4_Centrale");
                num = (byte) (num + 1);
            }
            myReport.SetParameterValue("par32", StringheFunct.CercaStringa(0x1c0e, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Centrale");
            myReport.SetParameterValue("par49", StringheFunct.CercaStringa(0x1bf8, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_Centrale");
            myReport.SetParameterValue("par50", StringheFunct.CercaStringa(0x1bf8, _DatiGlobali.StringheGlobali, 0x66, true), "Centrale4_Centrale");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1b6b, _DatiGlobali.StringheGlobali, 0x66, true), "Centrale4_Alimentatore");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1b6b, _DatiGlobali.StringheGlobali, 0x67, true), "Centrale4_Alimentatore");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1b6b, _DatiGlobali.StringheGlobali, 0x68, true), "Centrale4_Alimentatore");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1b6b, _DatiGlobali.StringheGlobali, 0x69, true), "Centrale4_Alimentatore");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(0x1b6b, _DatiGlobali.StringheGlobali, 0x6a, true), "Centrale4_Alimentatore");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(0x1b6b, _DatiGlobali.StringheGlobali, 0x6b, true), "Centrale4_Alimentatore");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(0x1b6b, _DatiGlobali.StringheGlobali, 0x6c, true), "Centrale4_Alimentatore");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x92, _DatiGlobali.StringheGlobali, 2, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1b6d, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1b70, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1b71, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(0x1b72, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 100, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x66, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x67, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x68, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x69, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x6a, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(0x1b6f, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Festivita");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1b73, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1b74, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1b75, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1b76, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(0x1b77, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(0x1b78, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(0x1b70, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(0x1b71, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(0x1b72, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 100, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x66, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x67, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x68, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x69, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x6a, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par16", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x6b, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par17", StringheFunct.CercaStringa(0x1b6e, _DatiGlobali.StringheGlobali, 0x6c, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par18", StringheFunct.CercaStringa(0x1b79, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par19", StringheFunct.CercaStringa(0x1b7a, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par20", StringheFunct.CercaStringa(0x1b7b, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par21", StringheFunct.CercaStringa(0x1b9a, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par22", StringheFunct.CercaStringa(0x1b99, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(0x1b86, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par24", _Tag_Ram.ZoneBase[0].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par25", _Tag_Ram.ZoneBase[1].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par26", _Tag_Ram.ZoneBase[2].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par27", _Tag_Ram.ZoneBase[3].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par28", _Tag_Ram.ZoneEsp1[0].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par29", _Tag_Ram.ZoneEsp1[1].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par30", _Tag_Ram.ZoneEsp1[2].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par31", _Tag_Ram.ZoneEsp1[3].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par32", _Tag_Ram.ZoneEsp1[4].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par33", _Tag_Ram.ZoneEsp1[5].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par34", _Tag_Ram.ZoneEsp1[6].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par35", _Tag_Ram.ZoneEsp1[7].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par36", _Tag_Ram.ZoneEsp2[0].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par37", _Tag_Ram.ZoneEsp2[1].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par38", _Tag_Ram.ZoneEsp2[2].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par39", _Tag_Ram.ZoneEsp2[3].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par40", _Tag_Ram.ZoneEsp2[4].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par41", _Tag_Ram.ZoneEsp2[5].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par42", _Tag_Ram.ZoneEsp2[6].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par43", _Tag_Ram.ZoneEsp2[7].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par44", StringheFunct.CercaStringa(0x1b80, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par45", StringheFunct.CercaStringa(0x1b81, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Timers");
            myReport.SetParameterValue("Par46", _Tag_Ram.ZoneEsp3[0].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par47", _Tag_Ram.ZoneEsp3[1].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par48", _Tag_Ram.ZoneEsp3[2].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par49", _Tag_Ram.ZoneEsp3[3].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par50", _Tag_Ram.ZoneEsp3[4].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par51", _Tag_Ram.ZoneEsp3[5].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par52", _Tag_Ram.ZoneEsp3[6].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par53", _Tag_Ram.ZoneEsp3[7].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par54", _Tag_Ram.ZoneEsp4[0].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par55", _Tag_Ram.ZoneEsp4[1].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par56", _Tag_Ram.ZoneEsp4[2].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par57", _Tag_Ram.ZoneEsp4[3].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par58", _Tag_Ram.ZoneEsp4[4].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par59", _Tag_Ram.ZoneEsp4[5].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par60", _Tag_Ram.ZoneEsp4[6].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par61", _Tag_Ram.ZoneEsp4[7].Label, "Centrale4_Timers");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1b93, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Equazioni");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1b94, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Equazioni");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1b90, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Equazioni");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1b91, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Equazioni");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1b98, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1b9d, _DatiGlobali.StringheGlobali, 0, true) + "(" + StringheFunct.CercaStringa(0x1b9e, _DatiGlobali.StringheGlobali, 0, true) + ")", "Centrale4_Zone");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1b9f, _DatiGlobali.StringheGlobali, 0, true) + "(" + StringheFunct.CercaStringa(0x1b9e, _DatiGlobali.StringheGlobali, 0, true) + ")", "Centrale4_Zone");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1ba0, _DatiGlobali.StringheGlobali, 0, true) + "(" + StringheFunct.CercaStringa(0x1b9e, _DatiGlobali.StringheGlobali, 0, true) + ")", "Centrale4_Zone");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(0x1ba1, _DatiGlobali.StringheGlobali, 0, true) + "(" + StringheFunct.CercaStringa(0x1b9e, _DatiGlobali.StringheGlobali, 0, true) + ")", "Centrale4_Zone");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(0x1b9c, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 100, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 0x66, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 0x67, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par10", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 0x68, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par11", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 0x69, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par12", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 0x6a, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par13", StringheFunct.CercaStringa(0x1ba6, _DatiGlobali.StringheGlobali, 0x6b, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par14", StringheFunct.CercaStringa(0x1bb9, _DatiGlobali.StringheGlobali, 0x67, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par15", StringheFunct.CercaStringa(0x1ba4, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Zone");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1b59, _DatiGlobali.StringheGlobali, 0x70, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1bc9, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1bc8, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par3", _Tag_Ram.ZoneBase[0].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par4", _Tag_Ram.ZoneBase[1].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par5", _Tag_Ram.ZoneBase[2].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par6", _Tag_Ram.ZoneBase[3].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par7", _Tag_Ram.ZoneEsp1[0].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par8", _Tag_Ram.ZoneEsp1[1].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par9", _Tag_Ram.ZoneEsp1[2].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par10", _Tag_Ram.ZoneEsp1[3].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par11", _Tag_Ram.ZoneEsp1[4].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par12", _Tag_Ram.ZoneEsp1[5].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par13", _Tag_Ram.ZoneEsp1[6].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par14", _Tag_Ram.ZoneEsp1[7].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par15", _Tag_Ram.ZoneEsp2[0].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par16", _Tag_Ram.ZoneEsp2[1].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par17", _Tag_Ram.ZoneEsp2[2].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par18", _Tag_Ram.ZoneEsp2[3].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par19", _Tag_Ram.ZoneEsp2[4].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par20", _Tag_Ram.ZoneEsp2[5].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par21", _Tag_Ram.ZoneEsp2[6].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par22", _Tag_Ram.ZoneEsp2[7].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par60", _Tag_Ram.ZoneEsp3[0].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par61", _Tag_Ram.ZoneEsp3[1].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par62", _Tag_Ram.ZoneEsp3[2].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par63", _Tag_Ram.ZoneEsp3[3].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par64", _Tag_Ram.ZoneEsp3[4].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par65", _Tag_Ram.ZoneEsp3[5].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par66", _Tag_Ram.ZoneEsp3[6].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par67", _Tag_Ram.ZoneEsp3[7].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par68", _Tag_Ram.ZoneEsp4[0].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par69", _Tag_Ram.ZoneEsp4[1].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par70", _Tag_Ram.ZoneEsp4[2].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par71", _Tag_Ram.ZoneEsp4[3].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par72", _Tag_Ram.ZoneEsp4[4].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par73", _Tag_Ram.ZoneEsp4[5].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par74", _Tag_Ram.ZoneEsp4[6].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par75", _Tag_Ram.ZoneEsp4[7].Label, "Centrale4_Uscite");
            myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(0x1b9c, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(0x1baf, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(0x1bb0, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(0x1bb1, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(0x1bb7, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_Uscite");
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x1c + num)).Trim(), StringheFunct.CercaStringa(0x1bb3, _DatiGlobali.StringheGlobali, 100 + num, true), "Centrale4_Uscite");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 2)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x24 + num)).Trim(), StringheFunct.CercaStringa(0x1bba, _DatiGlobali.StringheGlobali, 100 + num, true), "Centrale4_Uscite");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 5)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x27 + num)).Trim(), StringheFunct.CercaStringa(0x1bb9, _DatiGlobali.StringheGlobali, 100 + num, true), "Centrale4_Uscite");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x2d + num)).Trim(), StringheFunct.CercaStringa(0x144d, _DatiGlobali.StringheGlobali, 0, true) + " " + Conversion.Str((int) (num + 1)).Trim(), "Centrale4_Uscite");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 6)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x35 + num)).Trim(), _Tag_Ram.Equazioni[num].Descrizione, "Centrale4_Uscite");
                num = (byte) (num + 1);
            }
            myReport.SetParameterValue("Par76", StringheFunct.CercaStringa(0x1bc8, _DatiGlobali.StringheGlobali, 0x66, true), "Centrale4_Uscite");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1bca, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1bcb, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1bcc, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1bcd, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(0x1bcf, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par5", StringheFunct.CercaStringa(0x1bd9, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par6", StringheFunct.CercaStringa(0x1bda, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par7", StringheFunct.CercaStringa(0x1bdf, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par8", StringheFunct.CercaStringa(0x1be0, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par9", StringheFunct.CercaStringa(0x1bde, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Estinzione");
            myReport.SetParameterValue("Par10", _Tag_Ram.ZoneBase[0].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par11", _Tag_Ram.ZoneBase[1].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par12", _Tag_Ram.ZoneBase[2].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par13", _Tag_Ram.ZoneBase[3].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par14", _Tag_Ram.ZoneEsp1[0].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par15", _Tag_Ram.ZoneEsp1[1].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par16", _Tag_Ram.ZoneEsp1[2].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par17", _Tag_Ram.ZoneEsp1[3].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par18", _Tag_Ram.ZoneEsp1[4].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par19", _Tag_Ram.ZoneEsp1[5].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par20", _Tag_Ram.ZoneEsp1[6].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par21", _Tag_Ram.ZoneEsp1[7].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par22", _Tag_Ram.ZoneEsp2[0].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par23", _Tag_Ram.ZoneEsp2[1].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par24", _Tag_Ram.ZoneEsp2[2].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par25", _Tag_Ram.ZoneEsp2[3].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par26", _Tag_Ram.ZoneEsp2[4].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par27", _Tag_Ram.ZoneEsp2[5].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par28", _Tag_Ram.ZoneEsp2[6].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par29", _Tag_Ram.ZoneEsp2[7].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par30", _Tag_Ram.ZoneEsp3[0].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par31", _Tag_Ram.ZoneEsp3[1].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par32", _Tag_Ram.ZoneEsp3[2].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par33", _Tag_Ram.ZoneEsp3[3].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par34", _Tag_Ram.ZoneEsp3[4].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par35", _Tag_Ram.ZoneEsp3[5].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par36", _Tag_Ram.ZoneEsp3[6].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par37", _Tag_Ram.ZoneEsp3[7].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par38", _Tag_Ram.ZoneEsp4[0].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par39", _Tag_Ram.ZoneEsp4[1].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par40", _Tag_Ram.ZoneEsp4[2].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par41", _Tag_Ram.ZoneEsp4[3].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par42", _Tag_Ram.ZoneEsp4[4].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par43", _Tag_Ram.ZoneEsp4[5].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par44", _Tag_Ram.ZoneEsp4[6].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par45", _Tag_Ram.ZoneEsp4[7].Label, "Centrale4_Estinzione");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1b59, _DatiGlobali.StringheGlobali, 0x70, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1bc9, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1bc8, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par3", _Tag_Ram.ZoneBase[0].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par4", _Tag_Ram.ZoneBase[1].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par5", _Tag_Ram.ZoneBase[2].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par6", _Tag_Ram.ZoneBase[3].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par7", _Tag_Ram.ZoneEsp1[0].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par8", _Tag_Ram.ZoneEsp1[1].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par9", _Tag_Ram.ZoneEsp1[2].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par10", _Tag_Ram.ZoneEsp1[3].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par11", _Tag_Ram.ZoneEsp1[4].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par12", _Tag_Ram.ZoneEsp1[5].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par13", _Tag_Ram.ZoneEsp1[6].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par14", _Tag_Ram.ZoneEsp1[7].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par15", _Tag_Ram.ZoneEsp2[0].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par16", _Tag_Ram.ZoneEsp2[1].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par17", _Tag_Ram.ZoneEsp2[2].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par18", _Tag_Ram.ZoneEsp2[3].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par19", _Tag_Ram.ZoneEsp2[4].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par20", _Tag_Ram.ZoneEsp2[5].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par21", _Tag_Ram.ZoneEsp2[6].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par22", _Tag_Ram.ZoneEsp2[7].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par60", _Tag_Ram.ZoneEsp3[0].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par61", _Tag_Ram.ZoneEsp3[1].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par62", _Tag_Ram.ZoneEsp3[2].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par63", _Tag_Ram.ZoneEsp3[3].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par64", _Tag_Ram.ZoneEsp3[4].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par65", _Tag_Ram.ZoneEsp3[5].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par66", _Tag_Ram.ZoneEsp3[6].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par67", _Tag_Ram.ZoneEsp3[7].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par68", _Tag_Ram.ZoneEsp4[0].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par69", _Tag_Ram.ZoneEsp4[1].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par70", _Tag_Ram.ZoneEsp4[2].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par71", _Tag_Ram.ZoneEsp4[3].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par72", _Tag_Ram.ZoneEsp4[4].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par73", _Tag_Ram.ZoneEsp4[5].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par74", _Tag_Ram.ZoneEsp4[6].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par75", _Tag_Ram.ZoneEsp4[7].Label, "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par23", StringheFunct.CercaStringa(0x1b9c, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par24", StringheFunct.CercaStringa(0x1baf, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par25", StringheFunct.CercaStringa(0x1bb0, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par26", StringheFunct.CercaStringa(0x1bb1, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par27", StringheFunct.CercaStringa(0x1bb7, _DatiGlobali.StringheGlobali, 0x65, true), "Centrale4_UsciteSmartLevel");
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x1c + num)).Trim(), StringheFunct.CercaStringa(0x1bb3, _DatiGlobali.StringheGlobali, 100 + num, true), "Centrale4_UsciteSmartLevel");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 2)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x24 + num)).Trim(), StringheFunct.CercaStringa(0x1bba, _DatiGlobali.StringheGlobali, 100 + num, true), "Centrale4_UsciteSmartLevel");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 5)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x27 + num)).Trim(), StringheFunct.CercaStringa(0x1bb9, _DatiGlobali.StringheGlobali, 100 + num, true), "Centrale4_UsciteSmartLevel");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 7)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x2d + num)).Trim(), StringheFunct.CercaStringa(0x144d, _DatiGlobali.StringheGlobali, 0, true) + " " + Conversion.Str((int) (num + 1)).Trim(), "Centrale4_UsciteSmartLevel");
                num = (byte) (num + 1);
            }
            num = 0;
            while (num <= 6)
            {
                myReport.SetParameterValue("Par" + Conversion.Str((int) (0x35 + num)).Trim(), _Tag_Ram.Equazioni[num].Descrizione, "Centrale4_UsciteSmartLevel");
                num = (byte) (num + 1);
            }
            myReport.SetParameterValue("Par76", StringheFunct.CercaStringa(0x1bc8, _DatiGlobali.StringheGlobali, 0x66, true), "Centrale4_UsciteSmartLevel");
            myReport.SetParameterValue("Par0", StringheFunct.CercaStringa(0x1be2, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Logger");
            myReport.SetParameterValue("Par1", StringheFunct.CercaStringa(0x1be3, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Logger");
            myReport.SetParameterValue("Par2", StringheFunct.CercaStringa(0x1be4, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Logger");
            myReport.SetParameterValue("Par3", StringheFunct.CercaStringa(0x1be5, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Logger");
            myReport.SetParameterValue("Par4", StringheFunct.CercaStringa(0x1be6, _DatiGlobali.StringheGlobali, 0, true), "Centrale4_Logger");
        }
    }
}
