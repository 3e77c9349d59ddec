/*
 * Each timer tick reads two values from the first configured keyboard and plots them in the chart,
 * then reads its battery and signal level to set image indices and labels. The Comm object is
 * created on the first tick and kept in myComm1, so every later tick reuses it. Dispose releases
 * the designer components before the base form cleans up.
 */
using System;
using System.Windows.Forms;
using Personal;
using DbManager;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using System.ServiceModel;
using Infragistics.Win.UltraWinChart;


namespace Centrale5
{
    public partial class Living_Tastiere : Form
    {
        private void timer1_Tick(object sender, EventArgs e)
        {
            object[] Righe = new object[2];
            int Dati1 = 0;
            int Dati2 = 0;
            int Dati3 = 0;

            byte Ret = default;

            // Created only once; later ticks skip this and reuse the same instance.
            if (myComm1 is null)
                myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true);

            // osservo i valori della tastiere e stampo nei selettori virtuali
            myComm1.LeggiValoriSN_Tastiera(_ram.TastiereViaRadio[_TASTIERE[0]].lettore, _TASTIERE[0], ref Riga1, ref Riga2, PrgMap);

            // Riga1 and Riga2 are fields filled by reference in the call above, so the chart data
            // is rebuilt from fresh values on each tick.
            Righe[0] = Riga1;
            Righe[1] = Riga2;
            ultraChart1.Data.DataSource = getTable(Righe);

            // leggo il valore di batteria & livello segnale
            Ret = myComm1.LeggiValoreTRWireless_Tastiera(_ram.TastiereViaRadio[_TASTIERE[0]].lettore, _TASTIERE[0], ref Dati3, ref Dati1);
            // A return of zero means the read succeeded; any other value is handled as a keyboard
            // without a radio module.
            if (Ret == 0)
            {

                // Battery percent becomes an image index in steps of ten: 0–10 gives 0, 11–20
                // gives 1, 57 gives 5. Anything outside 0–100, such as 255 or a negative value,
                // gives index 10.
                if (Dati3 >= 0 && Dati3 <= 10)
                    Dati2 = 0;


                else if (Dati3 >= 11 && Dati3 <= 20)
                    Dati2 = 1;
                else if (Dati3 >= 21 && Dati3 <= 30)
                    Dati2 = 2;
                else if (Dati3 >= 31 && Dati3 <= 40)
                    Dati2 = 3;
                else if (Dati3 >= 41 && Dati3 <= 50)
                    Dati2 = 4;
                else if (Dati3 >= 51 && Dati3 <= 60)
                    Dati2 = 5;
                else if (Dati3 >= 61 && Dati3 <= 70)
                    Dati2 = 6;
                else if (Dati3 >= 71 && Dati3 <= 80)
                    Dati2 = 7;
                else if (Dati3 >= 81 && Dati3 <= 90)
                    Dati2 = 8;
                else if (Dati3 >= 91 && Dati3 <= 100)
                    Dati2 = 9;
                else
                    Dati2 = 10;

                pbTRBatteryVR.ImageIndex = Dati2;
                pbTRBatteryVR.Visible = true;
                lblLivelloBatteria.Visible = true;

                // The signal level is used directly as the image index.
                pbTRLevelVR.ImageIndex = Dati1;
                pbTRLevelVR.Visible = true;
                lblLivelloSegnale.Visible = true;

                // When the value is 255, the percentage text is hidden, while the battery image
                // still shows index 10.
                if (!(Dati3 == 255))
                {
                    lblValoreLivelloBatteria.Visible = true;
                    lblValoreLivelloBatteria.Text = Dati3 + "%";
                }

                else
                {
                    lblValoreLivelloBatteria.Visible = false;
                }

            }
            else
            {
                // sulla tastiera manca il modulo radio
                pbTRLevelVR.Visible = false;
                pbTRBatteryVR.Visible = false;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not when called with disposing
            // false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
