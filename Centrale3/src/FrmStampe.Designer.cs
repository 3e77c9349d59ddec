namespace Centrale3
{
    partial class FrmStampe
    {
        private void ValorizzaParametri(ref CrystalDecisions.CrystalReports.Engine.ReportDocument myReport)
        {
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 100, true), "Centrale3_Centrale");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5007, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Centrale");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5006, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Centrale");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 103, true), "Centrale3_Centrale");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 104, true), "Centrale3_Centrale");
            myReport.SetParameterValue("Par5", "", "Centrale3_Centrale");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 105, true), "Centrale3_Centrale");
        
            //REPORT CENTRALE
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 100, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5007, _DatiGlobali.StringheGlobali, 0, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5006, _DatiGlobali.StringheGlobali, 0, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 103, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 104, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par5", "", "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 105, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 115, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 144, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 116, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 117, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 119, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 142, true), "Centrale3-2_Centrale");         //profilo Centrale
            myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 143, true), "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par14", "", "Centrale3-2_Centrale");
            myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 120, true), "Centrale3-2_Centrale");         //abilitazione reset totale
            //REPORT ALIMENTATORE
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 102, true), "Centrale3_Alimentatore");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 103, true), "Centrale3_Alimentatore");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 104, true), "Centrale3_Alimentatore");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 105, true), "Centrale3_Alimentatore");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 106, true), "Centrale3_Alimentatore");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 107, true), "Centrale3_Alimentatore");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 108, true), "Centrale3_Alimentatore");
            //REPORT FESTIVITA
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(146, _DatiGlobali.StringheGlobali, 2, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5130, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5186, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5187, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5188, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 100, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 101, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 102, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 103, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 104, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 105, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 106, true), "Centrale3_Festivita");
            myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5132, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Festivita");
            //REPORT TIMERS
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5196, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5200, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5201, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5200, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5201, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5186, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5187, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5188, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5134, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5135, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5136, _DatiGlobali.StringheGlobali, 100, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5136, _DatiGlobali.StringheGlobali, 101, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5137, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(5138, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5139, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(5130, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(5205, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(5203, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(5204, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(5206, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(5207, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali, 104, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(5141, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            myReport.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(5142, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Timers");
            //REPORT EQUAZIONI
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5265, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Equazioni");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5266, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Equazioni");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5262, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Equazioni");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5264, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Equazioni");
            //REPORT ZONE
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5265, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Zone");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5266, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Zone");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5192, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Zone");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5193, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Zone");
            //REPORT LOGGER
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5919, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Logger");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5920, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Logger");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5921, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Logger");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5922, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Logger");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5923, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Logger");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5924, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Logger");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5925, _DatiGlobali.StringheGlobali, 0, true), "Centrale3_Logger");
            //REPORT ESTINZIONE
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 101, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 102, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 103, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 104, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 106, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 116, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 117, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 122, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 123, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 121, true), "Centrale3_Estinzione");
            myReport.SetParameterValue("Par10", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par11", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par12", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par13", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par14", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par15", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par16", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par17", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par18", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par19", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par20", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par21", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par22", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par23", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par24", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par25", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par26", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par27", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par28", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par29", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par30", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par31", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par32", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par33", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par34", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par35", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par36", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par37", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par38", "", "Centrale3_Estinzione");
            myReport.SetParameterValue("Par39", "", "Centrale3_Estinzione");
            //ZONE
            for (byte i = 0; i < _Tag_Ram.Zones.Length; i++)
            {
                myReport.SetParameterValue("Par" + (10 + i), _Tag_Ram.Zones[i].Label, "Centrale3_Estinzione");
            }

            //REPORT USCITE SMARTLEVEL
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 121, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 122, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 123, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 124, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 125, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 126, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 127, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 128, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 101, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 104, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 105, true), "Centrale3_UsciteSmartLevel");          //abilitazione
            myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 102, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 108, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 109, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 110, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 111, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 112, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 113, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 114, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 115, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 116, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 119, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 123, true), "Centrale3_UsciteSmartLevel");
            myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 120, true), "Centrale3_UsciteSmartLevel");         //abilitazione
            //REPORT DEVICES
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 599, true), "Centrale3_Devices");       //intestazione
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 505, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 520, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 622, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 627, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 628, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 631, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 629, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 630, true), "Centrale3_Devices");
            myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 632, true), "Centrale3_Devices");
            //REPORT DEVICES DETTAGLIO //ID 5934 
            myReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 622, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 627, true), "Centrale3_DettDevices");       //intestazione
            myReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 628, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 631, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 629, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 630, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 632, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 599, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 602, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 505, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 519, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 522, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 524, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 525, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par79", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 521, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par80", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 666, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par76", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 527, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par77", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 526, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par78", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 528, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 529, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 530, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 531, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 532, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 533, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par21", "", "Centrale3_DettDevices");        //ID targa
            myReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 516, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 517, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 518, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 535, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 536, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 537, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 538, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 539, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 540, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 541, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 542, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 543, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 544, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 545, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 546, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par37", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 547, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par38", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 548, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par39", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 550, true), "Centrale3_DettDevices");        //funzioni
            myReport.SetParameterValue("Par40", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 555, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par41", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 537, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par42", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 551, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par43", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 552, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 556, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 557, true), "Centrale3_DettDevices");        //devices in ritardo
            myReport.SetParameterValue("Par46", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 558, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par47", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 559, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par48", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 560, true), "Centrale3_DettDevices");        //sua maschera
            myReport.SetParameterValue("Par49", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 561, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par50", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 562, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par51", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 563, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par52", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 565, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par53", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 568, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par54", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 569, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par55", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 570, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par56", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 571, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par57", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 573, true), "Centrale3_DettDevices");
            myReport.SetParameterValue("Par58", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 574, true), "Centrale3_DettDevices");     //lista targhe
            myReport.SetParameterValue("Par59", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 537, true), "Centrale3_DettDevices");     //lista targhe ID
            myReport.SetParameterValue("Par60", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 575, true), "Centrale3_DettDevices");     //lista targhe nominativo
            myReport.SetParameterValue("Par61", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 576, true), "Centrale3_DettDevices");     //stato targa
            myReport.SetParameterValue("Par62", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 577, true), "Centrale3_DettDevices");     //abilitazione
            myReport.SetParameterValue("Par63", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 578, true), "Centrale3_DettDevices");     //tacitazione con pressione
            myReport.SetParameterValue("Par64", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 579, true), "Centrale3_DettDevices");     //reset warning con pressione
            myReport.SetParameterValue("Par65", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 580, true), "Centrale3_DettDevices");     //reset mancanza con pressione
            myReport.SetParameterValue("Par66", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 581, true), "Centrale3_DettDevices");     //reset allarme con pressione
            myReport.SetParameterValue("Par67", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 582, true), "Centrale3_DettDevices");     //reset sabotaggio con pressione
            myReport.SetParameterValue("Par68", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 584, true), "Centrale3_DettDevices");     //errore battito cardiaco
            myReport.SetParameterValue("Par69", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 585, true), "Centrale3_DettDevices");     //errore ospedalizzazione
            myReport.SetParameterValue("Par70", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 586, true), "Centrale3_DettDevices");     //avviso errore
            myReport.SetParameterValue("Par71", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 587, true), "Centrale3_DettDevices");     //errore conta
            myReport.SetParameterValue("Par72", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 588, true), "Centrale3_DettDevices");     //guasto fusibile
            myReport.SetParameterValue("Par73", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 589, true), "Centrale3_DettDevices");     //abilita guasto
            myReport.SetParameterValue("Par74", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 590, true), "Centrale3_DettDevices");     //abilita inserimento
            myReport.SetParameterValue("Par75", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 591, true), "Centrale3_DettDevices");     //abilita guasto tecnologia
        }
    }
}
