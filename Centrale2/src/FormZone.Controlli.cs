/*
 * Transfers zone settings between the controls of FormZone and the panel data held in
 * _SP_RAMGlobale, and handles the form's grid, menu, timer and bell-map events. FormToUnaZona
 * writes the editors into one zone, or a range of zones, of the selected central. It runs from
 * SaveInStruct and on FormClosed, while RefreshFormToStruct goes the other way through
 * UnaZonaToForm and refills both grids. The loop selector handler takes NumLoop from the four
 * radio buttons and LoopNum from cbLoopZone before rebuilding the loop views, and AssegnaZone and
 * EliminaZona both end in dragDropZone2, the first with the selected zone row and the second with
 * 255. The real-time check box drives timerRT, whose ticks read live data and refresh dgZone, and
 * the bell-map buttons either open FormBellMap for zone NumZona or clear bit pairs in its
 * ForcedZones bytes, then rebuild the lists with creaBellMap.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using SqlOledb = System.Data.OleDb;
using general = myLib.general;

namespace Centrale2
{
    public partial class FormZone : Form
    {
        /// <summary>
        /// Copies the editor values into zone UnaZona of central _NumCentrale. When more than one
        /// row of dgZone is selected, it copies them instead into every zone from the lowest to the
        /// highest selected row index, unselected rows in between included: rows 2 and 5 selected
        /// write zones 2, 3, 4 and 5 with the same values. Members and ZonaRules bits that the loop
        /// does not assign keep their stored values.
        /// </summary>
        private void FormToUnaZona(byte _NumCentrale, byte UnaZona)		//num centrale, zona
        {
            // Any exception, such as a Convert failure on the txtDopAl text or a row index above
            // 255 in Convert.ToByte, ends the method with a message box. Zones already written in
            // the range keep their new values, and later ones are left untouched.
            try
            {
                byte min = 0xFF;	//255 equale a nessuna selezione
                byte max = 0xFF;

                // With several rows selected, the UnaZona argument is ignored and the range comes
                // from the selection.
                if (dgZone.SelectedRows.Count > 1)
                {
                    foreach (DataGridViewRow dr in dgZone.SelectedRows)
                    {
                        // The first row visited seeds both bounds. After that a row can move only
                        // one bound, which is enough because once min <= max a new minimum cannot
                        // also be a new maximum.
                        if (min == 0xFF && max == 0xFF)
                        {
                            min = Convert.ToByte(dr.Index);
                            max = Convert.ToByte(dr.Index);
                        }
                        else if ((min > Convert.ToByte(dr.Index)))
                        {
                            min = Convert.ToByte(dr.Index);
                        }
                        else if ((max < Convert.ToByte(dr.Index)))
                        {
                            max = Convert.ToByte(dr.Index);
                        }
                    }
                }
                else
                {
                    // With zero or one row selected, the range collapses to the zone passed in.
                    min = UnaZona;
                    max = UnaZona;
                }

                // The bound is inclusive: with min = max = 7 only zone 7 is written.
                for (int i = min; i < max + 1; i++)
                {
                    general.T_zonaprg SP_Zone;
                    // The zone entry is read into a local and edited there; the changes reach
                    // _SP_RAMGlobale only through the assignment at the end of the loop body.
                    SP_Zone = _SP_RAMGlobale.Zone[_NumCentrale].Zona[i];

                    // These four times are written unconditionally, unlike the optional delays
                    // below, which store 0xFFFF when their check box is clear.
                    SP_Zone.PreAlarmTime = general.ConvertiTimeToWord(Convert.ToUInt32(UpDownPreal.Value));
                    SP_Zone.RecognizeTime = general.ConvertiTimeToWord(Convert.ToUInt32(UpDownRico.Value));
                    SP_Zone.VerifyTime = general.ConvertiTimeToWord(Convert.ToUInt32(UpDownVerAl.Value));
                    SP_Zone.IgnoreTime = general.ConvertiTimeToWord(Convert.ToUInt32(UpdIgnoreTime.Value));

                    if (ckbDopAl.Checked)
                    {
                        // The text box holds minutes, multiplied by 60 before conversion: "3"
                        // gives 180. If the box is checked but the text is empty,
                        // DoubleAlarmWindow keeps its previous value; non-numeric text throws and
                        // ends in the catch.
                        if (txtDopAl.Text != "")
                            SP_Zone.DoubleAlarmWindow = general.ConvertiTimeToWord(Convert.ToUInt32(txtDopAl.Text) * 60);
                    }
                    else
                    {
                        // 0xFFFF is the value stored for a disabled window; the day and night
                        // delays below store the same value when their check boxes are clear.
                        SP_Zone.DoubleAlarmWindow = 0xFFFF;
                    }

                    if (ckbRitDay.Checked)
                    {
                        SP_Zone.DayEvacuateDelay = general.ConvertiTimeToWord(Convert.ToUInt32(UpDownRitDay.Value));
                    }
                    else
                        SP_Zone.DayEvacuateDelay = 0xFFFF;

                    if (ckbRitNig.Checked)
                    {
                        SP_Zone.NightEvacuateDelay = general.ConvertiTimeToWord(Convert.ToUInt32(UpDownRitNig.Value));
                    }
                    else
                        SP_Zone.NightEvacuateDelay = 0xFFFF;

                    // Index 2 of cmbAttEst stores 0xFFFF as the extinguish delay, which is the
                    // index for which cmbAttEst_SelectionChangeCommitted disables the up-down.
                    // Every other index stores the up-down value.
                    if (cmbAttEst.SelectedIndex == 2)
                        SP_Zone.ExtinguishDelay = 0xFFFF;
                    else
                        SP_Zone.ExtinguishDelay = general.ConvertiTimeToWord(Convert.ToUInt32(UpDownRitAttEst.Value));

                    // Bit 2 of ZonaRules follows cmbAttEst: it is cleared for index 0, set for
                    // index 1, and left as stored for index 2 or no selection.
                    if (cmbAttEst.SelectedIndex == 0)
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 2, false);
                    else if (cmbAttEst.SelectedIndex == 1)
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 2, true);

                    // Bits 7, 6 and 5 are cleared first so that cmbCloDoor sets at most one of
                    // them: index 0 sets bit 7, 1 sets bit 6, 2 sets bit 5, and any other index
                    // leaves all three clear.
                    SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 7, false);
                    SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 6, false);
                    SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 5, false);

                    if (cmbCloDoor.SelectedIndex == 0)
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 7, true);

                    if (cmbCloDoor.SelectedIndex == 1)
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 6, true);

                    if (cmbCloDoor.SelectedIndex == 2)
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 5, true);

                    // Bits 4 and 3 are cleared so cmbAttVoce below can set at most one of them.
                    // Bit 1 is cleared and then written again from ckb2PrealarmForceAlarm, so its
                    // final value depends only on that check box.
                    SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 4, false);
                    SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 3, false);
                    SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 1, false);// Sblocco pr all.
                    if (ckb2PrealarmForceAlarm.Checked)
                    {
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 1, true);// Sblocco pr all.
                    }
                    else
                    {
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 1, false);// Sblocco pr all.
                    }

                    // cmbAttVoce index 0 sets bit 4, index 1 sets bit 3, and any other index
                    // leaves both clear.
                    if (cmbAttVoce.SelectedIndex == 0) //attivata voce livello 1: disattivata voce livello 2 : disattivata voce livello 3
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 4, true);
                    else if (cmbAttVoce.SelectedIndex == 1) //disattivata voce livello 1: attivata voce livello 2 : disattivata voce livello 3
                        SP_Zone.ZonaRules = general.SetBit(SP_Zone.ZonaRules, 3, true);

                    // Index 0 and no selection (-1) both store 0xff; any other entry is converted
                    // by ConvertiIndiceToByteFrom0. The fault text below works the same way.
                    if( cmbTestoAdd1.SelectedIndex > 0)
                        SP_Zone.testo_su_allarme = general.ConvertiIndiceToByteFrom0(cmbTestoAdd1.SelectedIndex);
                    else
                        SP_Zone.testo_su_allarme = 0xff;

                    if (cmbTestoAdd2.SelectedIndex > 0)
                        SP_Zone.testo_su_guasto = general.ConvertiIndiceToByteFrom0(cmbTestoAdd2.SelectedIndex);
                    else
                        SP_Zone.testo_su_guasto = 0xff;

                    // Writing the local back stores every edit made above for zone i.
                    _SP_RAMGlobale.Zone[_NumCentrale].Zona[i] = SP_Zone;
                }
                
            }
            catch(Exception e)
            {   MessageBox.Show("FormToUnaZona: " + e.Message);}
        }
        private void cbLoopZone_SelectedValueChanged(object sender, EventArgs e)
        {

        }
      
        /// <summary>
        /// For each visible Button in panelZoneLoop, this creates a two-line label showing the
        /// logical number and places it below and to the right of the button. It then fixes the
        /// z-order of the panel's visible pictures and labels. The logical number is the part of
        /// the button name after its first eight characters; for example, a button named btDeZone12
        /// gives 12.
        /// </summary>
        public void creaEtichette()
        {
            Control ctr;
            Button bt;
            Label lb;
            int logAddr;

            foreach (Control loop in panelZoneLoop.Controls)
            {
                ctr = (Control)loop;
                if (ctr.Visible)
                {
                    if (ctr is Button)
                    {
                        bt = (Button)ctr;
                        lb = new Label();
                        // Substring(8) drops an eight-character prefix. A shorter name, or a
                        // remainder that is not an integer, throws, and nothing in this method
                        // catches it.
                        logAddr = Convert.ToInt32(ctr.Name.Substring(8, ctr.Name.Length - 8));

                        // The label is first parented to the button and later added to
                        // panelZoneLoop, which moves it into the panel, so its Top and Left are
                        // used as panel coordinates.
                        lb.Parent = ctr;
                        lb.BringToFront();
                        lb.Name = "TextDev" + logAddr.ToString();
                        lb.BackColor = Color.Transparent;
                        // Font size follows the icon size: 25, 50, 75 and 100 map to 7, 8, 10 and
                        // 12 points, and any other DimIcoLoop keeps the default font.
                        switch (DimIcoLoop)
                        {
                            case 25:
                                lb.Font = new Font(lb.Font.Name, 7, lb.Font.Style);
                                break;
                            case 50:
                                lb.Font = new Font(lb.Font.Name, 8, lb.Font.Style);
                                break;
                            case 75:
                                lb.Font = new Font(lb.Font.Name, 10, lb.Font.Style);
                                break;
                            case 100:
                                lb.Font = new Font(lb.Font.Name, 12, lb.Font.Style);
                                break;

                        }
                        lb.Text = lb.Text + "Logico: " + logAddr.ToString() + Environment.NewLine;
                        lb.Text = lb.Text + "Etichetta Device";
                        // Placement scales with DimIcoLoop. With 50, the label sits 45 pixels
                        // below and to the right of the button's corner and is 60 high and 150
                        // wide.
                        lb.Top = bt.Top + DimIcoLoop - 5;
                        lb.Left = bt.Left + (DimIcoLoop - 5);
                        lb.Height = DimIcoLoop + 10;
                        lb.Width = DimIcoLoop * 3;
                                               
                        panelZoneLoop.Controls.Add(lb);
                    }
                }
            }
            // In a second pass over the panel, visible PictureBoxes go to the back and visible
            // Labels, the new ones included, go to the front, so the labels are drawn above the
            // other controls.
            foreach (Control _Etichetta in panelZoneLoop.Controls)
            {
                ctr = (Control)_Etichetta;
                if (ctr.Visible)
                {
                    if (ctr is PictureBox)
                    {
                        ctr.SendToBack();
                    }
                    else if (ctr is Label)
                    {
                        ctr.BringToFront();
                    }     
                }
            }
        }
        /// <summary>
        /// Shared handler for the loop radio buttons and the loop combo box. A radio button
        /// supplies NumLoop from its Tag. The combo box takes NumLoop from whichever radio button
        /// is checked and also sets LoopNum. The handler then rebuilds the compact loop list for
        /// the current zone and refills the loop grid; NumLoop stays -1 if neither path assigns it
        /// and is passed on as -1.
        /// </summary>
        private void rButtonSelZona1_CheckedChanged(object sender, EventArgs e)
        {
            int NumLoop = -1;
            // The first-visible row kept by dgZone_Scroll is reset to 0 on every call.
            ScrollingRowIndex = 0;
            
            if (sender is RadioButton)
            {
                RadioButton r= (RadioButton)sender;
                // CheckedChanged is raised both when a button becomes checked and when it is
                // cleared; the sender's Tag is read in either case.
                NumLoop = Convert.ToInt32(r.Tag.ToString());                
            }

            if (sender is ComboBox)
            {
                if (rButtonSelZona1.Checked)
                {
                    NumLoop = Convert.ToInt32(rButtonSelZona1.Tag.ToString());                    
                }    
                else if (rButtonSelZona2.Checked)
                {
                    NumLoop = Convert.ToInt32(rButtonSelZona2.Tag.ToString());
                }
                else if (rButtonSelZona3.Checked)
                {
                    NumLoop = Convert.ToInt32(rButtonSelZona3.Tag.ToString());                    
                }
                else if (rButtonSelZona4.Checked)
                {
                    NumLoop = Convert.ToInt32(rButtonSelZona4.Tag.ToString());
                }

                // The else binds to the inner if. A null SelectedValue leaves LoopNum unchanged,
                // and a value whose text is "System.Data.DataRowView" (the ToString of a bound
                // DataRowView item) makes LoopNum the SelectedIndex. Any other value is converted
                // directly to the loop number.
                if (cbLoopZone.SelectedValue != null)
                    if(cbLoopZone.SelectedValue.ToString() != "System.Data.DataRowView")
                        LoopNum = Convert.ToByte(cbLoopZone.SelectedValue);
               else
                        LoopNum = Convert.ToByte(cbLoopZone.SelectedIndex);
            }

            //Seleziono la riga corrente
            if(dgZone.CurrentRow != null)
            {
                // The current row is marked selected, and its "N°" cell supplies the zone number
                // for creaLoopCompatto. With no current row the first row's number is used, and
                // with an empty grid the compact list is not rebuilt.
                dgZone.Rows[dgZone.CurrentRow.Index].Selected = true;
                creaLoopCompatto(ref listVZoneLoop, NumLoop, Convert.ToByte(dgZone["N°", dgZone.CurrentRow.Index].Value.ToString()), nCent, LoopNum);            
            }
            else
            {
                if (dgZone.RowCount > 0)
                    creaLoopCompatto(ref listVZoneLoop, NumLoop, Convert.ToByte(dgZone["N°", 0].Value.ToString()), nCent, LoopNum);            
            }

            // Both branches of this type test run the same steps: a combo-box change selects tab
            // 0, refills dgZone and selects its first row, and in every case dgZoneLoop is
            // refilled for LoopNum and NumLoop.
            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type != (byte)general.TipoDispositivi.PUNTO_INDIRIZZATO)
            {
                if (sender is ComboBox)
                {
                    tabCZone.SelectedIndex = 0;
                    RiempiGzone2(ref dgZone, nCent, LoopNum);
                    dgZone.Rows[0].Selected = true;
                }            
                RiempiLoop(ref dgZoneLoop, nCent, LoopNum, NumLoop);                    
            }
            else
            {
                if (sender is ComboBox)
                {
                    tabCZone.SelectedIndex = 0;
                    RiempiGzone2(ref dgZone, nCent, LoopNum);
                    dgZone.Rows[0].Selected = true;
                }
                RiempiLoop(ref dgZoneLoop, nCent, LoopNum, NumLoop);                    
            }
        }

        /// <summary>
        /// Sets the visibility of menu items 0 and 1 from the name of the control the menu was
        /// opened on. It also records zone buttons in ControlliSelezionati and, for listVLoop,
        /// copies the selected item's Tag to item 2. Two separate if chains run in turn, so the
        /// second one decides the final visibility. Any name containing "Zone", which includes
        /// btDeZone, dgZoneLoop and listVZoneLoop names, ends with items 0 and 1 shown. Item 2's
        /// visibility is not changed here.
        /// </summary>
        private void contextMenuZone_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip cm = (ContextMenuStrip)sender;

            if (cm.SourceControl.Name.Contains("btDeZone"))
            {
                contextMenuZone.Items[0].Visible = true;
                contextMenuZone.Items[1].Visible = true;

                // A btDeZone name is stored in the first slot whose Nome is null; if every slot is
                // already used, the name is not recorded.
                if (ControlliSelezionati != null)
                {
                    for (int i = 0; i < ControlliSelezionati.Length; i++)
                    {
                        if (ControlliSelezionati[i].Nome == null)
                        {
                            ControlliSelezionati[i].Nome = cm.SourceControl.Name;
                            break;
                        }
                    }
                }
                else
                {
                    // The array is created on first use with one slot per control in
                    // panelZoneLoop, and the first name goes to slot 0.
                    ControlliSelezionati = new CtrSelezionati[panelZoneLoop.Controls.Count];
                    ControlliSelezionati[0].Nome = cm.SourceControl.Name;
                }
            }
            else if (cm.SourceControl.Name.Contains("dgZoneLoop"))
            {
                contextMenuZone.Items[0].Visible = true;
                contextMenuZone.Items[1].Visible = true;
            }

            if (cm.SourceControl.Name.Contains("listVZoneLoop"))
            {
                contextMenuZone.Items[0].Visible = true;
                contextMenuZone.Items[1].Visible = true;
            }
            else if (cm.SourceControl.Name.Contains("Zone"))
            {
                contextMenuZone.Items[0].Visible = true;
                contextMenuZone.Items[1].Visible = true;
            }
            else if (cm.SourceControl.Name.Contains("listVLoop"))
            {
                //Seleziono prima l'item da editare
                contextMenuZone.Items[0].Visible = false;
                contextMenuZone.Items[1].Visible = false;

                // Only the first selected item's Tag is copied; with no selection, item 2 keeps
                // the Tag it had before.
                ListView lv = (ListView)cm.SourceControl;
                for (int i = 0; i < lv.Items.Count; i++)							// passa in rassegna lo stato della selezione di ciascun item
                {
                    if (lv.Items[i].Selected)
                    {
                        contextMenuZone.Items[2].Tag = lv.Items[i].Tag.ToString();
                        break;
                    }
                }
                
            }
            else
            {
                // Names matching none of the tests hide items 0 and 1.
                contextMenuZone.Items[0].Visible = false;
                contextMenuZone.Items[1].Visible = false;
            }
        }
        private void toolStripZonaAdd_Click(object sender, EventArgs e)
        {
            AssegnaZone();
        }

        /// <summary>
        /// Clears the selection of dgZoneLoop and then selects each row whose cell at index 3
        /// equals IndexZon + 1, so IndexZon 0 selects the rows showing 1. Rows with a null cell are
        /// skipped, and a non-numeric value throws.
        /// </summary>
        public void SelectPunto(int IndexZon)
        {
            dgZoneLoop.ClearSelection();
            for (int i = 0; i < dgZoneLoop.Rows.Count; i++)
            {
                if (dgZoneLoop.Rows[i].Cells[3].Value != null) //"Zone"
                {
                    //Il +1 serve perchè il campo indica la zona di riferimento, mentre tu la zona la prendi
                    //dall'indice, che comincia a contare da 0 incluso.
                    if (Convert.ToInt32(dgZoneLoop.Rows[i].Cells[3].Value.ToString()) == (IndexZon + 1))
                    {
                        dgZoneLoop.Rows[i].Selected = true;
                    }
                }
            }
        }
        /// <summary>
        /// Hands the chosen loop points and one zone index to dragDropZone2, then reselects that
        /// zone row and its points. The target is the first selected row of dgZone in row order, or
        /// the current row when none is selected. dgZone.CurrentRow must not be null when this
        /// runs, since its Index is read first.
        /// </summary>
        public void AssegnaZone()
        {
            int nZ = dgZone.CurrentRow.Index;
            foreach (DataGridViewRow dr in dgZone.Rows)
            {
                if (dr.Selected)
                {
                    nZ = dr.Index;
                    break;
                }
            }
            
            ListView lv;
            // On tab 1 the point list is rebuilt from the Names of the items selected in
            // listVZoneLoop, each parsed as an integer. With nothing selected the method returns
            // before dragDropZone2 is called. On other tabs listItemZoneLoop is left as it was.
            if (tabCZone.SelectedIndex == 1)		// provengono dalla scheda MAP
            {
                lv = listVZoneLoop;
                if (lv.SelectedItems.Count != 0)
                {
                    listItemZoneLoop.Clear();
                    foreach (ListViewItem li in lv.SelectedItems)
                    {
                        listItemZoneLoop.Add(Convert.ToInt32(li.Name));
                    }
                }
                else 
                    return;
            }

            dragDropZone2(nZ);

            dgZone.ClearSelection();
            // zoneAssign holds nZ only while the row is reselected and SelectPunto runs, and is
            // then set to 255.
            zoneAssign = nZ;
  
            dgZone.Rows[nZ].Selected = true;
            
            SelectPunto(nZ);
            
            zoneAssign = 255;
        }
        /// <summary>
        /// Opens the group editor modally for the double-clicked group row and, after it closes,
        /// refreshes the group grid for the current zone row. The header row (RowIndex -1) is
        /// ignored. Column 1 holds a one-based group number that is decremented to the array index,
        /// so "3" opens group 2, and a 0 would wrap the byte to 255.
        /// </summary>
        private void dgZoneGruppi_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgZoneGruppi.RowCount > 0 && e.RowIndex >= 0)
            {
                FormGruppi _FormGroups = new FormGruppi(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);

                _FormGroups.Icon = this.Icon;
                _FormGroups.nCent = nCent;
                _FormGroups.LoopPresenti = LoopPresenti;

                byte temp = Convert.ToByte(dgZoneGruppi[1, e.RowIndex].Value.ToString());
                temp--;

                _FormGroups.nGroup = temp;
                _FormGroups.NomeGruppo = _SP_RAMGlobale.Gruppi[_FormGroups.nCent].Gruppo[_FormGroups.nGroup].Label;
                _FormGroups.ShowDialog();

                if (dgZone.CurrentRow != null)
                    RiempiGruppiZone(ref dgZoneGruppi, _FormGroups.nCent, Convert.ToByte(dgZone.CurrentRow.Index));
            }
        }
        /// <summary>
        /// Calls dragDropZone2 with 255, the value AssegnaZone leaves in zoneAssign, and then
        /// selects the first zone row, which requires dgZone to have at least one row.
        /// </summary>
        public void EliminaZona()
        {
            dragDropZone2(255);
            dgZone.Rows[0].Selected = true;
        }
        private void toolStripZonaDel_Click(object sender, EventArgs e)
        {
            EliminaZona();
        }

        /// <summary>
        /// In real-time mode each tick reads live data and refreshes dgZone. Once the form is no
        /// longer visible, the timer is stopped and disposed; with RealTime off, it is only
        /// disabled.
        /// </summary>
        private void timerRT_Tick(object sender, EventArgs e)
        {        
            if (RealTime)
            {
                if (!this.Visible) {
                    timerRT.Stop();
                    timerRT.Dispose();
                }
                else
                {
                    // Re-enabling the timer only after LeggiRealTime and the refresh have finished
                    // restarts its interval, so ticks are spaced from the end of each refresh.
                    timerRT.Enabled = false;
                    LeggiRealTime();
                    RefreshDGzoneRealTime(ref dgZone, nCent, LoopNum, mask);
                    timerRT.Enabled = true;
                }

            }
            else
            {
                timerRT.Enabled = false;
            }
        }
        /// <summary>
        /// Switches dgZone between the normal and the real-time view and moves the splitter to a
        /// fraction of the primary screen's working width: a quarter when off, two thirds when on.
        /// With a width of 1920 that is 480 and 1280. The timer's Enabled follows RealTime.
        /// </summary>
        private void ckbTempoReale_CheckedChanged(object sender, EventArgs e)
        {
            RealTime = ckbTempoReale.Checked;
            timerRT.Enabled = RealTime;
            int x;

            if (!RealTime)
            {
                RiempiGzone2(ref dgZone, nCent, LoopNum);
                x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                splitContainer1.SplitterDistance = Convert.ToInt32(x/4);
            }
            else
            {
                x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                splitContainer1.SplitterDistance = Convert.ToInt32(x*2/3);
                RiempiGzoneRealTime(ref dgZone, nCent, LoopNum, mask);
            }
        }
        
        /// <summary>
        /// In real-time mode, header cells from column 3 onward are drawn by hand with their text
        /// running upward, and each such column is set to 25 pixels wide.
        /// </summary>
        private void dgZone_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (RealTime)
            {
                if (e.RowIndex == -1 && e.ColumnIndex >= 3)
                {
                    e.PaintBackground(e.ClipBounds, true);

                    Rectangle r = dgZone.GetColumnDisplayRectangle(e.ColumnIndex, true);

                    Size s = TextRenderer.MeasureText(e.Value.ToString(), e.CellStyle.Font);

                    // The header row only grows here: it is raised to the text width so the
                    // rotated text fits, and is never reduced.
                    if(dgZone.ColumnHeadersHeight < s.Width)
                        dgZone.ColumnHeadersHeight = s.Width;

                    dgZone.Columns[e.ColumnIndex].Width = 25;                    
                                                            
                    // The translate and rotate together map the drawing point (r.Y, r.X) to the
                    // device point (r.X, s.Width - r.Y). For a header at r.Y = 0 the text starts
                    // at the column's left edge, s.Width pixels down, and runs upward.
                    e.Graphics.TranslateTransform(0.0F, (float)s.Width);
                    
                    e.Graphics.RotateTransform(-90.0F);
                    
                    e.Graphics.DrawString(e.Value.ToString(), this.Font, Brushes.Black, new PointF((float)r.Y, (float)r.X));
                    // Undoing the rotation and then the translation, in reverse order, returns the
                    // shared Graphics to its earlier transform before other cells are painted.
                    e.Graphics.RotateTransform(+90.0F);
                    e.Graphics.TranslateTransform(0.0F, (-1)*(float)s.Width);
                    // Handled keeps the grid from painting its own header content for this cell.
                    e.Handled = true;

                }
            }
        }

        /// <summary>
        /// Turns off real-time refresh for this central and then saves the editors into the zone
        /// data. The timer is stopped and disposed before the save, so no further tick calls
        /// LeggiRealTime. FormToUnaZona still reads the form's controls here, and a multi-row
        /// selection in dgZone still widens the save to a range.
        /// </summary>
        private void FormZone_FormClosed(object sender, FormClosedEventArgs e)
        {
            ZonaRT[nCent] = false;

            timerRT.Stop();
            timerRT.Enabled = false;
            timerRT.Dispose();

            GC.Collect();

            FormToUnaZona(nCent, NumZona);
        }

        /// <summary>
        /// Loads zone NumZona into the editors through UnaZonaToForm and refills the zone grid and
        /// the loop grid for LoopNum. NumLoop is taken from the checked radio button's Tag, as in
        /// the combo branch of rButtonSelZona1_CheckedChanged, and stays -1 if none is checked.
        /// </summary>
        public void RefreshFormToStruct()
        {
            int NumLoop = -1;
            if (rButtonSelZona1.Checked)
            {
                NumLoop = Convert.ToInt32(rButtonSelZona1.Tag.ToString());
            }
            else if (rButtonSelZona2.Checked)
            {
                NumLoop = Convert.ToInt32(rButtonSelZona2.Tag.ToString());
            }
            else if (rButtonSelZona3.Checked)
            {
                NumLoop = Convert.ToInt32(rButtonSelZona3.Tag.ToString());
            }
            else if (rButtonSelZona4.Checked)
            {
                NumLoop = Convert.ToInt32(rButtonSelZona4.Tag.ToString());
            }

            UnaZonaToForm(nCent, NumZona);
            RiempiGzone2(ref dgZone, nCent, LoopNum);
            RiempiLoop(ref dgZoneLoop, nCent, LoopNum, NumLoop);                    

        }
        /// <summary>
        /// Performs the same save as FormZone_FormClosed, but the timer is only disabled, not
        /// stopped and disposed, so ckbTempoReale_CheckedChanged can enable it again.
        /// </summary>
        public void SaveInStruct()
        {
        
            ZonaRT[nCent] = false;

            timerRT.Enabled = false;
            FormToUnaZona(nCent, NumZona);

        }

        /// <summary>
        /// The text box is enabled together with its check box; FormToUnaZona reads the text only
        /// while the box is checked.
        /// </summary>
        private void ckbDopAl_CheckedChanged(object sender, EventArgs e)
        {
            txtDopAl.Enabled = ckbDopAl.Checked;
        }

        /// <summary>
        /// MultiSelect decides whether FormToUnaZona can see more than one selected row and so save
        /// a range of zones.
        /// </summary>
        private void ckbMultiSelect_CheckedChanged(object sender, EventArgs e)
        {
            dgZone.MultiSelect = ckbMultiSelect.Checked;
        }

        /// <summary>
        /// Enables the day-delay editor; DayEvacuateDelay becomes 0xFFFF only when FormToUnaZona
        /// runs with this box clear.
        /// </summary>
        private void ckbRitDay_CheckedChanged(object sender, EventArgs e)
        {
            UpDownRitDay.Enabled = ckbRitDay.Checked;
        }

        /// <summary>
        /// The same rule applies to the night-delay editor and NightEvacuateDelay.
        /// </summary>
        private void ckbRitNig_CheckedChanged(object sender, EventArgs e)
        {
            UpDownRitNig.Enabled = ckbRitNig.Checked;
        }

        /// <summary>
        /// Index 2 disables the delay editor, the case in which FormToUnaZona stores 0xFFFF; other
        /// indices enable it. Nothing changes while the list is empty.
        /// </summary>
        private void cmbAttEst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if( cmbAttEst.Items.Count > 0)
            {
                if (cmbAttEst.SelectedIndex == 2)
                    UpDownRitAttEst.Enabled = false;
                else
                    UpDownRitAttEst.Enabled = true;

            }

        }

        /// <summary>
        /// Stores the first visible row after each scroll; rButtonSelZona1_CheckedChanged resets it
        /// to 0.
        /// </summary>
        private void dgZone_Scroll(object sender, ScrollEventArgs e)
        {
            ScrollingRowIndex = dgZone.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// Opens FormBellMap modally for zone NumZona of central nCent, with AlarmEvac 1 and
        /// zonaInt 0xFF. It disposes the form after it closes and rebuilds the bell-map lists with
        /// creaBellMap.
        /// </summary>
        private void btAddAllarm_Click(object sender, EventArgs e)
        {
            FormBellMap _FormBellMap = new FormBellMap(ref _SP_RAMGlobale, ref _DatiGlobali);

            _FormBellMap.Icon = this.Icon;
            _FormBellMap.nCent = nCent;
            _FormBellMap.zonaInt = 0xFF;
            _FormBellMap.zonaComp = NumZona;
            _FormBellMap.AlarmEvac = 1;
            _FormBellMap.ShowDialog();

            _FormBellMap.Dispose();

            creaBellMap(NumZona);
        }

        /// <summary>
        /// Removes the selected alarm entry of zone NumZona by clearing two bits of one ForcedZones
        /// byte. The list value must contain "A-", and its first three characters are parsed as the
        /// entry index. Each byte holds two entries: index / 2 picks the byte, an odd index clears
        /// bits 3 and 2, and an even index clears bits 7 and 6. For example, index 5 clears bits 3
        /// and 2 of byte 2, and index 4 clears bits 7 and 6 of the same byte.
        /// </summary>
        private void btDelAllarm_Click(object sender, EventArgs e)
        {
            if (listBoxAllarme.SelectedValue != null)
            {
                if (listBoxAllarme.SelectedValue.ToString().Contains("A-"))
                {
                    byte indice;

                    // If the first three characters do not parse as a byte, nothing is cleared and
                    // the list is not rebuilt.
                    if (byte.TryParse(listBoxAllarme.SelectedValue.ToString().Substring(0, 3), out indice))
                    {
                        if (indice % 2 == 1)
                        {
                            // The character at index 6 only selects a case: A, P and E clear the
                            // same pair of bits, and any other character clears nothing.
                            switch (listBoxAllarme.SelectedValue.ToString().Substring(6, 1))
                            {
                                case "A":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 3, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 2, false);
                                    break;
                                case "P":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 3, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 2, false);
                                break;
                                case "E":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 3, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 2, false);
                                    break;

                                default:
                                    break;                            
                            }

                        }
                        else
                        {
                            switch (listBoxAllarme.SelectedValue.ToString().Substring(6, 1))
                            {
                                case "A":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 7, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 6, false);
                                    break;
                                case "P":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 7, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 6, false);
                                break;
                                case "E":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 7, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 6, false);
                                    break;

                                default:                                    
                                    break;
                            }

                        }

                        // Rebuilds the lists from the edited ForcedZones, so the removed entry no
                        // longer appears.
                        creaBellMap(NumZona);
                    }


                    


                }
            }
        }

        /// <summary>
        /// Evacuation counterpart of btAddAllarm_Click, passing AlarmEvac 2 instead of 1.
        /// </summary>
        private void btAddEva_Click(object sender, EventArgs e)
        {
            FormBellMap _FormBellMap = new FormBellMap(ref _SP_RAMGlobale, ref _DatiGlobali);

            _FormBellMap.Icon = this.Icon;
            _FormBellMap.nCent = nCent;
            _FormBellMap.zonaInt = 0xFF;
            _FormBellMap.zonaComp = NumZona;
            _FormBellMap.AlarmEvac = 2;            
            _FormBellMap.ShowDialog();

            _FormBellMap.Dispose();

            creaBellMap(NumZona);
        }

        /// <summary>
        /// Evacuation counterpart of btDelAllarm_Click. It requires "E-" and clears bits 1 and 0
        /// for an odd index, or bits 5 and 4 for an even one. With the alarm handler, each byte
        /// thus holds bits 7-6 (alarm) and 5-4 (evacuation) for the even entry, and bits 3-2 and
        /// 1-0 for the odd one. For example, index 7 clears bits 1 and 0 of byte 3.
        /// </summary>
        private void btDelEva_Click(object sender, EventArgs e)
        {
            if (listBoxEvacuation.SelectedValue != null)
            {
                if (listBoxEvacuation.SelectedValue.ToString().Contains("E-"))
                {
                    byte indice;

                    // A prefix that does not parse as a byte leaves ForcedZones and the list
                    // unchanged.
                    if (byte.TryParse(listBoxEvacuation.SelectedValue.ToString().Substring(0, 3), out indice))
                    {
                        if (indice % 2 == 1)
                        {
                            switch (listBoxEvacuation.SelectedValue.ToString().Substring(6, 1))
                            {
                                case "A":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 1, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 0, false);
                                    break;
                                case "P":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 1, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 0, false);
                                    break;
                                case "E":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 1, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 0, false);
                                    break;

                                default:
                                    break;
                            }

                        }
                        else
                        {
                            switch (listBoxEvacuation.SelectedValue.ToString().Substring(6, 1))
                            {
                                case "A":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 5, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 4, false);
                                    break;
                                case "P":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 5, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 4, false);
                                    break;
                                case "E":
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 5, false);
                                    _SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)] = general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[NumZona].ForcedZones[Convert.ToByte(indice / 2)], 4, false);
                                    break;

                                default:
                                    break;
                            }

                        }

                        // Rebuilds the lists after the evacuation bits are cleared, whatever
                        // letter was found.
                        creaBellMap(NumZona);
                    }





                }
            }
        }
    }
}
