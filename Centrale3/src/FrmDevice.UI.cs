/*
 * Sets up the device configuration form's controls from the device type codes of the current loop.
 * The loop type (0 to 4) picks which slice of the shared _MyFrm.type table and which hard-coded
 * code groups apply. IsChangeTypeSW collects matching indices and labels and hands them to
 * SetMultiTipoSW, which binds them to a combo. CaricaComboBasi and CaricaCombo fill the other
 * lists, and calcolaSens and calcolaSensArgus turn a selector index into a constant.
 * GestisciVisualizzazionePagine reads the device at LogicAdd in _SP_RAMGlobale and decides which
 * tabs and groups are shown; for sensors it calls ImpostaSensore_Input first, so the
 * SmokeEarlyWarn flag is current before ckWarning's visibility is set.
 */
using System;

namespace Centrale3
{
    public partial class FrmDevice
    {
        # region Metodi
        # region Private
        /// <summary>
        /// Maps a software device type code to an image index, and only for loop type 2. Several
        /// codes share an index: 79 and 84 both give 7, 80 and 83 both give 8, 138 and 139 both
        /// give 12, and 90 to 94 all give 26.
        /// </summary>
        private byte ImageIndexChangeSwType(byte tipoloop, byte tipodevice, byte tipodeviceSW)
        {
            // 255 is returned unchanged for any loop type other than 2, and for any loop-2 code
            // that no case lists.
            byte retValue = 255;
            if (tipoloop == 2)
            {
                switch (tipodeviceSW)
                {
                    case 87:
                        {
                            retValue = 2;
                            break;
                        }
                    case 85:
                        {
                            retValue = 0;
                            break;
                        }
                    case 89:
                        {
                            retValue = 4;
                            break;
                        }
                    case 86:
                        {
                            retValue = 1;
                            break;
                        }
                    case 88:
                        {
                            retValue = 3;
                            break;
                        }
                    case 77:
                        {
                            retValue = 5;
                            break;
                        }
                    // Two codes fall through to one shared index here. For example, tipodeviceSW
                    // 84 returns 7, the same as 79.
                    case 79:
                    case 84:
                        {
                            retValue = 7;
                            break;
                        }
                    case 83:
                        {
                            retValue = 8;
                            break;
                        }
                    case 137:
                        {
                            retValue = 11;
                            break;
                        }
                    case 78:
                    case 82:
                        {
                            retValue = 6;
                            break;
                        }
                    case 136:
                        {
                            retValue = 10;
                            break;
                        }
                    // 80 gets index 8, the same value as case 83 above. An image index is
                    // therefore not unique per code and cannot be mapped back to a single code.
                    case 80:
                        {
                            retValue = 8;
                            break;
                        }
                    case 138:
                        {
                            retValue = 12;
                            break;
                        }
                    case 81:
                        {
                            retValue = 9;
                            break;
                        }
                    // 139 shares index 12 with 138.
                    case 139:
                        {
                            retValue = 12;
                            break;
                        }
                    case 140:
                        {
                            retValue = 13;
                            break;
                        }
                    case 141:
                        {
                            retValue = 14;
                            break;
                        }
                    case 142:
                        {
                            retValue = 15;
                            break;
                        }
                    case 143:
                        {
                            retValue = 16;
                            break;
                        }
                    case 144:
                        {
                            retValue = 27;
                            break;
                        }
                    case 108:
                        {
                            retValue = 24;
                            break;
                        }
                    // 95, 96 and 99 all give 20, while 97 and 98 (below) get their own indices 21
                    // and 22.
                    case 95:
                    case 96:
                    case 99:
                        {
                            retValue = 20;
                            break;
                        }
                    case 98:
                        {
                            retValue = 22;
                            break;
                        }
                    case 97:
                        {
                            retValue = 21;
                            break;
                        }
                    // This group and the next one (93, 94) both produce 26, so every code from 90
                    // to 94 shows the same image.
                    case 90:
                    case 91:
                    case 92:
                        {
                            retValue = 26;
                            break;
                        }
                    case 93:
                    case 94:
                        {
                            retValue = 26;
                            break;
                        }
                }
            }
            return retValue;
        }
        

        /// <summary>
        /// Fills cmbDeviceTypeSW with every software type whose _MyFrm.type entry equals the
        /// hardware type tipodevice, and preselects tipodeviceSW. Each loop type scans its own
        /// fixed index range: 0 scans 31–75, 2 scans 77–145, 1 scans 155–165, 4 scans 181–188 and 3
        /// scans 209–220. It returns true for loop types 0–4 even when nothing matches, in which
        /// case the combo is bound to an empty list.
        /// </summary>
        private bool IsChangeTypeSW(byte tipoloop, byte tipodevice, byte tipodeviceSW)
        {
            bool retValue = false;
            byte[] MyContenit = null;
            string[] MyDisplay = null;
            int ContDev = 0,nCont=0;
            

            // Hardware type 0 or 255 returns false before any combo work, so the combo keeps
            // whatever it was bound to before.
            if (tipodevice == 0 || tipodevice == 255) return false;
            if (tipoloop == 0)
            {
                // The first pass only counts matches, so the two arrays can be allocated at their
                // exact size. The second pass then fills them in the same index order, with nCont
                // running from 0 to ContDev-1.
                for (int j = 31; j <= 75; j++)
                {
                    if (_MyFrm.type[j] == tipodevice) ContDev++;
                }

                MyContenit = new byte[ContDev];
                MyDisplay = new string[ContDev];

                for (int j = 31; j <= 75; j++)
                {
                    if (_MyFrm.type[j] == tipodevice)
                    {
                        // The stored value is the table index itself. It fits in a byte because
                        // every scanned range ends at 220 or below.
                        MyContenit[nCont] = (byte)j;
                        MyDisplay[nCont] = myLib.StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, j, true, false);
                        nCont++;
                    }
                }

                // Both arrays are passed together. SetMultiTipoSW pairs them position by position,
                // so they must have the same length and order.
                SetMultiTipoSW(ref cmbDeviceTypeSW, ref MyContenit, ref MyDisplay, tipodeviceSW);
                retValue = true;
            }
            else if (tipoloop == 2)
            {
                for (int j = 77; j <= 145; j++)
                {
                    if (_MyFrm.type[j] == tipodevice) ContDev++;
                }

                MyContenit = new byte[ContDev];
                MyDisplay = new string[ContDev];

                for (int j = 77; j <= 145; j++)
                {
                    if (_MyFrm.type[j] == tipodevice)
                    {
                        MyContenit[nCont] = (byte)j;
                        // Indices 136 to 143 take their label from table 5933 at j-35 instead of
                        // table 4021. For example, j=136 reads entry 101 and j=143 reads entry
                        // 108.
                        if (j >= 136 && j <= 143)
                            MyDisplay[nCont] = myLib.StringheFunct.CercaStringa(5933, _DatiGlobali.StringheGlobali, j-35, true);
                        else
                            MyDisplay[nCont] = myLib.StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, j, true, false);
                        
                        nCont++;
                    }
                }

                SetMultiTipoSW(ref cmbDeviceTypeSW, ref MyContenit, ref MyDisplay, tipodeviceSW);
                retValue = true;
            }
            else if (tipoloop == 1)
            {
                for (int j = 155; j <= 165; j++)
                {
                    if (_MyFrm.type[j] == tipodevice) ContDev++;
                }

                MyContenit = new byte[ContDev];
                MyDisplay = new string[ContDev];

                for (int j = 155; j <= 165; j++)
                {
                    if (_MyFrm.type[j] == tipodevice)
                    {
                        MyContenit[nCont] = (byte)j;
                        MyDisplay[nCont] = myLib.StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, j, true, false);
                        nCont++;
                    }
                }

                SetMultiTipoSW(ref cmbDeviceTypeSW, ref MyContenit, ref MyDisplay, tipodeviceSW);
                retValue = true;
            }
            else if (tipoloop == 4)
            {
                for (int j = 181; j <= 188; j++)
                {
                    if (_MyFrm.type[j] == tipodevice) ContDev++;
                }

                MyContenit = new byte[ContDev];
                MyDisplay = new string[ContDev];

                for (int j = 181; j <= 188; j++)
                {
                    if (_MyFrm.type[j] == tipodevice)
                    {
                        MyContenit[nCont] = (byte)j;
                        MyDisplay[nCont] = myLib.StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, j, true, false);
                        nCont++;
                    }
                }

                SetMultiTipoSW(ref cmbDeviceTypeSW, ref MyContenit, ref MyDisplay, tipodeviceSW);
                retValue = true;
            }
            else if (tipoloop == 3)
            {
                for (int j = 209; j <= 220; j++)
                {
                    if (_MyFrm.type[j] == tipodevice) ContDev++;
                }

                MyContenit = new byte[ContDev];
                MyDisplay = new string[ContDev];

                for (int j = 209; j <= 220; j++)
                {
                    if (_MyFrm.type[j] == tipodevice)
                    {
                        MyContenit[nCont] = (byte)j;
                        MyDisplay[nCont] = myLib.StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, j, true, false);
                        nCont++;
                    }
                }

                SetMultiTipoSW(ref cmbDeviceTypeSW, ref MyContenit, ref MyDisplay, tipodeviceSW);
                retValue = true;
            }


            // Loop types outside 0–4 reach this point with retValue still false and never touch
            // the combo.
            return retValue;
        }
        /// <summary>
        /// Returns true only for hardware types 35, 37, 38, 43 and 61, and false for every other
        /// value.
        /// </summary>
        private bool IsApolloDiscovery(byte tipodevice)
        {
            if (    tipodevice == 35 
                ||  tipodevice == 37
                ||  tipodevice == 38 
                ||  tipodevice == 61 
                ||  tipodevice == 43
                    )
                return true;
            else
                return false;
        }
        /// <summary>
        /// Binds cmb to a two-column table whose rows pair display[i] with value[i]. display must
        /// be at least as long as value, or the indexer throws.
        /// </summary>
        public void SetMultiTipoSW(ref System.Windows.Forms.ComboBox cmb,
                           ref byte[] value,
                           ref string[] display,
                           byte AttualType)
        {
            System.Data.DataSet dst2 = new System.Data.DataSet();
            dst2.Tables.Add("Table0");
            System.Data.DataColumn col1 = new System.Data.DataColumn("Etichetta", System.Type.GetType("System.String"));
            System.Data.DataColumn col2 = new System.Data.DataColumn("Valore", System.Type.GetType("System.String"));
            dst2.Tables[0].Columns.Add(col1);
            dst2.Tables[0].Columns.Add(col2);
            System.Data.DataRow myrow;
            // scorro il vattore dei valori
            for (int i = 0; i < value.Length; i++)
            {
                // Entries whose label is the empty string get no row, so the bound list can be
                // shorter than value.
                if (display[i] != "")
                {
                    myrow = dst2.Tables[0].NewRow();
                    myrow["Etichetta"] = display[i];
                    // The byte is written into a string-typed column, so the row holds its decimal
                    // text.
                    myrow["Valore"] = value[i];
                    dst2.Tables[0].Rows.Add(myrow);
                }

            }
            // The combo is bound only after every row has been added. DisplayMember and
            // ValueMember are set after that, so they name columns that already exist.
            cmb.DataSource = dst2.Tables[0];
            cmb.DisplayMember = "Etichetta";
            cmb.ValueMember = "Valore";
            // mi sposto sull'item corrente
            foreach (byte valoreAttuale in value)
            {
                if (AttualType == valoreAttuale)
                {
                    cmb.SelectedValue = valoreAttuale;
                }
            }
        }
        /// <summary>
        /// Binds cmb to a fixed list of 11 activation entries: a blank row with value 0, followed
        /// by values 1 to 10.
        /// </summary>
        public void SetTipoAttivazione(ref System.Windows.Forms.ComboBox cmb)
        {
            System.Data.DataSet dst2 = new System.Data.DataSet();
            dst2.Tables.Add("Table0");
            System.Data.DataColumn col1 = new System.Data.DataColumn("Etichetta", System.Type.GetType("System.String"));
            System.Data.DataColumn col2 = new System.Data.DataColumn("Valore", System.Type.GetType("System.String"));
            dst2.Tables[0].Columns.Add(col1);
            dst2.Tables[0].Columns.Add(col2);
            System.Data.DataRow myrow;
            // The blank first row lets the combo hold value 0 with no visible label.
            myrow = dst2.Tables[0].NewRow();
            myrow["Etichetta"] = "";
            myrow["Valore"] = 0;
            dst2.Tables[0].Rows.Add(myrow);
            // Each value i gets label 108+i from table 5933, so i=1 reads entry 109 and i=10 reads
            // entry 118.
            for (int i = 1; i < 11; i++)
            {
                myrow = dst2.Tables[0].NewRow();
                myrow["Etichetta"] = myLib.StringheFunct.CercaStringa(5933, _DatiGlobali.StringheGlobali, 108 + i, true);
                myrow["Valore"] = i.ToString();
                dst2.Tables[0].Rows.Add(myrow);
            }
            cmb.DataSource = dst2.Tables[0];
            cmb.DisplayMember = "Etichetta";
            cmb.ValueMember = "Valore";
            // Clearing Text after binding leaves the combo showing an empty field.
            cmb.Text = "";
        }
        /// <summary>
        /// Returns a constant chosen by the key Sens ("Sens", "SensT", "SensD", "SensCO" or
        /// "SensIO") and a level indice from 1 to 5. Any other key or level returns 0.
        /// </summary>
        public double calcolaSens(string Sens, int indice)
        {
            double retValue = 0;
            switch (indice)
            {
                // Worked example: calcolaSens("SensT", 3) goes to case 3 and returns 61.0.
                // calcolaSens("SensT", 6) matches no case and returns 0.
                case 1:
                    if (Sens == "Sens") retValue = 0.07;
                    if (Sens == "SensT") retValue = 55.0;
                    if (Sens == "SensD") retValue = 0.06;
                    if (Sens == "SensCO") retValue = 30.0;
                    if (Sens == "SensIO") retValue = 0.45;
                    break;
                case 2:
                    if (Sens == "Sens") retValue = 0.07;
                    if (Sens == "SensT") retValue = 61.0;
                    if (Sens == "SensD") retValue = 0.1;
                    if (Sens == "SensCO") retValue = 45.0;
                    if (Sens == "SensIO") retValue = 0.45;
                    break;
                case 3:
                    if (Sens == "Sens") retValue = 0.1;
                    if (Sens == "SensT") retValue = 61.0;
                    if (Sens == "SensD") retValue = 0.14;
                    if (Sens == "SensCO") retValue = 45.0;
                    if (Sens == "SensIO") retValue = 0.7;
                    break;
                case 4:
                    if (Sens == "Sens") retValue = 0.1;
                    if (Sens == "SensT") retValue = 90.0;
                    if (Sens == "SensD") retValue = 0.2;
                    if (Sens == "SensCO") retValue = 60.0;
                    if (Sens == "SensIO") retValue = 0.7;
                    break;
                case 5:
                    if (Sens == "Sens") retValue = 0.13;
                    if (Sens == "SensT") retValue = 90.0;
                    // At level 5, SensD gives 0.0, which the caller cannot tell apart from an
                    // unknown key or level.
                    if (Sens == "SensD") retValue = 0.0;
                    if (Sens == "SensCO") retValue = 75.0;
                    if (Sens == "SensIO") retValue = 1.0;
                    break;

                default:
                    break;
            }
            return retValue;
        }
        /// <summary>
        /// Maps levels 0 to 3 to 0.09, 0.12, 0.15 and 0.18, rising in steps of 0.03. Any other
        /// level returns 0.
        /// </summary>
        public double calcolaSensArgus(int indice)
        {
            double retValue = 0;
            switch (indice)
            {
                case 0:
                    retValue = 0.09;
                    break;
                case 1:
                    retValue = 0.12;
                    break;
                case 2:
                    retValue = 0.15;
                    break;
                case 3:
                    retValue = 0.18;
                    break;
                default:
                    break;

            }
            return retValue;
        }

        /// <summary>
        /// Refills MyCombo with numbered options. Each option's label is read from table 4382 at
        /// entry 100 plus the option's value, so option 3 reads entry 103. Which values are added
        /// depends on the loop type and on the code.
        /// </summary>
        private void CaricaComboBasi(byte tipoLoop, int Type, int swType, ref Infragistics.Win.UltraWinEditors.UltraComboEditor MyCombo)
        {
            // The list is cleared first, so repeated calls replace the options instead of adding
            // to them.
            MyCombo.Items.Clear();
            if (tipoLoop == 0)
            {
                // Loop 0 tests the hardware Type rather than swType. When that test passes it adds
                // values 0, 2, 3 and 4, with no value 1.
                if (general.HasSensore(tipoLoop, (byte)Type))
                {
                    MyCombo.Items.Add(0, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true));
                    MyCombo.Items.Add(2, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true));
                    MyCombo.Items.Add(3, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true));
                    MyCombo.Items.Add(4, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true));
                }
            }
            else if (tipoLoop == 2)
            {
                switch (swType)
                {
                    // These software codes get the full set of values 0 to 4.
                    case 77:
                    case 78:
                    case 79:
                    case 80:
                    case 81:
                    case 85:
                    case 86:
                    case 87:
                    case 88:
                        MyCombo.Items.Add(0, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true));
                        MyCombo.Items.Add(1, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true));
                        MyCombo.Items.Add(2, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true));
                        MyCombo.Items.Add(3, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true));
                        MyCombo.Items.Add(4, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true));

                        break;

                    // Codes 124 to 126 get only values 6, 7 and 8.
                    case 124:
                    case 125:
                    case 126:
                       MyCombo.Items.Add(6, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 106, true));
                       MyCombo.Items.Add(7, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 107, true));
                       MyCombo.Items.Add(8, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 108, true));
                        break;

                    // Code 98 gets only values 0 and 1.
                    case 98:
                        MyCombo.Items.Add(0, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true));
                        MyCombo.Items.Add(1, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true));
                        break;

                    // Codes 82 to 84 get value 5 alone.
                    case 82:
                    case 83:
                    case 84:
                        MyCombo.Items.Add(5, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 105, true));
                        break;
                }
            }
            else if (tipoLoop == 1)
            {
                // For loop 1, only codes 155 to 160 get options. Codes 161 to 165 leave the combo
                // empty.
                switch (swType)
                {
                    case 155:
                    case 156:
                    case 157:
                    case 158:
                    case 159:
                    case 160:
                        MyCombo.Items.Add(0, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true));
                        MyCombo.Items.Add(1, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true));
                        MyCombo.Items.Add(2, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true));
                        MyCombo.Items.Add(3, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true));
                        MyCombo.Items.Add(4, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true));
                        break;

                }
            }
            else if (tipoLoop == 4)
            {
                // For loop 4, only codes 181 to 183 get options. Loop type 3 and any unlisted code
                // add nothing.
                switch (swType)
                {
                    case 181:
                    case 182:
                    case 183:
                        MyCombo.Items.Add(0, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true));
                        MyCombo.Items.Add(1, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true));
                        MyCombo.Items.Add(2, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true));
                        MyCombo.Items.Add(3, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true));
                        MyCombo.Items.Add(4, myLib.StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true));
                        break;

                }
            }

            // An empty combo is disabled. A filled combo is enabled and its first option is
            // selected, so the selection is never left unset while options exist.
            MyCombo.Enabled = (MyCombo.Items.Count > 0);
            if(MyCombo.Items.Count > 0)
                MyCombo.SelectedIndex = 0;


        }
        /// <summary>
        /// Refills cmb with the item list named by mode and then selects index sel.
        /// </summary>
        private void CaricaCombo(string mode, ref System.Windows.Forms.ComboBox cmb, int sel)
        {
            int i;
            switch (mode)
            {
                case "TIPO":
                    cmb.Items.Clear();
                    // TIPO always yields exactly two items.
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5226, _DatiGlobali.StringheGlobali, 0, true));
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5225, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case "ZONE":
                    cmb.Items.Clear();
                    // ZONE puts one fixed entry first, so zone i appears at combo index i+1.
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 101, true));
                    for (i = 0; i < _SP_RAMGlobale.NZONE; i++)
                        cmb.Items.Add(_SP_RAMGlobale.Zones[i].Label);
                    break;
                case "ZONE1":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 101, true));
                    // ZONE1 puts two fixed entries first, so zone i appears at index i+2. Callers
                    // passing sel must allow for this offset.
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5223, _DatiGlobali.StringheGlobali, 0, true));
                    for (i = 0; i < _SP_RAMGlobale.NZONE; i++)
                        cmb.Items.Add(_SP_RAMGlobale.Zones[i].Label);
                    break;
                case "EQUA":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 101, true));
                    // EQUA lists exactly seven equation descriptions after the fixed first entry,
                    // so Equazioni must hold at least 7 entries.
                    for (i = 0; i < 7; i++)
                        cmb.Items.Add(_SP_RAMGlobale.Equazioni[i].Descrizione);
                    break;
                // An unrecognised mode leaves the existing items in place, and sel is then applied
                // to them.
                default:
                    break;
            }
            // sel must be -1 or a valid index into the new list. Otherwise the WinForms ComboBox
            // throws ArgumentOutOfRangeException.
            cmb.SelectedIndex = sel;
        }
        #endregion
        /// <summary>
        /// Shows or hides the configuration tabs and property groups for the device at LogicAdd,
        /// based on what its type supports and on the extinction-point checkbox.
        /// </summary>
        private void GestisciVisualizzazionePagine()
        {
            bool HasIO_O_Sensore = false;
            bool HasModulo = false;
            bool HasIngresso = false;
            bool HasUscita = false;
            bool oudInp = false;
            bool oudOut = false;
            // Continuo solo se e' un dispositivo conosciuto
            if (!general.isSconosciuto(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type))
            {
                // These capability queries all use the current loop type and the F_Type of the
                // device at LogicAdd.
                HasIO_O_Sensore = general.HasSensore(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);
                HasModulo = general.HasModulo(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type,ref oudInp,ref oudOut);
                HasIngresso = general.HasInput(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);
                HasUscita = general.HasOutput(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);

            }
            else
            {
                // A device type the loop does not recognise has every capability set to true, so
                // all pages stay reachable for it.
                HasIO_O_Sensore = true;
                HasModulo = true;
                HasIngresso = true;
                HasUscita = true;
            }

            // When the device is marked as an extinction point, only the extinction tab is shown,
            // whatever capabilities were found above.
            if (chkPuntoEstinzione.Checked)
            {
                this.tabConfig.Tabs["tabEstinzione"].Visible = true;
                this.tabConfig.Tabs["tabIngresso"].Visible = false;
                this.tabConfig.Tabs["tabUscita"].Visible = false;
                // The zone is forced to the first combo entry and locked. cmbZona must already
                // hold at least one item.
                this.cmbZona.SelectedIndex = 0;
                this.cmbZona.Enabled = false;
                this.grpProprieta2.Visible = false;
                this.ckWarning.Visible = false;
                
            }
            else
            {
                this.tabConfig.Tabs["tabEstinzione"].Visible = false;
                // The input and output tabs follow the device's capabilities independently, so a
                // device can show one, both or neither.
                this.tabConfig.Tabs["tabIngresso"].Visible = HasIngresso;
                this.tabConfig.Tabs["tabUscita"].Visible = HasUscita;
                    
                this.cmbZona.Enabled = true;
                this.ckWarning.Visible = true;
                if (HasIO_O_Sensore)
                {
                    this.chkEcoPunto.Visible = true;
                    // This must run before ckWarning's visibility is set below, because it
                    // refreshes SmokeEarlyWarn for the current device type.
                    this.ImpostaSensore_Input();
                    this.SetSmokeSensitivity();
                    this.setDetecinOperatingMode();
                    chk_IN_Ripristinabile.Visible = false;
                    this.grpProprieta2.Visible = true;
                    // This overrides the Visible=true set just above: sensors without smoke early
                    // warning hide the checkbox.
                    this.ckWarning.Visible = this.SmokeEarlyWarn;
                    // The change handler is called directly so that the controls tied to the
                    // checkbox match its current state without a user click.
                    if (ckWarning.Visible) ckWarning_CheckedChanged(null, null);
                    
                    }
                else
                {
                    chkEcoPunto.Visible = true;
                    this.grpUscita1.Enabled = true;
                    this.grpUscita2.Enabled = true;
                    this.grpUscita3.Enabled = true;
                    this.chk_IN_Ripristinabile.Visible = true;
                    this.grpProprieta2.Visible = false;
                    this.ckWarning.Visible = false;
                    // A non-sensor module with a warning feature gets the warning group back. Its
                    // maximum is 6, and the day/night sensitivity and detector controls are
                    // hidden.
                    if (general.isModuloWarning(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type))
                    {
                        this.ckWarning.Visible = true;
                        this.grpProprieta2.Visible = true;
                        this.updSmokeWarning.Maximum = 6;
                        this.tcbSmokeWarning.Maximum = 6;
                        this.lblBit2_01.Visible = false;
                        this.cmbBit0_1.Visible = false;
                        this.lblSmokeSensitivity.Visible = false;
                        this.cmbSensibilitaGiorno.Visible = false;
                        this.lblSmokeSensitivityWarning.Visible = false;
                        this.lblSensibilitaNight.Visible = false;
                        this.cmbSensibilitaNotte.Visible = false;
                        this.lblSensibilitaNightWarning.Visible = false;

                        this.lblDetector.Visible = false;
                        this.cmbBit5_6_7.Visible = false;

                        ckWarning_CheckedChanged(null, null);
                    }
                    
                }
            }

        }
        /// <summary>
        /// Refreshes the OpticaSens, SmokeEarlyWarn and HeatEarlyWorn fields from the current
        /// device's type, then sets slider limits and enables controls to match.
        /// GestisciVisualizzazionePagine reads SmokeEarlyWarn right after this call.
        /// </summary>
        private void ImpostaSensore_Input()
        {
            OpticaSens = general.OpticaSensibility(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);
            SmokeEarlyWarn = general.SmokeEarlyWarning(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);
            HeatEarlyWorn = general.HeatEarlyWarning(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type);

            // Loop types 0, 1, 2 and 4 get the same setup: a smoke-warning maximum of 6 and a
            // disabled detector combo. Loop types outside 0–4 leave the maxima and the detector
            // controls as they were.
            if (_SP_RAMGlobale.Loop.Type == 2 || _SP_RAMGlobale.Loop.Type == 1 || _SP_RAMGlobale.Loop.Type == 4)
            {
                this.updSmokeWarning.Maximum = 6;
                this.tcbSmokeWarning.Maximum = 6;
                this.lblDetector.Enabled = false;
                this.cmbBit5_6_7.Enabled = false;
            }
            else if (_SP_RAMGlobale.Loop.Type == 0)
            {
                this.updSmokeWarning.Maximum = 6;
                this.tcbSmokeWarning.Maximum = 6;
                this.lblDetector.Enabled = false;
                this.cmbBit5_6_7.Enabled = false;
            }
            else if (_SP_RAMGlobale.Loop.Type == 3)
            {
                // Loop type 3 also caps the heat warning at 6.
                this.updSmokeWarning.Maximum = 6;
                this.tcbSmokeWarning.Maximum = 6;
                this.updHeatWarning.Maximum = 6;
                this.tcbHeatWarning.Maximum = 6;
                // On loop 3, only hardware type 3 enables the detector combo.
                if (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type == 3)
                {
                    this.lblDetector.Enabled = true;
                    this.cmbBit5_6_7.Enabled = true;
                }
                else
                {
                    this.lblDetector.Enabled = false;
                    this.cmbBit5_6_7.Enabled = false;
                }
            }
            // The day and night sensitivity controls follow OpticaSens together.
            this.lblSmokeSensitivity.Enabled = OpticaSens;
            this.cmbSensibilitaGiorno.Enabled = OpticaSens;
            
            this.lblSensibilitaNight.Enabled = OpticaSens;
            this.cmbSensibilitaNotte.Enabled = OpticaSens;

            // The smoke warning label, spinner and slider are enabled or disabled as one group by
            // SmokeEarlyWarn.
            this.lblSmokeWarning.Enabled = SmokeEarlyWarn;
            this.updSmokeWarning.Enabled = SmokeEarlyWarn;
            this.tcbSmokeWarning.Enabled = SmokeEarlyWarn;
            this.lblHeatWarning.Enabled = HeatEarlyWorn;
            this.updHeatWarning.Enabled = HeatEarlyWorn;
            this.tcbHeatWarning.Enabled = HeatEarlyWorn;
            // cmbBit0_1 and its label follow the heat warning flag, not the smoke one.
            this.cmbBit0_1.Enabled = HeatEarlyWorn;
            this.lblBit2_01.Enabled = HeatEarlyWorn;
            
        }

        # endregion
    }
}
