using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class frmConfiguraTerminali : Form
    {
        public void ImpostaLinguaDouble()
        {
            tabZona1.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 100);
            tabZona2.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 101);
            // Imposto le in base al device
            lblDescrizioneD1.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
            lblTipoD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111);
            lblBilanciamentoD1.Text = myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali);
            lblTempoD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
            lblTappD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101);
            lblDurataD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
            lblImpulsiD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
            lblUdmImpulsiD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            lblUdmDurataD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            lblCicliD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105);
            lblUdmCicliD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            uceCicliIllimitatiDOUBLE.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali);
            uceCicliIllimitatiDOUBLE1.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali);
            // Imposto le in base al device
            GrpAreeD1.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            chkRTDouble.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali);

            switch (_cliente.Modello)
            {
                case (byte)VERS.Modello505:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Visible = false;
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                case (byte)VERS.Modello515:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Visible = false;
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                case (byte)VERS.Modello1050:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                case (byte)VERS.Modello10100:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }

            GrpOpzioniD1.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali);
            lblContactIDD1.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107);
            lblContactIDD2.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107);
            // Imposto le in base al device
            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD1.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD1.Controls[i].Tag));
                    GrpOpzioniD1.Controls[i].Visible = true;
                }
                // Mostra ricezione standard contact ID
                lblContactIDD1.Visible = true;
                txtContactIDD1.Visible = true;
                lblContactIDD2.Visible = true;
                txtContactIDD2.Visible = true;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD1.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD1.Controls[i].Tag));
                    GrpOpzioniD1.Controls[i].Visible = true;
                }
                lblContactIDD1.Visible = false;
                txtContactIDD1.Visible = false;
                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD1.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD1.Controls[i].Tag));
                    if (Convert.ToByte(GrpOpzioniD1.Controls[i].Tag) > 9)
                        GrpOpzioniD1.Controls[i].Visible = false;
                    else
                        GrpOpzioniD1.Controls[i].Visible = true;
                }
                lblContactIDD1.Visible = false;
                txtContactIDD1.Visible = false;
                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD1.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD1.Controls[i].Tag));
                    if (Convert.ToByte(GrpOpzioniD1.Controls[i].Tag) < 5)
                        GrpOpzioniD1.Controls[i].Visible = true;
                    else
                        GrpOpzioniD1.Controls[i].Visible = false;
                }
                lblContactIDD1.Visible = false;
                txtContactIDD1.Visible = false;
                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }



            lblDescrizioneD2.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
            lblTipoD2.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111);
            lblCicliD2.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105);
            lblUdmCicliD2.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
            // Imposto le in base al device
            GrpAreeD2.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            switch (_cliente.Modello)
            {
                case (byte)VERS.Modello505:
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Visible = false;
                    uceD2_7.Visible = false;
                    uceD2_8.Visible = false;
                    uceD2_9.Visible = false;
                    uceD2_10.Visible = false;
                    uceD2_11.Visible = false;
                    uceD2_12.Visible = false;
                    uceD2_13.Visible = false;
                    uceD2_14.Visible = false;
                    uceD2_15.Visible = false;
                    break;
                case (byte)VERS.Modello515:
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Visible = false;
                    uceD2_7.Visible = false;
                    uceD2_8.Visible = false;
                    uceD2_9.Visible = false;
                    uceD2_10.Visible = false;
                    uceD2_11.Visible = false;
                    uceD2_12.Visible = false;
                    uceD2_13.Visible = false;
                    uceD2_14.Visible = false;
                    uceD2_15.Visible = false;
                    break;
                case (byte)VERS.Modello1050:
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD2_11.Visible = false;
                    uceD2_12.Visible = false;
                    uceD2_13.Visible = false;
                    uceD2_14.Visible = false;
                    uceD2_15.Visible = false;
                    break;
                case (byte)VERS.Modello10100:
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD2_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD2_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD2_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD2_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD2_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }
            GrpOpzioniD2.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali);
            // Imposto le in base al device
            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD2.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD2.Controls[i].Tag));
                    GrpOpzioniD2.Controls[i].Visible = true;
                }
            }
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD2.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD2.Controls[i].Tag));
                    GrpOpzioniD2.Controls[i].Visible = true;
                }
            }
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD2.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD2.Controls[i].Tag));
                    if (Convert.ToByte(GrpOpzioniD2.Controls[i].Tag) > 9)
                        GrpOpzioniD2.Controls[i].Visible = false;
                    else
                        GrpOpzioniD2.Controls[i].Visible = true;
                }
            }
            else if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniD2.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniD2.Controls[i].Tag));
                    if (Convert.ToByte(GrpOpzioniD2.Controls[i].Tag) < 5)
                        GrpOpzioniD2.Controls[i].Visible = true;
                    else
                        GrpOpzioniD2.Controls[i].Visible = false;
                }
            }
        }

        public void ImpostaLinguaViaRadio()
        {
            if ((_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1") && _viaradio)
            {
                #region FORM
                ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali);

                ultraButton4.Text = myLib.StringheFunct.CercaStringa(9423, _DatiGlobali.StringheGlobali);
                label11.Text = myLib.StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali);
                switch (_TipoTerminale)
                {
                    case 0:
                        ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
                        ultraComboEditor6.Items.Add(1, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 101));
                        ultraComboEditor6.Items.Add(2, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 102));
                        ultraComboEditor6.Items.Add(3, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103));
                        ultraComboEditor6.Items.Add(4, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104));
                        ultraComboEditor6.Items.Add(5, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 106));
                        ultraComboEditor6.Items.Add(10, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 107));
                        ultraComboEditor6.Items.Add(11, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 108));
                        break;
                    case 1:
                    case 2:
                        if (mypers.isBrirolix)
                            ultraGroupBox3.Visible = false;
                        else
                        {
                            ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
                            ultraComboEditor6.Items.Add(3, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103));
                            ultraComboEditor6.Items.Add(4, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104));
                        }
                        break;
                    case 3:
                        if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
                            ultraComboEditor6.Items.Add(6, myLib.StringheFunct.CercaStringa(9824, _DatiGlobali.StringheGlobali, 100));
                            ultraComboEditor6.Items.Add(7, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 109));
                            ultraComboEditor6.Items.Add(8, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 110));
                            ultraComboEditor6.Items.Add(9, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 111));
                        }
                        break;
                    default:
                        ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
                        break;
                }
                if (ultraComboEditor6.Items.Count > 0) ultraComboEditor6.SelectedIndex = 0;
                ultraButton5.Text = myLib.StringheFunct.CercaStringa(9424, _DatiGlobali.StringheGlobali);
                ultraGroupBox4.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali);
                uceSabRele.Text = myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100);
                uceDisSens.Text = myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101);
                uceUsaLedS.Text = myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102);
                uceBroadRF.Text = myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103);
                uceEsclSab.Text = myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 104);
                label12.Text = myLib.StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali);
                lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 100);
                uceDisInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 101);
                uceDisSensInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 101);
                label13.Text = myLib.StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali);
                ultraComboEditor7.Items.Add(0, myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100));
                ultraComboEditor7.Items.Add(1, myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 101));
                ultraComboEditor7.Items.Add(2, myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 102));
                ultraComboEditor7.SelectedIndex = 0;
                CaricaCombo("100MSSE", ref cmbUdmTempoIncl, 0);
                lblSensInfra.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 100);
                lblSensMicro.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 101);
                lblSensSabotaggio.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 102);
                lblSensAntimask.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 103);
                uceSensInfra.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
                uceSensMicro.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
                uceSensSabotaggio.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
                uceSensAntimask.Text = myLib.StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
                #endregion
            }
            else
                ultraGroupBox3.Visible = false;
        }

        /// <summary>
        /// Da chiamare solo dopo impostalingua principale
        /// </summary>
        private void ImpostaLinguaViaRadio_Opzioni(int opt)
        {
            switch (opt)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    label12.Text = myLib.StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali);
                    label13.Text = myLib.StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali);
                    break;
                case 6:
                    label12.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 100);
                    label13.Text = myLib.StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 101);
                    break;
                case 7:
                    label12.Text = "";
                    label13.Text = "";
                    break;
            }
        }
    }
}
