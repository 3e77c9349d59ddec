namespace Centrale3 {
    public partial class FrmDevice : System.Windows.Forms.Form {
        public void SetSmokeSensitivity() {
            System.Data.DataSet nDataSet = new System.Data.DataSet();
            nDataSet.Tables.Add("Table0");
            System.Data.DataColumn nColumn = new System.Data.DataColumn("Etichetta", System.Type.GetType("System.String"));
            System.Data.DataColumn vColumn = new System.Data.DataColumn("Valore", System.Type.GetType("System.String"));
            nDataSet.Tables[0].Columns.Add(nColumn);
            nDataSet.Tables[0].Columns.Add(vColumn);

            nDataSet.Tables.Add("Table1");
            System.Data.DataColumn nColumn1 = new System.Data.DataColumn("Etichetta", System.Type.GetType("System.String"));
            System.Data.DataColumn vColumn1 = new System.Data.DataColumn("Valore", System.Type.GetType("System.String"));
            nDataSet.Tables[1].Columns.Add(nColumn1);
            nDataSet.Tables[1].Columns.Add(vColumn1);
            if (_SP_RAMGlobale.Loop.Type == 0) {
                System.Data.DataRow myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,09 db/m";
                myDataRow["Valore"] = "1";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,12 db/m";
                myDataRow["Valore"] = "2";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,15 db/m";
                myDataRow["Valore"] = "3";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,18 db/m";
                myDataRow["Valore"] = "4";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[0].NewRow();

                cmbSensibilitaGiorno.DataSource = nDataSet.Tables[0];
                cmbSensibilitaGiorno.DisplayMember = "Etichetta";
                cmbSensibilitaGiorno.ValueMember = "Valore";
                cmbSensibilitaGiorno.Text = "";

                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,09 db/m";
                myDataRow["Valore"] = "1";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,12 db/m";
                myDataRow["Valore"] = "2";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,15 db/m";
                myDataRow["Valore"] = "3";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,18 db/m";
                myDataRow["Valore"] = "4";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();

                cmbSensibilitaNotte.DataSource = nDataSet.Tables[1];
                cmbSensibilitaNotte.DisplayMember = "Etichetta";
                cmbSensibilitaNotte.ValueMember = "Valore";
                cmbSensibilitaNotte.Text = "";

            } else if (_SP_RAMGlobale.Loop.Type == 3) {
                System.Data.DataRow myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,08 db/m";
                myDataRow["Valore"] = "0";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,10 db/m";
                myDataRow["Valore"] = "1";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,12 db/m";
                myDataRow["Valore"] = "2";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[0].NewRow();
                myDataRow["Etichetta"] = "0,15 db/m";
                myDataRow["Valore"] = "3";
                nDataSet.Tables[0].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,08 db/m";
                myDataRow["Valore"] = "0";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,10 db/m";
                myDataRow["Valore"] = "1";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,12 db/m";
                myDataRow["Valore"] = "2";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                myDataRow["Etichetta"] = "0,15 db/m";
                myDataRow["Valore"] = "3";
                nDataSet.Tables[1].Rows.Add(myDataRow);
                myDataRow = nDataSet.Tables[1].NewRow();
                cmbSensibilitaGiorno.DataSource = nDataSet.Tables[0];
                cmbSensibilitaGiorno.DisplayMember = "Etichetta";
                cmbSensibilitaGiorno.ValueMember = "Valore";
                cmbSensibilitaGiorno.Text = "";
                cmbSensibilitaNotte.DataSource = nDataSet.Tables[1];
                cmbSensibilitaNotte.DisplayMember = "Etichetta";
                cmbSensibilitaNotte.ValueMember = "Valore";
                cmbSensibilitaNotte.Text = "";
            } else if (_SP_RAMGlobale.Loop.Type == 2 || _SP_RAMGlobale.Loop.Type == 1 || _SP_RAMGlobale.Loop.Type == 4) {
                if (isDiscovery) {
                    System.Data.DataRow myDataRow = nDataSet.Tables[0].NewRow();
                    myDataRow["Etichetta"] = "1";
                    myDataRow["Valore"] = "1";
                    nDataSet.Tables[0].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[0].NewRow();
                    myDataRow["Etichetta"] = "2";
                    myDataRow["Valore"] = "2";
                    nDataSet.Tables[0].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[0].NewRow();
                    myDataRow["Etichetta"] = "3";
                    myDataRow["Valore"] = "3";
                    nDataSet.Tables[0].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[0].NewRow();
                    myDataRow["Etichetta"] = "4";
                    myDataRow["Valore"] = "4";
                    nDataSet.Tables[0].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[0].NewRow();
                    myDataRow = nDataSet.Tables[0].NewRow();
                    myDataRow["Etichetta"] = "5";
                    myDataRow["Valore"] = "5";
                    nDataSet.Tables[0].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[1].NewRow();
                    myDataRow["Etichetta"] = "1";
                    myDataRow["Valore"] = "1";
                    nDataSet.Tables[1].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[1].NewRow();
                    myDataRow["Etichetta"] = "2";
                    myDataRow["Valore"] = "2";
                    nDataSet.Tables[1].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[1].NewRow();
                    myDataRow["Etichetta"] = "3";
                    myDataRow["Valore"] = "3";
                    nDataSet.Tables[1].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[1].NewRow();
                    myDataRow["Etichetta"] = "4";
                    myDataRow["Valore"] = "4";
                    nDataSet.Tables[1].Rows.Add(myDataRow);
                    myDataRow = nDataSet.Tables[1].NewRow();
                    myDataRow = nDataSet.Tables[1].NewRow();
                    myDataRow["Etichetta"] = "5";
                    myDataRow["Valore"] = "5";
                    nDataSet.Tables[1].Rows.Add(myDataRow);
                    cmbSensibilitaGiorno.DataSource = nDataSet.Tables[0];
                    cmbSensibilitaGiorno.DisplayMember = "Etichetta";
                    cmbSensibilitaGiorno.ValueMember = "Valore";
                    cmbSensibilitaGiorno.Text = "";
                    cmbSensibilitaGiorno.Tag = "Discovery";
                    cmbSensibilitaNotte.DataSource = nDataSet.Tables[1];
                    cmbSensibilitaNotte.DisplayMember = "Etichetta";
                    cmbSensibilitaNotte.ValueMember = "Valore";
                    cmbSensibilitaNotte.Text = "";
                    cmbSensibilitaNotte.Tag = "Discovery";
                } else {
                    cmbSensibilitaGiorno.DataSource = nDataSet.Tables[0];
                    cmbSensibilitaGiorno.DisplayMember = "Etichetta";
                    cmbSensibilitaGiorno.ValueMember = "Valore";
                    cmbSensibilitaGiorno.Text = "";
                    cmbSensibilitaGiorno.Tag = "Apollo";
                    cmbSensibilitaNotte.DataSource = nDataSet.Tables[1];
                    cmbSensibilitaNotte.DisplayMember = "Etichetta";
                    cmbSensibilitaNotte.ValueMember = "Valore";
                    cmbSensibilitaNotte.Text = "";
                    cmbSensibilitaNotte.Tag = "Apollo";
                }
            }

            cmbSensibilitaGiorno_SelectedValueChanged(null, null);
            cmbSensibilitaNotte_SelectedValueChanged(null, null);
        }

        public void setDetecinOperatingMode() {
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            myDataSet.Tables.Add("Table0");
            System.Data.DataColumn nColumn = new System.Data.DataColumn("Etichetta", System.Type.GetType("System.String"));
            System.Data.DataColumn vColumn = new System.Data.DataColumn("Valore", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(nColumn);
            myDataSet.Tables[0].Columns.Add(vColumn);
            System.Data.DataRow myDataRow = myDataSet.Tables[0].NewRow();
            myDataRow = myDataSet.Tables[0].NewRow();
            myDataRow["Etichetta"] = "BR";
            myDataRow["Valore"] = "0";
            myDataSet.Tables[0].Rows.Add(myDataRow);
            myDataRow = myDataSet.Tables[0].NewRow();
            myDataRow["Etichetta"] = "A1R";
            myDataRow["Valore"] = "1";
            myDataSet.Tables[0].Rows.Add(myDataRow);
            myDataRow = myDataSet.Tables[0].NewRow();
            myDataRow["Etichetta"] = "A2S";
            myDataRow["Valore"] = "2";
            myDataSet.Tables[0].Rows.Add(myDataRow);
            myDataRow = myDataSet.Tables[0].NewRow();
            myDataRow["Etichetta"] = "B";
            myDataRow["Valore"] = "3";
            myDataSet.Tables[0].Rows.Add(myDataRow);

            this.cmbBit0_1.DataSource = myDataSet.Tables[0];
            this.cmbBit0_1.DisplayMember = "Etichetta";
            this.cmbBit0_1.ValueMember = "Valore";
            this.cmbBit0_1.Text = "";

            myDataSet.Tables.Add("Table1");
            System.Data.DataColumn nColumn1 = new System.Data.DataColumn("Etichetta", System.Type.GetType("System.String"));
            System.Data.DataColumn vColumn1 = new System.Data.DataColumn("Valore", System.Type.GetType("System.String"));
            myDataSet.Tables[1].Columns.Add(nColumn1);
            myDataSet.Tables[1].Columns.Add(vColumn1);
            myDataRow = myDataSet.Tables[1].NewRow();
            myDataRow["Etichetta"] = "Heat OR Smoke";
            myDataRow["Valore"] = "0";
            myDataSet.Tables[1].Rows.Add(myDataRow);
            myDataRow = myDataSet.Tables[1].NewRow();
            myDataRow["Etichetta"] = "Heat AND Smoke";
            myDataRow["Valore"] = "1";
            myDataSet.Tables[1].Rows.Add(myDataRow);
            myDataRow = myDataSet.Tables[1].NewRow();
            myDataRow["Etichetta"] = "Only Heat";
            myDataRow["Valore"] = "2";
            myDataSet.Tables[1].Rows.Add(myDataRow);
            myDataRow = myDataSet.Tables[1].NewRow();
            myDataRow["Etichetta"] = "Only Smoke";
            myDataRow["Valore"] = "3";
            myDataSet.Tables[1].Rows.Add(myDataRow);
            myDataRow = myDataSet.Tables[1].NewRow();
            myDataRow["Etichetta"] = "PLUS mode";
            myDataRow["Valore"] = "4";
            myDataSet.Tables[1].Rows.Add(myDataRow);
            this.cmbBit5_6_7.DataSource = myDataSet.Tables[1];
            this.cmbBit5_6_7.DisplayMember = "Etichetta";
            this.cmbBit5_6_7.ValueMember = "Valore";
            this.cmbBit5_6_7.Text = "";
        }

        public int findIndexToValue(string Value, System.Windows.Forms.ComboBox cmb) {
            for (int i = 0; i < cmb.Items.Count; i++) {
                cmb.SelectedIndex = i;
                if (cmb.SelectedValue.ToString() == Value) {
                    return i;
                }
            }
            return -1;
        }

        public string findTextToValue(string Value, System.Windows.Forms.ComboBox cmb) {
            for (int i = 0; i < cmb.Items.Count; i++) {
                cmb.SelectedIndex = i;
                if (cmb.SelectedValue != null) {
                    if (cmb.SelectedValue.ToString() == Value) {
                        string Str = "";
                        switch (cmb.SelectedValue.ToString()) {
                            case "000":
                                Str = "Heat OR Smoke";
                                break;
                            case "100":
                                Str = "PLUS mode";
                                break;
                            case "001":
                                Str = "Heat AND Smoke";
                                break;
                            case "010":
                                Str = "Only Heat";
                                break;
                            case "011":
                                Str = "Only Smoke";
                                break;
                            case "00":
                                Str = "BR";
                                break;
                            case "01":
                                Str = "A1R";
                                break;
                            case "10":
                                Str = "A2S";
                                break;
                            case "11":
                                Str = "BR";
                                break;
                        }
                        return Str;
                    }
                }
            }
            return "";
        }

        public byte[] BitmapDataFromBitmap(System.Drawing.Bitmap objBitmap, System.Drawing.Imaging.ImageFormat imageFormat) {

            System.IO.MemoryStream tempStream = new System.IO.MemoryStream();
            objBitmap.Save(tempStream, imageFormat);
            return tempStream.GetBuffer();
        }

        public void setInfo() {
            if (_SP_RAMGlobale.Loop.Type == 3) {
                btnLeggiInfoDeviceTALMENEX.Visible = true;
                txtIndLogico.Enabled = true;
                cmbDeviceTypeSW.Enabled = true;
                btnLeggiInfoDeviceTALMENEX.Visible = true;
                txtFirmware.Enabled = true;
                txtDataFab.Enabled = true;
                txtCustumerCode.Enabled = true;
                string Str = myLib.general.ConvertAny2Any(System.Convert.ToString(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_SN), 10, 16);
                if (Str.Length < 8) {
                    for (int i = Str.Length; i < 8; i++) {
                        Str = "0" + Str;
                    }
                }
                txtIndFisico.Text = Str;
                txtIndLogico.Text = LogicAdd.ToString("000");
                txtFirmware.Text = "";
                txtDataFab.Text = "";
                txtCustumerCode.Text = "";
            } else {
                txtIndLogico.Enabled = true;
                cmbDeviceTypeSW.Enabled = true;
                btnLeggiInfoDeviceTALMENEX.Visible = false;
                txtFirmware.Enabled = false;
                txtDataFab.Enabled = false;
                txtCustumerCode.Enabled = false;
                txtIndLogico.Text = LogicAdd.ToString("000");
                txtIndFisico.Text = "";
                txtFirmware.Text = "";
                txtDataFab.Text = "";
                txtCustumerCode.Text = "";
            }
        }

        private void CaricaLingua() {
            this.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 100, true);
            lblDescrizione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 102, true);
            lblIndFisico.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 103, true);
            lblIndLogico.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 104, true);
            lblDeviceTypeSW.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 666, true);
            lblDeviceType.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 105, true);
            lblFirmware.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 106, true);
            lblDataFab.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 107, true);
            lblCustumerCode.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 108, true);
            btnLeggiInfoDeviceTALMENEX.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 110, true);
            btnOK.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 111, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 112, true);
            btnWrite.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 113, true);
            btCablaggio.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 114, true);
            btTest.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 667, true);
            this.tabConfig.Tabs["tabProprieta"].Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 115, true);
            this.tabConfig.Tabs["tabIngresso"].Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 116, true);
            this.tabConfig.Tabs["tabUscita"].Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 117, true);
            this.tabConfig.Tabs["tabEstinzione"].Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 118, true);
            lblBase.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 119, true);
            lblZona.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 120, true);
            ckLedRemoto.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 121, true);
            chk_NoBypassByZone.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 122, true);
            chkPuntoEstinzione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 123, true);
            ckWarning.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 124, true);
            chkLedBlink.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 125, true);
            chkRemoteBlink.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 126, true);
            chkDoNotRestore.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 127, true);
            chkSuperviseRemote.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 474, true);
            chkLedAutoDrived.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 128, true);
            lblBit2_01.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 129, true);
            lblSmokeSensitivity.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 130, true);
            lblSensibilitaNight.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 131, true);
            lblDetector.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 132, true);
            lblSmokeWarning.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 133, true);
            lblHeatWarning.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 134, true);
            grpIngresso1.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 135, true);
            grpIngresso2.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 136, true);
            grpIngresso3.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 137, true);
            chk_IN_Esclusione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 138, true);
            chk_IN_Test.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 139, true);
            chk_IN_Allarme.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 140, true);
            chk_IN_Preallarme.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 141, true);
            chk_IN_Guasto.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 142, true);
            chk_IN_Avviso.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 143, true);
            chk_IN_Monitor.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 144, true);
            chk_IN_VerficaAllarme.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 145, true);
            chk_IN_Ripristinabile.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 146, true);
            chk_IN_PreallarmeNotte.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 147, true);
            ck_IN_FiltroPostRiarmo.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 148, true);
            chkEcoPunto.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 149, true);
            grpUscita1.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 150, true);
            rbZoneSeparate.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 151, true);
            rbFasceZone.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 152, true);
            lblFasciaDA.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 153, true);
            lblFasciaA.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 154, true);
            grpUscita2.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 155, true);
            chk_OUT_Allarme.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 156, true);
            chk_OUT_Preallarme.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 157, true);
            chk_OUT_Guasto.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 158, true);
            chk_OUT_Monitor.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 159, true);
            chk_OUT_Esclusione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 160, true);
            chk_OUT_Test.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 161, true);
            chk_OUT_EarlyWarning.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 162, true);
            chk_OUT_DoppioAllarme.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 163, true);
            grpUscita3.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 164, true);
            lblTipo.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 165, true);
            lblTipoDurata.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 166, true);
            lblTipoDurataUm.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 167, true);
            lblEquazione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 168, true);
            chkTacitabile.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 169, true);
            chkEcoRiarmo.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 170, true);
            chk_OUT_BypassAsSounder.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 171, true);
            grpEstinzione1.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 173, true);
            grpEstinzione2.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 174, true);
            rb_AE_Nessuna.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 175, true);
            rb_AE_EscludiEstinzione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 176, true);
            rb_AE_EscEstinzioneMan.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 177, true);
            rb_AE_EscEstinzioneAuto.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 178, true);
            rb_AE_Pressostato.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 179, true);
            rb_AE_ConfEst.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 180, true);
            rb_AE_EstManuale.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 181, true);
            rb_AE_BloccoEst.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 182, true);
            grpEstinzione2_1.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 183, true);
            rb_UE_Nessuna.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 184, true);
            rb_UE_Estinzione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 185, true);
            rb_UE_PreEstinzione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 186, true);
            rb_UE_ConfEst.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 187, true);
            rb_UE_BloccoEst.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 188, true);
            chk_UE_Ripristinabile.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 189, true);
            chk_UE_Tacitabile.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 190, true);
            lbl_UE_TipoAttivazione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 191, true);
            lbl_UE_DurataTipoAttivazione.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 192, true);
            label1.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 193, true);
            lblGasAllarm.Text = myLib.StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 110, true);
            lblGasPreAllarm.Text = myLib.StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 111, true);
            lblGasWarning.Text = myLib.StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 112, true);
            btSoglieGas.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 113, true);
        }
        private void InizializzaSogliaAvviso(byte TipoLoop, byte TipoSensore, ref System.Windows.Forms.NumericUpDown MyNudSmokewarning,ref System.Windows.Forms.TrackBar MyTbSmokeWorning){
	        switch(TipoLoop) {
        		case 2:
			        switch (TipoSensore) {
				        case 12:
				        case 16:
				        case 17:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 3:
				        case 5:
				        case 29:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 37:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 61:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 35:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 43:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 38:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 6:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 14:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
			        }
        			break;
        		case 1:
        		case 4:
        			break;
        		case 0:
			        switch (TipoSensore) {
				        case 1:
				        case 2:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 3:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 5:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 11:
					        MyTbSmokeWorning.Minimum = 0;
					        MyTbSmokeWorning.Maximum = 7;
					        break;
				        case 4:
					        break;
			        }
        			break;
        	}
        }

    }
}
