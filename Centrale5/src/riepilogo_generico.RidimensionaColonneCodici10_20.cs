using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        private void CreaRiepilogoCodici()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    CreaRiepilogoCodici10_20();
                    break;
                case "3.0":
                    CreaRiepilogoCodici30();
                    break;
                case "4.0":
                    CreaRiepilogoCodici40();
                    break;
                case "5.0":
                    CreaRiepilogoCodici50();
                    break;
                case "5.1":
                    CreaRiepilogoCodici51();
                    break;
                case "6.0":
                    CreaRiepilogoCodici60();
                    break;
                default:
                    CreaRiepilogoCodici60();
                    break;
            }
        }

        private void RidimensionaColonneCodici10_20()
        {
            switch (_Cliente.Modello)
            {
                case 3:
                    for (int i = 2; i < 13; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    for (int i = 15; i < 25; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    break;
                case 0:
                    for (int i = 2; i < 13; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    for (int i = 15; i < 25; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    break;
                case 1:
                    for (int i = 2; i < 18; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    for (int i = 20; i < 30; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    break;
                case 2:
                    for (int i = 2; i < 23; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    for (int i = 25; i < 35; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    break;
            }
        }
    }
}
