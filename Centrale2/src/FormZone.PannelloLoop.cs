/*
 * Fills the form's zone, loop and group views from the shared _SP_RAMGlobale tables, sets its
 * captions through StringheFunct.CercaStringa, keeps the layout sized to the window and lets the
 * user pick devices with a frame drawn by the mouse. RiempiLoop and RiempiGruppiZone each build a
 * new DataTable, bind it to the grid passed in, then set headers and column looks by position.
 * tabCZone_SelectedIndexChanged reads the chosen loop, zone filter and current zone row and hands
 * them to the matching view builder. Frame selection runs MouseDown, MouseMove, then MouseUp,
 * sharing isDrag, startPoint, theRectangle and ControlliSelezionati.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using myLib;

namespace Centrale2
{
    public partial class FormZone : Form
	{
        /// <summary>
        /// Lists the enrolled devices of loop LoopNum on panel nCent in dg, one row per device with
        /// its logical number, description, zone label, zone number, type text and, on type 3
        /// loops, physical address. filtroZona picks the rows: below 0 keeps all, 0 keeps the
        /// current zone's devices, 1 keeps those with Zona_A 255, 2 keeps both, and any other value
        /// adds none. Any exception is swallowed, so a failure leaves dg without the new table or
        /// only partly formatted.
        /// </summary>
        public void RiempiLoop(ref DataGridView dg, byte nCent, byte LoopNum, int filtroZona)
        {
  
            // Riempie la datagridview con i dati del loop
            try
            {
                // Crea i dati da inserire nella grid
                DataSet dsTabl = new DataSet();
                // The table has to exist before the columns below are added to Tables[0].
                dsTabl.Tables.Add();
                // The order in which these six columns are added fixes the grid column indices 0
                // to 5 that the formatting at the end relies on.
                DataColumn dcLab = new DataColumn("Logico", System.Type.GetType("System.String"));
                DataColumn dcDesc = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                DataColumn dcAbil = new DataColumn("Zona", System.Type.GetType("System.String"));
                DataColumn dcNumZone = new DataColumn("Nzona", System.Type.GetType("System.Int32"));
                DataColumn dcTipo = new DataColumn("Tipo", System.Type.GetType("System.String"));
                DataColumn dcFisico = new DataColumn("Fisico", System.Type.GetType("System.String"));
                // Aggiunta delle colonne al dataset                               
                dsTabl.Tables[0].Columns.Add(dcLab);
                dsTabl.Tables[0].Columns.Add(dcDesc);
                dsTabl.Tables[0].Columns.Add(dcAbil);
                dsTabl.Tables[0].Columns.Add(dcNumZone);
                dsTabl.Tables[0].Columns.Add(dcTipo);
                dsTabl.Tables[0].Columns.Add(dcFisico);
                // The current zone comes from the "N°" cell of dgZone's current row; with no
                // current row this throws and the catch ends the method before anything is bound.
                byte NumZona = Convert.ToByte(dgZone["N°", dgZone.CurrentRow.Index].Value.ToString());

                // Every loop holds 241 device slots, indices 0 to 240, and the index itself is the
                // device's logical number.
                for (int i = 0; i < 241; i++)
                {
                    // Slots that are not enrolled produce no row at all, whatever the filter.
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                    {
                        // Slot order is Logico, Descrizione, Zona, Nzona, Tipo, Fisico; the
                        // logical number is padded to three digits, so slot 7 shows as "007".
                        object[] values = { i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione,
                                        null, null, null, null };
                        // Zona_A values 0 and 255 are both shown as having no zone.
                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A != 255 && _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A != 0)
                        {
                            // Zona_A counts zones from 1 while the Zona array starts at 0, so
                            // Zona_A 3 takes the label of Zona[2] and stores 3 as Nzona.
                            values[2] = _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A - 1].Label;
                            values[3] = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A;
                        }                          
                        else
                        {
                            values[2] = "";
                            // Devices without a zone get Nzona 255, the value the zone matching in
                            // the tab handler sees for them.
                            values[3] = 255;
                        }                            
                        // The loop type picks the string group for the device type text; types 1,
                        // 2 and 4 share one group, and a loop type outside 0 to 4 leaves Tipo
                        // empty.
                        switch (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type)
                        {
                            case 1:
                            case 2:
                            case 4:
                                // The entry read is 100 plus the device type, so device type 7
                                // reads entry 107 and shows as that text followed by " (007)".
                                values[4] = StringheFunct.CercaStringa(15014, this._DatiGlobali.StringheGlobali,
                                                100 + this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type, true)
                                            + " (" + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type.ToString("000") + ")";
                                break;
                            case 0:
                                values[4] = StringheFunct.CercaStringa(15013, this._DatiGlobali.StringheGlobali,
                                                                     100 + this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type, true)
                                                        + " (" + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type.ToString("000") + ")";
                                break;
                            // Only type 3 loops also fill Fisico, with PhyAddress passed through
                            // general.ConvertAny2Any from base 10 to base 16.
                            case 3:
                                values[4] = StringheFunct.CercaStringa(15005, this._DatiGlobali.StringheGlobali,
                                                                     100 + this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type, true)
                                            + " (" + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Type.ToString("000") + ")";
                                values[5] = general.ConvertAny2Any(this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].PhyAddress.ToString(), 10, 16);
                                break;
                        }
                        
                        // The filter tests the raw Zona_A, so the zone number read from dgZone at
                        // the start decides modes 0 and 2.
                        if (filtroZona < 0)
                            dsTabl.Tables[0].Rows.Add(values);
                        else if (filtroZona == 0)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == NumZona)
                                dsTabl.Tables[0].Rows.Add(values);
                        }
                        else if (filtroZona == 1)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == 255)
                                dsTabl.Tables[0].Rows.Add(values);
                        }  
                        else if (filtroZona == 2)
                        {
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == NumZona || _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Zona_A == 255)
                                dsTabl.Tables[0].Rows.Add(values);
                        }

                    }                
                }

                // Assegna il dataset alla grid
                dg.DataSource = dsTabl.Tables[0];
                // Column indices follow the add order above; Nzona, column 3, keeps its default
                // sort mode because it is hidden below.
                dg.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                dg.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Header texts come from string groups by fixed entry numbers, so the Nzona column
                // gets no translated header.
                dg.Columns[0].HeaderText = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 123, true);
                dg.Columns[1].HeaderText = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 113, true);
                dg.Columns[2].HeaderText = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 124, true);
                dg.Columns[4].HeaderText = StringheFunct.CercaStringa(15009, this._DatiGlobali.StringheGlobali, 106, true);
                dg.Columns[5].HeaderText = StringheFunct.CercaStringa(15004, this._DatiGlobali.StringheGlobali, 114, true);
                dg.Columns[4].Width = 200;
                // Logico, Zona, Tipo and Fisico are locked and tinted, leaving Descrizione as the
                // only visible column the user can edit.
                dg.Columns[0].ReadOnly = true;
                dg.Columns[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                dg.Columns[2].ReadOnly = true;
                dg.Columns[2].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                dg.Columns[4].ReadOnly = true;
                dg.Columns[4].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                // Row deletion is turned off so the grid always keeps one row per listed device.
                dg.AllowUserToDeleteRows = false;
                dg.Columns[5].ReadOnly = true;
                // Fisico is shown only when the loop type is 3, the one case where the switch
                // above fills it.
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 3)   // IQ Bus
                    dg.Columns[5].Visible = true;
                else
                    dg.Columns[5].Visible = false;
                // Nzona stays in the table though hidden, because the tab handler matches rows to
                // the current zone through the "Nzona" cell.
                dg.Columns[3].Visible = false;
                dg.Columns[3].HeaderText = "";                
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Sets the zone panel's labels, tab titles, buttons, checkboxes and combo items to the
        /// current language, reading every text from _DatiGlobali.StringheGlobali through
        /// StringheFunct.CercaStringa by group and entry number.
        /// </summary>
        public void ImpostaLinguaZone()
        {
            // Each label takes entry 0 of its own string group.
            lbPreal.Text = StringheFunct.CercaStringa(4142, this._DatiGlobali.StringheGlobali, 0, true);
            lbRico.Text = StringheFunct.CercaStringa(4143, this._DatiGlobali.StringheGlobali, 0, true);
            lbVerAl.Text = StringheFunct.CercaStringa(4144, this._DatiGlobali.StringheGlobali, 0, true);
            lbDopAl.Text = StringheFunct.CercaStringa(4145, this._DatiGlobali.StringheGlobali, 0, true);
            lbRitDay.Text = StringheFunct.CercaStringa(4146, this._DatiGlobali.StringheGlobali, 0, true);
            lbRitNig.Text = StringheFunct.CercaStringa(4147, this._DatiGlobali.StringheGlobali, 0, true);
            lbCloDoor.Text = StringheFunct.CercaStringa(4148, this._DatiGlobali.StringheGlobali, 0, true);
            lbAttEst.Text = StringheFunct.CercaStringa(4149, this._DatiGlobali.StringheGlobali, 0, true);
            lbRitAttEst.Text = StringheFunct.CercaStringa(4150, this._DatiGlobali.StringheGlobali, 0, true);
            lbAttVoce.Text = StringheFunct.CercaStringa(4152, this._DatiGlobali.StringheGlobali, 0, true);
            lblSec.Text = StringheFunct.CercaStringa(52, this._DatiGlobali.StringheGlobali, 2, true);
            lblSec2.Text = StringheFunct.CercaStringa(52, this._DatiGlobali.StringheGlobali, 2, true);
            lblSec3.Text = StringheFunct.CercaStringa(52, this._DatiGlobali.StringheGlobali, 2, true);
            lblSec4.Text = StringheFunct.CercaStringa(52, this._DatiGlobali.StringheGlobali, 2, true);
            lblSec5.Text = StringheFunct.CercaStringa(52, this._DatiGlobali.StringheGlobali, 2, true);
            lblSec6.Text = StringheFunct.CercaStringa(52, this._DatiGlobali.StringheGlobali, 2, true);
            // The combo lists are cleared before filling so that calling this again does not
            // duplicate their items; the add order sets each item's index.
            cmbCloDoor.Items.Clear();
            cmbCloDoor.Items.Add(StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 108, true));
            cmbCloDoor.Items.Add(StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 106, true));
            cmbCloDoor.Items.Add(StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 100, true));
            cmbCloDoor.Items.Add(StringheFunct.CercaStringa(4153, this._DatiGlobali.StringheGlobali, 0, true));
            cmbAttEst.Items.Clear();
            cmbAttEst.Items.Add(StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 100, true));
            cmbAttEst.Items.Add(StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 101, true));
            cmbAttEst.Items.Add(StringheFunct.CercaStringa(4153, this._DatiGlobali.StringheGlobali, 0, true));
            cmbAttVoce.Items.Clear();
            cmbAttVoce.Items.Add(StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 100, true));
            cmbAttVoce.Items.Add(StringheFunct.CercaStringa(4154, this._DatiGlobali.StringheGlobali, 106, true));
            cmbAttVoce.Items.Add(StringheFunct.CercaStringa(4153, this._DatiGlobali.StringheGlobali, 0, true));
            ckbDopAl.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 102, true);
            ckbRitDay.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 102, true);
            ckbRitNig.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 102, true);
            lblSec.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 104, true);
            lblSec2.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 104, true);
            lblSec3.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 104, true);
            lblSecIgnoreTime.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 104, true);
            lblSec4.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 104, true);
            lblSec5.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 104, true);
            lblSec6.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 104, true);
            lblMin.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 103, true);
            lblIgnoreTime.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 105, true);
            tabGruppi.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 110, true);
            tabPuntiGriglia.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 106, true);
            tabPuntiGrafico.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 108, true);
            tabParametri.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 109, true);
            tabBellMap.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 111, true);
            tabCompatta.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 107, true);
            rButtonSelZona1.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 118, true);
            rButtonSelZona2.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 119, true);
            rButtonSelZona3.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 120, true);
            rButtonSelZona4.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 121, true);
            btAddAllarm.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 116, true);
            btDelAllarm.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 117, true);
            btAddEva.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 116, true);
            btDelEva.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 117, true);
            groupBoxAllarme.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 114, true);
            groupBoxEvacuation.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 115, true);
            lblLoop.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 101, true);
            toolStripZonaAdd.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 167, true);
            toolStripZonaDel.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 168, true);
            lblTestoAdd1.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 169, true);
            lblTestoAdd2.Text = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 170, true);
            ckb2PrealarmForceAlarm.Text = StringheFunct.CercaStringa(5930, this._DatiGlobali.StringheGlobali, 142, true);
            
            // The prealarm checkbox is shown only when Firmware starts with "2.0", so "2.05" shows
            // it and "2.10" or "20.1" hide it; Firmware needs at least three characters or
            // Substring throws.
            if (this._Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                ckb2PrealarmForceAlarm.Visible = true;
            }
            else
            {
                ckb2PrealarmForceAlarm.Visible = false;
            }
        }
        
        /// <summary>
        /// After the user finishes resizing, the top group box and the split container are
        /// stretched to the form's new width, and the container to its height, by fixed margins.
        /// </summary>
        private void FormZone_ResizeEnd(object sender, EventArgs e)
        {
            groupBox1.Width = this.Width - 6;
            splitContainer1.Width = this.Width - 6;
            splitContainer1.Height = this.Height - 75;
        }

        /// <summary>
        /// Keeps tabCZone filling Panel2 with a 10 pixel margin on each axis whenever the panel
        /// changes size, then repaints the whole form.
        /// </summary>
        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            tabCZone.Width = splitContainer1.Panel2.Width - 10;
            tabCZone.Height = splitContainer1.Panel2.Height - 10;

            this.Refresh();
        }

        /// <summary>
        /// Reacts to a tab change by enabling the controls that tab uses and building its view for
        /// panel nCent and zone NumZona.
        /// </summary>
        private void tabCZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler serves more than one tab control, so the sender's Name decides which
            // list is built on tab 1.
            TabControl tc = (TabControl)sender;
            byte NumLoop = 0;
            // The zone filter radio buttons start disabled and are turned back on only for tabs 0
            // and 1.
            rButtonSelZona1.Enabled = false;
            rButtonSelZona2.Enabled = false;
            rButtonSelZona3.Enabled = false;
            rButtonSelZona4.Enabled = false;
            // Tab 1 builds the compact loop list in listVZoneLoop through creaLoopCompatto.
            if (tc.SelectedIndex == 1)
            {
                cbLoopZone.Enabled = true;
                FormToUnaZona(nCent, NumZona);
                rButtonSelZona1.Enabled = true;
                rButtonSelZona2.Enabled = true;
                rButtonSelZona3.Enabled = true;
                rButtonSelZona4.Enabled = true;
                dgZone.MultiSelect = false;
                if (tc.Name == "tabCZone")
                {
                    // The else binds to the inner if, so a null SelectedValue leaves NumLoop at 0;
                    // when SelectedValue is the bound row itself, its ToString is the type name
                    // and the selected index is used as the loop number.
                    if (cbLoopZone.SelectedValue != null)
                        if (cbLoopZone.SelectedValue.ToString() != "System.Data.DataRowView")
                            NumLoop = Convert.ToByte(cbLoopZone.SelectedValue);
                        else
                            NumLoop = Convert.ToByte(cbLoopZone.SelectedIndex);
                    // The Tag of the checked radio button becomes the filter code; with none
                    // checked it stays -1.
                    int filtroZona = -1;
                    if (rButtonSelZona1.Checked)
                    {
                        filtroZona = Convert.ToInt32(rButtonSelZona1.Tag.ToString());
                    }
                    else if (rButtonSelZona2.Checked)
                    {
                        filtroZona = Convert.ToInt32(rButtonSelZona2.Tag.ToString());
                    }
                    else if (rButtonSelZona3.Checked)
                    {
                        filtroZona = Convert.ToInt32(rButtonSelZona3.Tag.ToString());
                    }
                    else if (rButtonSelZona4.Checked)
                    {
                        filtroZona = Convert.ToInt32(rButtonSelZona4.Tag.ToString());
                    }
                    // With a current zone row, its "N°" number and the chosen filter go to
                    // creaLoopCompatto and the row stays highlighted.
                    if (dgZone.CurrentRow != null)
                    {
                        this.creaLoopCompatto(ref listVZoneLoop, filtroZona,
                                              Convert.ToByte(dgZone["N°", dgZone.CurrentRow.Index].Value.ToString()),
                                              nCent, NumLoop);
                        dgZone.Rows[dgZone.CurrentRow.Index].Selected = true;
                    }
                    else
                    {
                        // With no current row the list is built unfiltered for zone 0 and the
                        // first zone row is selected, which needs dgZone to hold at least one row.
                        this.creaLoopCompatto(ref listVZoneLoop, -1, 0, nCent, NumLoop);
                        dgZone.Rows[0].Selected = true; 
                    }
                       
                }
                else if (tc.Name == "tabCLoop")
                {
                    // On the loop tab control the compact list is always built unfiltered,
                    // whatever radio button is checked.
                    this.creaLoopCompatto(ref listVZoneLoop, -1, 0, nCent, NumLoop);
                }
            }
            else if (tc.SelectedIndex == 3)
            {
                // Tab 3 locks the loop combo and lets ckbMultiSelect decide whether several zones
                // can be selected at once.
                cbLoopZone.Enabled = false;
                FormToUnaZona(nCent, NumZona);
                dgZone.MultiSelect = ckbMultiSelect.Checked;
            }
            else if (tc.SelectedIndex == 4)
            {
                // Tab 4 builds the bell map for the current zone.
                cbLoopZone.Enabled = false;
                FormToUnaZona(nCent, NumZona);
                creaBellMap(NumZona);
            }
            else if (tc.SelectedIndex == 2)
            {
                // Tab 2 draws the chosen loop into panelZoneLoop, reading the loop number the same
                // way as tab 1.
                cbLoopZone.Enabled = true;
                FormToUnaZona(nCent, NumZona);
                if (cbLoopZone.SelectedValue != null)
                    if (cbLoopZone.SelectedValue.ToString() != "System.Data.DataRowView")
                        NumLoop = Convert.ToByte(cbLoopZone.SelectedValue);
                    else
                        NumLoop = Convert.ToByte(cbLoopZone.SelectedIndex);
                // IQBUS loops are laid out by creaLoopZone and every other loop type by
                // disegnaIlLoop.
                if (_SP_RAMGlobale.Loops[nCent].Loop[NumLoop].Type != (int)eTipoLoop.IQBUS)
                {
                    this.disegnaIlLoop(ref panelZoneLoop, nCent, NumLoop);
                }
                else
                {
                    this.creaLoopZone(ref panelZoneLoop, NumLoop, nCent);
                }
            }
            else if (tc.SelectedIndex == 0)
            {
                // Tab 0 shows the device grid and highlights the devices of the current zone.
                cbLoopZone.Enabled = true;
                rButtonSelZona1.Enabled = true;
                rButtonSelZona2.Enabled = true;
                rButtonSelZona3.Enabled = true;
                rButtonSelZona4.Enabled = true;
                FormToUnaZona(nCent, NumZona);
                dgZone.MultiSelect = false;
                if (dgZone.CurrentRow != null)
                {
                    dgZone.Rows[dgZone.CurrentRow.Index].Selected = true;
				    // A row is selected when its hidden Nzona equals the zone's "N°"; with zone 5
				    // current, rows with Nzona 5 are selected and rows for other zones or with 255
				    // are cleared.
				    foreach (DataGridViewRow dgvr in dgZoneLoop.Rows)
				    {
                        if (Convert.ToInt32(dgvr.Cells["Nzona"].Value.ToString()) == Convert.ToInt32(dgZone["N°", dgZone.CurrentRow.Index].Value.ToString()))
						    dgvr.Selected = true;
					    else
						    dgvr.Selected = false;					
				    }
                }
                else
                {
                    // Without a current row, zone row 0 drives the same matching.
                    dgZone.Rows[0].Selected = true;
					foreach (DataGridViewRow dgvr in dgZoneLoop.Rows)
					{
						if (Convert.ToInt32(dgvr.Cells["Nzona"].Value.ToString()) == Convert.ToInt32(dgZone["N°", 0].Value.ToString()))
							dgvr.Selected = true;
						else
							dgvr.Selected = false;					
					}
                }                
            }
            else
            {
                // Any other tab turns off the loop combo and multiselect and only keeps one zone
                // row selected.
                cbLoopZone.Enabled = false;
                dgZone.MultiSelect = false;
                if (dgZone.CurrentRow != null)
                {
                    dgZone.Rows[dgZone.CurrentRow.Index].Selected = true;                  
                }
                else
                {
                    dgZone.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Starts dragging the selected items of the list view, with the drag data being the list
        /// view itself.
        /// </summary>
        private void listVZoneLoop_MouseDown(object sender, MouseEventArgs e)
        {
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count != 0)
            {
                // The item numbers travel in listItemZoneLoop rather than in the drag data, so the
                // list is cleared before each drag to hold only this selection.
                listItemZoneLoop.Clear();
                foreach (ListViewItem item in lv.SelectedItems)
                {
                    // Each item's Name must be an integer string, otherwise Convert.ToInt32 throws
                    // before the drag starts.
                    this.listItemZoneLoop.Add(Convert.ToInt32(item.Name));
                }
                // DoDragDrop returns only when the drop or cancel is done, and offers only a copy
                // effect.
                Control control = sender as Control;
                control.DoDragDrop(control, DragDropEffects.Copy);
            }
            else
            {
            }
        }

        /// <summary>
        /// Lists in dg the groups that zone nZona of panel nCent uses through Group1, Group2,
        /// Group3 or GroupCondition, each with an enabled or disabled icon, its number and its
        /// label.
        /// </summary>
        public void RiempiGruppiZone(ref DataGridView dg, byte nCent, byte nZona)
        {
            // The old columns are removed first so that binding the new table does not leave
            // columns from an earlier table behind.
            dg.Columns.Clear();
            DataSet dsTabl = new DataSet();
            dsTabl.Tables.Add();
            // A byte array column makes the grid show the icon stored in it as an image.
            DataColumn dcLab = new DataColumn("Img", System.Type.GetType("System.Byte[]"));
            DataColumn dcNum = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn dcDesc = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            dsTabl.Tables[0].Columns.Add(dcLab);
            dsTabl.Tables[0].Columns.Add(dcNum);
            dsTabl.Tables[0].Columns.Add(dcDesc);
            // Groups are checked by index 0 to 63, so a group used by more than one of the four
            // fields still gives one row, and a field outside that range matches no row.
            for (int i = 0; i < 64; i++)
            {
                if (_SP_RAMGlobale.Zone[nCent].Zona[nZona].Group1 == i ||
                    _SP_RAMGlobale.Zone[nCent].Zona[nZona].Group2 == i ||
                    _SP_RAMGlobale.Zone[nCent].Zona[nZona].Group3 == i ||
                    _SP_RAMGlobale.Zone[nCent].Zona[nZona].GroupCondition == i)
                {
                    object[] values = { "", "", "" };
                    // Groups are shown counted from 1, so group index 4 appears as "005".
                    int ii = i + 1;
                    values[1] = ii.ToString("000");
                    Bitmap bmp;
                    // Image 6 of imageList2 marks an enabled group and image 5 a disabled one;
                    // white is made transparent and the bitmap is stored as PNG bytes.
                    if(_SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Flags.enabled)
                    {
                        bmp = new Bitmap(imageList2.Images[6]);                       
                        bmp.MakeTransparent(Color.FromArgb(255, 255, 255));
                        values[0] = BitmapDataFromBitmap(bmp, ImageFormat.Png);
                    }
                    else
                    {
                        bmp = new Bitmap(imageList2.Images[5]);
                        bmp.MakeTransparent(Color.FromArgb(255, 255, 255));
                        values[0] = BitmapDataFromBitmap(bmp, ImageFormat.Png);
                    }
                    
                    // A zone that uses no group yields an empty table, which is still bound so the
                    // grid shows only headers.
                    values[2] = _SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Label;
                    dsTabl.Tables[0].Rows.Add(values);
                }
            }
            // Assegna il dataset alla grid
            dg.DataSource = dsTabl.Tables[0];
            // Widths and headers are set by position, matching the Img, N° and Descrizione add
            // order.
            dg.Columns[0].Width = 35;
            dg.Columns[1].Width = 50;
            dg.Columns[2].Width = 250;
            dg.Columns[0].HeaderText = "";
            dg.Columns[1].HeaderText = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 112, true);
            dg.Columns[2].HeaderText = StringheFunct.CercaStringa(15008, this._DatiGlobali.StringheGlobali, 113, true);
        }

        /// <summary>
        /// A plain click on the panel clears the highlight on all its labels and empties the stored
        /// selection.
        /// </summary>
        private void panelZoneLoop_MouseClick(object sender, MouseEventArgs e)
        {
            //   Resetta il colore di sfondo di tutti i pulsanti in modo tale da deselezionarli tutti.
            for (int i=0;i<panelZoneLoop.Controls.Count;i++)
            {
                if (panelZoneLoop.Controls[i] is Label)
                {
                    panelZoneLoop.Controls[i].BackColor = System.Drawing.Color.White;
                }
            }
            // An empty array rather than null lets later code read ControlliSelezionati.Length
            // without a check.
            ControlliSelezionati = new CtrSelezionati[0];

        }

        /// <summary>
        /// Starts a frame selection: only the left button arms dragging, since the right button is
        /// left to the context menu.
        /// </summary>
        private void panelZoneLoop_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {                
                //   Se il tasto premuto a left allora posso disegnare il riquadro altrimenti no in quanto è occupato dal menu contestuale.                
                if (e.Button == MouseButtons.Left)
                {                    
                    isDrag = true;
                }
                else
                {
                    isDrag = false;
                }                    
                Control c = (Control)sender;
                // The start point is kept in screen coordinates because DrawReversibleFrame works
                // on the screen.
                startPoint = c.PointToScreen(new Point(e.X, e.Y));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// While dragging, redraws the dashed frame from startPoint to the cursor.
        /// </summary>
        private void panelZoneLoop_MouseMove(object sender, MouseEventArgs e)
        {            
            try
            {                
                if (isDrag)
                {                    
                    // A reversible frame inverts what lies under it, so drawing the previous
                    // rectangle again erases it before the new one is drawn.
                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                    Point endPoint = ((Control)sender).PointToScreen(new Point(e.X, e.Y));
                    // Dragging left or up gives a negative width or height here; MyIntersectsWith
                    // turns that into a normal rectangle when testing controls.
                    int width = endPoint.X - startPoint.X;
                    int height = endPoint.Y - startPoint.Y;
                    theRectangle = new Rectangle(startPoint.X, startPoint.Y, width, height);                    
                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        // Fine del movimento a mano libera.
        private void panelZoneLoop_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends a frame selection: erases the last frame, finds the visible device labels the
            // frame touches, draws a frame around each and records them in ControlliSelezionati,
            // then colors or marks them according to which panel was used.
            Panel p = (Panel)sender;            
            try
            {                
                // Determina se ci sono label compresi nel riquadro tracciato e le colora.                                
                bool bListView = false;
                // Mette isDrag a fasle per evitare che disegnando l'ultima linea lo disegni anche di colore grigio.
                int offsetX = 0;
                int offsetY = 0;
                // isDrag is cleared before the final erase so a late MouseMove cannot draw the
                // frame again.
                isDrag = false;                
                // Drawing the last rectangle once more removes it from the screen.
                ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                Rectangle ctrlRect;
                // Conta il numero di dispositivi censiti nel loop.
                byte nDevices = 0;
                // The array is sized to the number of enrolled devices in the loop; only the
                // entries up to j get a name, and the others keep a null Nome.
                for (int i = 0; i < 241; i++)
                {
                    if (_SP_RAMGlobale.Loops[this.nCent].Loop[this.LoopNum].Device[i].Status.Enrolled)
                        nDevices++;
                }
                ControlliSelezionati = new CtrSelezionati[nDevices];
                int j = 0;
                // Only visible labels whose name contains "btD" are tested, which leaves out the
                // panel's other controls.
                for (int i = 0; i < p.Controls.Count; i++)
                {                    
                    // Deve inibire Group e Elements.
                    if (p.Controls[i].Visible & p.Controls[i] is Label)
                    {
                        if (p.Controls[i].Name.Contains("btD"))
                        {                             
                            // The label's client area is turned into screen coordinates so it can
                            // be compared with the frame drawn on screen.
                            ctrlRect = p.Controls[i].RectangleToScreen(p.Controls[i].ClientRectangle);
                            if (MyIntersectsWith(ctrlRect, theRectangle))
                            {                                
                                // TrovaOffsetX adds up Left values up to the top-level form, whose
                                // Left is a screen position, so the marker frame lands near the
                                // label on screen; the fixed adjustments move and grow it around
                                // the label.
                                offsetX = p.Controls[i].Location.X + TrovaOffsetX(p) - 2;
                                offsetY = p.Controls[i].Location.Y + TrovaOffsetY(p) + 27;
                                CtrlSel = new Rectangle(offsetX, offsetY, p.Controls[i].Size.Width + 17, p.Controls[i].Size.Height + 10);
                                ControlPaint.DrawReversibleFrame(CtrlSel,
                                                                 this.BackColor, FrameStyle.Dashed);
                                bListView = true;
                                // The number is whatever follows the first eight characters of the
                                // name, the length of both "btDevice" and "btDeZone", so
                                // "btDeZone12" gives 12.
                                int numDevice = Convert.ToInt32(p.Controls[i].Name.Substring(8, p.Controls[i].Name.Length - 8));
                                // memorizza i controlli selezionati in un array.
                                if (p.Controls[i] is Label)
                                {                                                                        
                                    // Each hit is stored as type "LNK" with the control's name,
                                    // which the panel branches below use to find the control
                                    // again.
                                    ControlliSelezionati[j].Tipo = "LNK";
                                    ControlliSelezionati[j].Nome = p.Controls[i].Name;
                                    j++;
                                }
                            }                                 
                            else
                            {
                            }                            
                        }
                    }

                }
                // On panelZoneLoop the buttons are reset to white, then selected "btDeZone" labels
                // turn DodgerBlue.
                if (p.Name == "panelZoneLoop")
                {                
                    for (int i = 0; i < panelZoneLoop.Controls.Count; i++)
                    {
                        // Only Button controls are reset here; the label highlight is cleared by
                        // the panel's MouseClick handler.
                        if (panelZoneLoop.Controls[i] is Button)
                        {
                            panelZoneLoop.Controls[i].BackColor = System.Drawing.Color.White;
                        }
                    }
                    if (ControlliSelezionati.Length > 0)
                    {
                        for (int i = 0; i < ControlliSelezionati.Length; i++)
                        {
                            if (ControlliSelezionati[i].Nome != null)
                            {                                
                                // Stored names are at least eight characters, since the number
                                // parse above already required that, so this Substring cannot fail
                                // on length.
                                if (ControlliSelezionati[i].Nome.Substring(0, 8) == "btDeZone")
                                {                                    
                                    // Find searches the whole form, children included, and takes
                                    // the first match; a name with no match throws and goes to the
                                    // message box.
                                    Label ctrl = (Label)this.Controls.Find(ControlliSelezionati[i].Nome, true)[0];
                                    ctrl.BackColor = Color.DodgerBlue;
                                }
                            }
                        }                            
                    }
                }
                else if (p.Name == "panelLoop")
                {
                    if (ControlliSelezionati.Length > 0)
                    {
                        for (int i = 0; i < ControlliSelezionati.Length; i++)
                        {
                            if (ControlliSelezionati[i].Nome != null)
                            {
                                // On panelLoop the selected "btDevice" labels are not recolored
                                // but get their Tag set to "Delete".
                                if (ControlliSelezionati[i].Nome.Substring(0, 8) == "btDevice")
                                {
                                    Label ctrl = (Label)this.Controls.Find(ControlliSelezionati[i].Nome, true)[0];
                                    ctrl.Tag = "Delete";                                    
                                }
                            }
                        }  
                    }                   
                }
                // When no label was hit the form is repainted; when some were, the repaint is
                // skipped so the marker frames stay on screen.
                if (!bListView)
                    this.Refresh();
                // Resetting the frame means the next drag's first erase in MouseMove has no old
                // frame to undo.
                theRectangle = new Rectangle(0, 0, 0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }            
        }

        /// <summary>
        /// Tests whether a control's screen rectangle meets the drag frame, first turning a frame
        /// with negative width or height into one with positive size, since
        /// Rectangle.IntersectsWith works on normal rectangles.
        /// </summary>
        private bool MyIntersectsWith(Rectangle controlRect, Rectangle theRect)
        {
            if (theRect.Width < 0 || theRect.Height < 0)
            {
                Rectangle r;
                r = new Rectangle();                
                // Dragging from (100,100) to (60,130) gives width -40 and height 30, so r becomes
                // X 60, Y 100, width 40, height 30.
                if (theRect.Width < 0 && theRect.Height > 0)
                {
                    r.Width = theRect.Width * -1;
                    r.Height = theRect.Height;
                    r.X = theRect.X + theRect.Width;
                    r.Y = theRect.Y;                    
                }
                else if (theRect.Width > 0 && theRect.Height < 0)
                {
                    r.Width = theRect.Width;
                    r.Height = theRect.Height * -1;
                    r.X = theRect.X;
                    r.Y = theRect.Y + theRect.Height;
                }
                else if (theRect.Width < 0 && theRect.Height < 0)
                {
                    r.Width = theRect.Width * -1;
                    r.Height = theRect.Height * -1;
                    r.X = theRect.X + theRect.Width;
                    r.Y = theRect.Y + theRect.Height;
                }
                // The normalized frame covers the same area as the drawn one, only described from
                // its top-left corner.
                return controlRect.IntersectsWith(r);
            }
            else
            {
                // With no negative side the frame is already normal and is tested as it stands.
                return controlRect.IntersectsWith(theRectangle);
            }
        } 
        /// <summary>
        /// Returns the sum of Left over Obj and all its parents up to the top-level control. For a
        /// panel at Left 10 in a page at Left 4 in a form at Left 200, the result is 214.
        /// </summary>
        private int TrovaOffsetX(Control Obj)
        {
            Control objT;
            int iLeft = 0;
            objT = Obj;
            iLeft += Obj.Left;
            try
            {
                // The loop has no exit test: once the top control is passed, objT is null, reading
                // Left throws, and the catch returns the sum.
                while (true)
                {
                    objT = objT.Parent;
                    iLeft += objT.Left;
                }
            }
            catch 
            {                
                return iLeft;
            }
        }
    }
}
