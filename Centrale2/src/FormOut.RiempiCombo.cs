/*
 * Code for an output-programming form: it fills the form's combo boxes from the panel data held in
 * _SP_RAMGlobale, turns the stored activation masks into combo selections, and handles the buttons
 * that add a group or a trigger. Every method reads the shared fields type, nCent, nLoop, nScheda
 * and index to find the record being edited: a loop device, a NAC, a NAC on an extinguishing or
 * power station, a phone action, or an expansion I/O line. FormOut_Load fills the combos first,
 * then calls SetObjcetActivation to make selections in them, then loads the fields for the
 * record's type. The new-group handler writes into the record before its dialog opens and puts the
 * saved record back if the dialog is not confirmed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using globaldef;
using static Centrale2.general;
using myLib;

namespace Centrale2
    {
    public partial class FormOut : Form
        {
        /// <summary>
        /// Opens the group dialog for the output being edited. Before the dialog opens, the new
        /// group number goes into the first free one of Group1, Group2 and Group3 on that output
        /// (255 marks a free slot), and the matching FollowSignal bit is set. Afterwards the
        /// handler may restore the output, enables and names the group if the dialog reports
        /// groupOk, and refreshes the form.
        /// </summary>
        private void btNewGruppo_Click(object sender, EventArgs e)
            {
            FormGruppi pop = new FormGruppi(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente); //Creazione del popup di inserimento gruppo pregiato
            pop.Icon = this.Icon;
            pop.nCent = nCent;                                  //Passo la centrale selezionata al popup
            // numLoopPresenti counts enrolled loops on the current panel only, so the dialog gets
            // a number from 0 to 8.
            pop.LoopPresenti = this.numLoopPresenti();          //Passo il numero dei loop presenti in centrale al popup
            // The group slot is reserved from numGroup and copied into the output before the
            // dialog opens. If the user cancels, the output is put back as it was.
            pop.nGroup = this.numGroup(this.nCent);             //Passo al popup il numero dei gruppi presenti in centrale
            // The dialog starts with whatever label that group slot already holds in the global
            // data.
            pop.NomeGruppo = this._SP_RAMGlobale.Gruppi[pop.nCent].Gruppo[pop.nGroup].Label;    //Passo il nome del gruppo al popup
            pop.newGruppo = true;
            // These four hold the record as it was before the group is written. Only the one
            // matching type is filled and later used for the restore after a cancel.
            T_LoopDevPrg oldDevice = new T_LoopDevPrg();
            T_NacPrg oldNac = new T_NacPrg();
            T_attivazionexlogica oldLogica = new T_attivazionexlogica();
            T_ExpansionLinePrg oldI_o = new T_ExpansionLinePrg();
            // The slots are tried in order Group1, Group2, Group3, and the first free one is
            // taken. Group1 pairs with FollowSignal bit 2, Group2 with bit 1 and Group3 with bit
            // 0. If all three are in use, nothing is written, but the dialog still opens.
            if (type == "Device")
                {
                // The copy is taken before any slot is written, so a cancel can put the device
                // back exactly as it was.
                oldDevice = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index];
                if (this._SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1 == 255)
                    {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1 = pop.nGroup;
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 2, true);// |= 0x04;
                    }
                else if (this._SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2 == 255)
                    {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2 = pop.nGroup;
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 1, true);// |= 0x02;
                    }
                else if (this._SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3 == 255)
                    {
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3 = pop.nGroup;
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 0, true);// |= 0x01;
                    }
                }
            // Panel NACs and the NACs on both station kinds share T_NacPrg. The record comes from
            // the array chosen by type, with nScheda picking the station board, and is written
            // back to that same slot further down.
            if (type == "Nac" || type == "StazEsti" || type == "StazAlim")
                {
                T_NacPrg Nac = new T_NacPrg();
                if (type == "Nac") Nac = this._SP_RAMGlobale.Nacs[nCent].Nac[index];
                else if (type == "StazEsti") Nac = this._SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
                else if (type == "StazAlim") Nac = this._SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];
                oldNac = Nac;

                // Same slot order and bit pairing as for devices, e.g. Group1 and Group2 taken,
                // Group3 free: Group3 = nGroup and bit 0 of FollowSignal is set.
                if (Nac.Group1 == 255)
                    {
                    Nac.Group1 = pop.nGroup;
                    Nac.FollowSignal = myLib.general.SetBit(Nac.FollowSignal, 2, true);// |= 0x04;
                    }
                else if (Nac.Group2 == 255)
                    {
                    Nac.Group2 = pop.nGroup;
                    Nac.FollowSignal = myLib.general.SetBit(Nac.FollowSignal, 1, true);// |= 0x02;
                    }
                else if (Nac.Group3 == 255)
                    {
                    Nac.Group3 = pop.nGroup;
                    Nac.FollowSignal = myLib.general.SetBit(Nac.FollowSignal, 0, true);// |= 0x01;
                    }

                // The changed record goes back into the array it was read from, so the global data
                // holds the new group while the dialog is open.
                if (type == "Nac") this._SP_RAMGlobale.Nacs[nCent].Nac[index] = Nac;
                else if (type == "StazEsti") this._SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index] = Nac;
                else if (type == "StazAlim") this._SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index] = Nac;
                }
            // Phone actions keep their group slots inside attivazione.Logica, which is read,
            // changed and assigned back as a whole.
            if (type == "Action")
                {
                T_attivazionexlogica logica = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica;
                oldLogica = logica;

                if (logica.Group1 == 255)
                    {
                    logica.Group1 = pop.nGroup;
                    logica.FollowSignal = myLib.general.SetBit(logica.FollowSignal, 2, true);// |= 0x04;
                    }
                else if (logica.Group2 == 255)
                    {
                    logica.Group2 = pop.nGroup;
                    logica.FollowSignal = myLib.general.SetBit(logica.FollowSignal, 1, true);// |= 0x02;
                    }
                else if (logica.Group3 == 255)
                    {
                    logica.Group3 = pop.nGroup;
                    logica.FollowSignal = myLib.general.SetBit(logica.FollowSignal, 0, true);// |= 0x01;
                    }

                this._SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica = logica;
                }
            // Expansion lines keep their group slots and FollowSignal in ByNac, with the same
            // free-slot order and bit pairing.
            if (type == "ExpansionIO")
                {
                T_ExpansionLinePrg i_o = this._SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index];
                oldI_o = i_o;

                if (i_o.ByNac.Group1 == 255)
                    {
                    i_o.ByNac.Group1 = pop.nGroup;
                    i_o.ByNac.FollowSignal = myLib.general.SetBit(i_o.ByNac.FollowSignal, 2, true);// |= 0x04;
                    }
                else if (i_o.ByNac.Group2 == 255)
                    {
                    i_o.ByNac.Group2 = pop.nGroup;
                    i_o.ByNac.FollowSignal = myLib.general.SetBit(i_o.ByNac.FollowSignal, 1, true);// |= 0x02;
                    }
                else if (i_o.ByNac.Group3 == 255)
                    {
                    i_o.ByNac.Group3 = pop.nGroup;
                    i_o.ByNac.FollowSignal = myLib.general.SetBit(i_o.ByNac.FollowSignal, 0, true);// |= 0x01;
                    }

                this._SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index] = i_o;
                }
            // Any result other than OK, including closing the window, restores the snapshot for
            // the current type. That removes the group slot and FollowSignal bit written above.
            if (pop.ShowDialog() != DialogResult.OK)       //Apertura della finestra creata
                {
                if (type == "Device") _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index] = oldDevice;
                else if (type == "Nac") this._SP_RAMGlobale.Nacs[nCent].Nac[index] = oldNac;
                else if (type == "StazEsti") this._SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index] = oldNac;
                else if (type == "StazAlim") this._SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index] = oldNac;
                else if (type == "Action") this._SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica = oldLogica;
                else if (type == "ExpansionIO") this._SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index] = oldI_o;
                }
            // This check does not depend on the dialog result. When the dialog sets groupOk, the
            // group is enabled and takes the dialog's name even if the output itself was just
            // restored.
            if (pop.groupOk)
                {
                this._SP_RAMGlobale.Gruppi[pop.nCent].Gruppo[pop.nGroup].Flags.enabled = true;  //Abilito il gruppo introdotto in _RAMGlobale
                this._SP_RAMGlobale.Gruppi[pop.nCent].Gruppo[pop.nGroup].Label = pop.NomeGruppo; //Aggiorno l'argomento della variabile _RAMGlobale
                }
            // Redraws the group-effect box so it shows the group slots as they now stand.
            this.GroupEffettiLoopPunto(this.nCent, index, this.nLoop);              //Rinfresco elenco effetto pregiato radio button
            // Only Device and Nac recompute whether the new-group button stays enabled. The
            // station types and Action leave it as it was.
            if (type == "Device")
                {
                btNewGruppo.Enabled = createGroupDevice(nCent, nLoop, index);        //true se ci sono gruppi liberi, false altrimenti
                }
            else if (type == "Nac")
                {
                btNewGruppo.Enabled = createGroupNac(nCent, index);
                }
            else if (type == "ExpansionIO")
                {
                // For expansion lines, the type and pattern combos are refilled before
                // UnaI_OToForm reloads the fields, so its selections find their rows.
                this.riempiComboTipo(ref cmbTipo);
                this.riempiComboPattern(ref cmbPattern);
                this.UnaI_OToForm(index);                    //Aggiornamento dei campi
                }
            }

        /// <summary>
        /// Counts the panels marked present across the 30 configuration entries. The result is
        /// passed to the trigger dialog.
        /// </summary>
        private byte numCentralePresenti()
            {
            byte rit = 0;
            for (byte i = 0; i < 30; i++)
                {
                if (this._SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente) rit++;
                }
            return rit;
            }

        /// <summary>
        /// Counts enrolled loops among the 8 loops of the current panel nCent.
        /// </summary>
        private byte numLoopPresenti()
            {
            byte rit = 0;
            for (byte count = 0; count < 8; count++)
                {
                if (this._SP_RAMGlobale.Loops[nCent].Loop[count].Status.Enrolled) rit++;
                }
            return rit;
            }

        /// <summary>
        /// Opens the trigger dialog for the selected panel, loop and output. The dialog's result is
        /// not checked: the group-effect box is refreshed however the dialog closes.
        /// </summary>
        private void btNewTrigger_Click(object sender, EventArgs e)
            {
            FormTrigger pop = new FormTrigger(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente); //Creazione del popup di inserimento trigger
            pop.Icon = this.Icon;
            pop.centraliPresenti = this.numCentralePresenti();  //Passo al popup il numero delle centrali presenti in centrale
            pop.nCentSel = nCent;                               //Passo la centrale selezionata al popup
            pop.nLoopSel = nLoop;                               //Passo il loop selezionato al popup
            // 500 is passed as the starting trigger value.
            pop.Trigger = 500;
            // Device maps to 0, Nac to 1 and ExpansionIO to 2. For the other types, pop.type is
            // left at whatever FormTrigger sets by default.
            if (type == "Device") pop.type = 0;
            else if (type == "Nac") pop.type = 1;
            else if (type == "ExpansionIO") pop.type = 2;
            pop.puntoSel = index;
            pop.ShowDialog();
            this.GroupEffettiLoopPunto(this.nCent, index, this.nLoop);       //Aggiornamento del group box degli effetti pregiati dove c'è il check status
            }


        
        /// <summary>
        /// Rebuilds the three-row source of cmbActiveOBJ for the current panel, using the field
        /// nCent. Only a Device gets a zone name in the middle row.
        /// </summary>
        public void RefreshZona()
            {
            // Creates a DataSet.
            DataSet myDataSet = new DataSet();
            // Both columns are typed as strings. ValueMember binds to "N°" and DisplayMember to
            // "Descrizione".
            myDataSet.Tables.Add();
            DataColumn myDataColumn = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn DataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myDataColumn);
            myDataSet.Tables[0].Columns.Add(DataColumn2);

            // Rows 0 and 2 take strings 300 and 302 from string table 15001. Row 1 is the zone
            // row.
            for (int count = 0; count < 3; count++)
                {
                Object[] row = new Object[2];
                row[0] = count;

                if (count == 1)
                    {
                    if (type == "Device")
                        {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_A != 255)
                            {
                            // Zona_A is counted from 1, so it points at entry Zona_A - 1. For
                            // example, Zona_A = 5 shows the label of Zona[4].
                            row[1] = this._SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_A - 1].Label.ToString();
                            }
                        else
                            {
                            // When the device has no zone (255), the middle row falls back to
                            // string 301 of table 15001. For any type other than Device, the
                            // middle row gets no description at all.
                            row[1] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 300 + count, true);
                            }
                        }
                    }
                else row[1] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 300 + count, true);
                myDataSet.Tables[0].Rows.Add(row);
                }

            // The new table replaces the combo's data source, so whatever was selected before is
            // not kept.
            this.cmbActiveOBJ.DataSource = myDataSet.Tables[0];
            this.cmbActiveOBJ.DisplayMember = "Descrizione";
            this.cmbActiveOBJ.ValueMember = "N°";
            }
        /// <summary>
        /// Builds the same three rows as RefreshZona into any combo, but the middle row can name
        /// the zone for each output type. The nCent parameter, not the field, picks the panel;
        /// nLoop, nScheda and index still come from the fields.
        /// </summary>
        public void riempiComboOutActivate(ref ComboBox cmb, Byte nCent)
            {
            // Creates a DataSet.
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myDataColumn = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn DataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myDataColumn);
            myDataSet.Tables[0].Columns.Add(DataColumn2);

            // The values 0, 1 and 2 line up with the selected indexes that SetObjcetActivation
            // uses for panel, zone A and zone B.
            for (int i = 0; i < 3; i++)
                {
                Object[] row = new Object[2];
                row[0] = i;

                if (i == 1)
                    {

                    if (type == "Device")
                        {
                        // For Device, as for the other types below, 255 means no zone and gives
                        // the fixed text "Zona". Otherwise the 1-based Zona_A picks entry Zona_A -
                        // 1.
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_A != 255)
                            {
                            row[1] = this._SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Zona_A - 1].Label.ToString();
                            }
                        else
                            {
                            row[1] = "Zona";
                            }
                        }
                    else if (type == "Nac")
                        {
                        row[1] = this.cmbZona.Text;
                        if (_SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_A != 255)
                            {
                            row[1] = this._SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.Nacs[nCent].Nac[index].Zona_A - 1].Label.ToString();
                            }
                        else
                            {
                            row[1] = "Zona";
                            }
                        }
                    else if (type == "ExpansionIO")
                        {
                        row[1] = this.cmbZona.Text;
                        if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_A != 255)
                            {
                            row[1] = _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Zona_A - 1].Label.ToString();
                            }
                        else
                            {
                            row[1] = "Zona";
                            }
                        }
                    else if (type == "Action")
                        {
                        row[1] = this.cmbZona.Text;
                        // Phone actions also accept Zona_A = 0: that value shows Zona[0] directly,
                        // while 1 to 254 use Zona_A - 1, so both 0 and 1 show Zona[0].
                        if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A != 255)
                            {
                            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A != 0)
                                row[1] = _SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A - 1].Label.ToString();
                            else
                                row[1] = _SP_RAMGlobale.Zone[nCent].Zona[(int)_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A].Label.ToString();
                            }
                        else
                            {
                            row[1] = "Zona";
                            }
                        }
                    else if (type == "StazEsti")
                        {
                        row[1] = this.cmbZona.Text;
                        if (_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_A != 255)
                            {
                            row[1] = this._SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].Zona_A - 1].Label.ToString();
                            }
                        else
                            {
                            row[1] = "Zona";
                            }
                        }
                    else if (type == "StazAlim")
                        {
                        row[1] = this.cmbZona.Text;
                        if (_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_A != 255)
                            {
                            row[1] = this._SP_RAMGlobale.Zone[nCent].Zona[_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].Zona_A - 1].Label.ToString();
                            }
                        else
                            {
                            row[1] = "Zona";
                            }
                        }
                    }
                else row[1] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 300 + i, true);
                myDataSet.Tables[0].Rows.Add(row);
                }

            // A type that matches none of the branches leaves the middle row's description empty.
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
            }
        /// <summary>
        /// Fills a zone combo with a leading entry of value -1, then the 240 zones of panel nCent.
        /// </summary>
        public void riempiComboZone(ref ComboBox cmb, Byte nCent)
            {
            // Creates a DataSet.
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myDataColumn = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn DataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myDataColumn);
            myDataSet.Tables[0].Columns.Add(DataColumn2);

            // The -1 row shows string 164 of table 15009 and lets the combo represent "no zone".
            Object[] row0 = new Object[2];
            row0[0] = -1;
            row0[1] = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 164, true);
            myDataSet.Tables[0].Rows.Add(row0);

            // Zone values here start at 0, one below the 1-based Zona_A stored in output records.
            // For example, zone value 4 is the same zone as Zona_A = 5.
            for (int i = 0; i < 240; i++)
                {
                Object[] row = new Object[2];
                row[0] = i;
                row[1] = this._SP_RAMGlobale.Zone[nCent].Zona[i].Label;
                myDataSet.Tables[0].Rows.Add(row);
                }
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
            }
        /// <summary>
        /// Fills a loop combo with a -1 entry, then only the enrolled loops of the given panel.
        /// Values stay zero-based while the shown number is one-based.
        /// </summary>
        public void riempiComboLoop(ref ComboBox cmb, Byte nCent)
            {
            // Creates a DataSet.
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myDataColumn = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn DataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myDataColumn);
            myDataSet.Tables[0].Columns.Add(DataColumn2);

            // The -1 row shows string 173 of table 15009.
            Object[] row0 = new Object[2];
            row0[0] = -1;
            row0[1] = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 173, true);
            myDataSet.Tables[0].Rows.Add(row0);

            // Loops that are not enrolled get no row, so a loop's row position and its value can
            // differ. With loops 0 and 2 enrolled, the rows hold -1, 0 and 2.
            for (int i = 0; i < 8; i++)
                {
                if (this._SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                    {
                    Object[] row = new Object[2];
                    row[0] = i;
                    // For example, i = 2 shows the loop's label followed by " 3", while the value
                    // stays 2.
                    row[1] = _SP_RAMGlobale.Loops[nCent].Loop[i].Label + " " + ((i + 1));
                    myDataSet.Tables[0].Rows.Add(row);
                    }
                }

            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
            }
        /// <summary>
        /// Lists the enrolled devices of one loop on the given panel, with no leading placeholder
        /// row. Each row's value is the device's slot number.
        /// </summary>
        public void riempiComboPoint(Byte nCent, Byte LoopNum, ref ComboBox cmb)
            {
            // Creates a DataSet.
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myDataColumn = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn DataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myDataColumn);
            myDataSet.Tables[0].Columns.Add(DataColumn2);


            // Slots 0 to 240 are scanned. Any slot whose Status.Enrolled is false is skipped.
            for (int i = 0; i < 241; i++)
                {
                if (this._SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                    {
                    Object[] row = new Object[2];
                    row[0] = i;
                    // The number is padded to at least two digits: slot 5 shows "05-" before the
                    // description, while slot 123 stays "123-".
                    row[1] = i.ToString().PadLeft(2, '0') + '-' + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione;
                    myDataSet.Tables[0].Rows.Add(row);
                    }
                }
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
            }
        /// <summary>
        /// Fills the combo of output activation conditions with three groups of rows: -1 (string
        /// 164 of table 15009), 1 to 9 (strings 104 to 112 of table 15001), and 255 (string 103).
        /// Unlike the other combos, the value column here is Int32 and named "ID".
        /// </summary>
        public void riempiComboActiveOut(ref ComboBox cmb, Byte nCent)
            {
            // Clears any items added directly before the data source is set.
            cmb.Items.Clear();
            // Creates a DataSet.
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myDataColumn = new DataColumn("ID", System.Type.GetType("System.Int32"));
            DataColumn DataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myDataColumn);
            myDataSet.Tables[0].Columns.Add(DataColumn2);

            Object[] row0 = new Object[2];
            row0[0] = -1;
            row0[1] = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 164, true);
            myDataSet.Tables[0].Rows.Add(row0);

            // Value i shows string 103 + i, e.g. value 4 shows string 107.
            for (int i = 1; i < 10; i++)
                {
                Object[] row = new Object[2];
                row[0] = i;
                row[1] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 103 + i, true);
                myDataSet.Tables[0].Rows.Add(row);
                }

            // The 255 row comes last and is the value SetObjcetActivation picks when the masks do
            // not match a single condition.
            Object[] rowAe = new Object[2];
            rowAe[0] = 255;
            rowAe[1] = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 103, true);
            myDataSet.Tables[0].Rows.Add(rowAe);


            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "ID";

            }
        /// <summary>
        /// Reads the panel, zone A and zone B output masks of the current record and turns them
        /// into selections and enabled states on cmbActiveOBJ and cmbOutActivate. Both combos must
        /// already be filled, so it runs after the fill calls in FormOut_Load.
        /// </summary>
        public void SetObjcetActivation()
            {
            // 0xFF is the starting value. It stays in place only when type matches none of the
            // branches, and in that case all three masks count as nonzero.
            ushort MaskPanel = 0xFF;
            ushort MaskZonaA = 0xFF;
            ushort MaskZonaB = 0xFF;
            // Phone actions keep their masks in attivazione.Logica under names without the Out
            // prefix. Every other type uses OutMaskPanel, OutMaskZona_A and OutMaskZona_B.
            if (type == "Device")
                {
                MaskPanel = this._SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel;
                MaskZonaA = this._SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A;
                MaskZonaB = this._SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B;
                }
            else if (type == "Nac")
                {
                MaskPanel = this._SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskPanel;
                MaskZonaA = this._SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskZona_A;
                MaskZonaB = this._SP_RAMGlobale.Nacs[nCent].Nac[index].OutMaskZona_B;
                }
            else if (type == "ExpansionIO")
                {
                MaskPanel = this._SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel;
                MaskZonaA = this._SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A;
                MaskZonaB = this._SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B;
                }
            else if (type == "Action")
                {
                MaskPanel = this._SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel;
                MaskZonaA = this._SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A;
                MaskZonaB = this._SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B;
                }
            else if (type == "StazEsti")
                {
                MaskPanel = this._SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskPanel;
                MaskZonaA = this._SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskZona_A;
                MaskZonaB = this._SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index].OutMaskZona_B;
                }
            else if (type == "StazAlim")
                {
                MaskPanel = this._SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskPanel;
                MaskZonaA = this._SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskZona_A;
                MaskZonaB = this._SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index].OutMaskZona_B;
                }

            // This branch is taken when exactly one of the three masks is nonzero. Which one it is
            // picks the object row: panel gives index 0, zone A gives 1 and zone B gives 2.
            if (MaskPanel != 0 && MaskZonaA == 0 && MaskZonaB == 0 || MaskPanel == 0 && MaskZonaA != 0 && MaskZonaB == 0 || MaskPanel == 0 && MaskZonaA == 0 && MaskZonaB != 0)
                {
                if (MaskZonaA != 0 && MaskPanel != 0 && MaskZonaB != 0 || MaskZonaA == 0 && MaskPanel != 0 && MaskZonaB != 0 || MaskZonaA != 0 && MaskPanel == 0 && MaskZonaB != 0 || MaskZonaA != 0 && MaskPanel != 0 && MaskZonaB == 0)
                    {
                    this.cmbOutActivate.SelectedValue = "255";
                    this.cmbActiveOBJ.Enabled = false;
                    }
                else if (MaskPanel != 0 && MaskZonaA == 0 && MaskZonaB == 0)
                    {
                    this.cmbActiveOBJ.SelectedIndex = 0;
                    }
                else if (MaskPanel == 0 && MaskZonaA != 0 && MaskZonaB == 0)
                    {
                    this.cmbActiveOBJ.SelectedIndex = 1;
                    }
                else if (MaskPanel == 0 && MaskZonaA == 0 && MaskZonaB != 0)
                    {
                    this.cmbActiveOBJ.SelectedIndex = 2;
                    }

                // With only one mask nonzero, this chain matches that mask's exact value against
                // the known condition values. Example: MaskZonaA = 0x4000 with the others 0
                // selects object index 1 and condition "4". A value of 0x8000 or above other than
                // 0x8200 or 0x8000 falls to "255".
                if (MaskPanel >= 0x8000 || MaskZonaA >= 0x8000 || MaskZonaB >= 0x8000)
                    {
                    if (MaskPanel == 0x8200 || MaskZonaA == 0x8200 || MaskZonaB == 0x8200) this.cmbOutActivate.SelectedValue = "2";   //Attivazione in Posizione
                    else if (MaskPanel == 0x8000 || MaskZonaA == 0x8000 || MaskZonaB == 0x8000) this.cmbOutActivate.SelectedValue = "1"; //Attivazione in Allarme Generale
                    else this.cmbOutActivate.SelectedValue = "255";
                    }
                else if (MaskPanel == 0x0200 || MaskZonaA == 0x200 || MaskZonaB == 0x200) this.cmbOutActivate.SelectedValue = "3"; //Attivazione in Allarme Incendio
                else if (MaskPanel == 0x4000 || MaskZonaA == 0x4000 || MaskZonaB == 0x4000) this.cmbOutActivate.SelectedValue = "4"; //Attivazione in Soccorso
                else if (MaskPanel == 0x2000 || MaskZonaA == 0x2000 || MaskZonaB == 0x2000) this.cmbOutActivate.SelectedValue = "5"; //Attivazione in Sopravvivenza
                else if (MaskPanel == 0x80 || MaskZonaA == 0x80 || MaskZonaB == 0x80) this.cmbOutActivate.SelectedValue = "6";     //Attivazione in Guasto
                else if (MaskPanel == 0x40 || MaskZonaA == 0x40 || MaskZonaB == 0x40) this.cmbOutActivate.SelectedValue = "7";     //Attivazione in Tacitazione
                else if (MaskPanel == 0x20 || MaskZonaA == 0x20 || MaskZonaB == 0x20) this.cmbOutActivate.SelectedValue = "8";     //Attivazione in Isolamento
                else if (MaskPanel == 0x10 || MaskZonaA == 0x10 || MaskZonaB == 0x10) this.cmbOutActivate.SelectedValue = "9";     //Attivazione in Warning
                else
                    {
                    // A single nonzero mask with a value not listed above selects "255" and
                    // disables the object combo.
                    this.cmbOutActivate.SelectedValue = "255";
                    this.cmbOutActivate.Enabled = true;
                    this.cmbActiveOBJ.Enabled = false;
                    }
                }
            else
                {
                // This branch is taken when all three masks are zero, or when two or more are
                // nonzero. Both combos are enabled and no object is selected.
                this.cmbOutActivate.Enabled = true;
                this.cmbActiveOBJ.Enabled = true;
                this.cmbActiveOBJ.SelectedIndex = -1;
                // With two or more masks set, the record cannot be shown as one object and one
                // condition. "255" is selected, the object combo is disabled and btMask is
                // enabled. When all masks are zero, only the enabling and clearing above apply.
                if (MaskZonaA != 0 && MaskPanel != 0 && MaskZonaB != 0 || MaskZonaA == 0 && MaskPanel != 0 && MaskZonaB != 0 || MaskZonaA != 0 && MaskPanel == 0 && MaskZonaB != 0 || MaskZonaA != 0 && MaskPanel != 0 && MaskZonaB == 0)
                    {
                    this.cmbOutActivate.SelectedValue = "255";
                    this.cmbActiveOBJ.Enabled = false;
                    this.btMask.Enabled = true;
                    }
                }
            }

        /// <summary>
        /// Funzione di controllo se la maschera Pattern è bilanciata con un solo oggetto, nel caso disabilito il comando in uscita e armo il group box di utilizzo Pattern
        /// </summary>
        // Funzioni di Pattern
        public void ControlloMascreraPattern(UInt32 MaskPattern, ref ComboBox cb)
            {
            // Splits the 32-bit pattern into 16 two-bit pairs, with pair i made of bits 2i and
            // 2i+1, into lSpeedValue.
            int i = 1;
            bool[] lSpeedValue = new bool[32];
            for (i = 15; i >= 0; i--)
                {
                lSpeedValue[Convert.ToByte(2 * i + 1)] = myLib.general.IsBitSet32(MaskPattern, Convert.ToByte(2 * i + 1));
                lSpeedValue[Convert.ToByte(2 * i)] = myLib.general.IsBitSet32(MaskPattern, Convert.ToByte(2 * i));
                }
            // Compares each pair with the pair below it. The first difference disables cb and
            // clears its selection. If all 16 pairs are equal, cb is left as it is. Example:
            // 0x55555555 has every pair equal and leaves cb alone, while 0x00000001 differs at
            // pair 1 and disables it.
            for (i = 15; i > 0; i--)
                {
                if ((lSpeedValue[Convert.ToByte(2 * i + 1)] != lSpeedValue[Convert.ToByte(2 * (i - 1) + 1)]) || (lSpeedValue[Convert.ToByte(2 * i)] != lSpeedValue[Convert.ToByte(2 * (i - 1))]))
                    {
                    cb.Enabled = false;
                    cb.SelectedIndex = -1;
                    return;
                    }
                }
            }
        /// <summary>
        /// Sets up the form on load. Language first, then the combos are filled, then
        /// SetObjcetActivation, which needs those combos filled, then the group box, the
        /// firmware-dependent controls, and finally the layout and data for the record's type.
        /// </summary>
        private void FormOut_Load(object sender, EventArgs e)
            {
            ImpostaLingua();
            // The same zone list is loaded into three separate combos. Each call builds its own
            // table, so the three selections do not affect one another.
            riempiComboZone(ref this.cmbZona, nCent);
            riempiComboOutActivate(ref this.cmbActiveOBJ, nCent);
            riempiComboZone(ref this.cmbZonaOutActivate, nCent);
            riempiComboZone(ref this.cmbZonaOutActivateAl, nCent);
            riempiComboActiveOut(ref this.cmbOutActivate, nCent);
            // Selects values in the combos filled just above, so these calls must stay in this
            // order.
            this.SetObjcetActivation();
            GroupEffettiLoopPunto(nCent, index, nLoop);
            // Only the first three characters of the firmware string are used, so Substring needs
            // at least three characters. "1.0" hides the trigger button and the combinator
            // checkbox, "2.0" shows them, and any other value leaves them as the designer set
            // them.
            string firmware = _Cliente.Firmware.Substring(0, 3);
            switch (firmware)
                {
                case "1.0":
                    btNewTrigger.Visible = false;
                    ckbOutputCombinatoreAllarme.Visible = false;
                    break;
                case "2.0":
                    btNewTrigger.Visible = true;
                    ckbOutputCombinatoreAllarme.Visible = true;
                    break;
                default: break;
                }
            // The type branches run after the firmware switch, so a branch that hides
            // ckbOutputCombinatoreAllarme overrides a "2.0" firmware that showed it.
            if (type == "Device")
                {
                // For devices, the activation group box stays usable only when ckbRipetitore is
                // true.
                if (ckbRipetitore == false) { grpAttivazioni.Enabled = false; }
                groupBoxPattern.Visible = false;
                groupOption.Visible = false;
                groupBoxTipo.Visible = false;
                groupBoxDescr.Visible = false;
                txtDescrizione.Visible = false;
                lblZona.Visible = false;
                cmbZona.Visible = false;
                lblLoop.Visible = false;
                cmbLoop.Visible = false;
                lblPunto.Visible = false;
                cmbPunto.Visible = false;
                ckEscludiOnSounder.Visible = true; //10/02/2015
                ckbEscludiSoloGruppoSirene.Visible = true;
                this.UnaUscitaDeviceToForm();    //Aggiornamento dei campi
                // Devices get no OK button. The other types show it.
                btOk.Visible = false;
                }
            else if (type == "Nac")
                {
                // The type and pattern combos are filled before UnaUscitaNacToForm, so the
                // loader's selections find their rows. StazAlim and StazEsti follow the same
                // order.
                riempiComboTipo(ref cmbTipo);
                riempiComboPattern(ref cmbPattern);
                this.UnaUscitaNacToForm(index);    //Aggiornamento dei campi
                btOk.Visible = true;
                lblLoop.Visible = false;
                cmbLoop.Visible = false;
                lblPunto.Visible = false;
                cmbPunto.Visible = false;
                ckEscludiOnSounder.Visible = true; //10/02/2015
                ckbEscludiSoloGruppoSirene.Visible = false;
                }
            else if (type == "StazAlim")
                {
                riempiComboTipo(ref cmbTipo);
                riempiComboPattern(ref cmbPattern);
                this.UnaUscitaNacToForm(index);    //Aggiornamento dei campi
                btOk.Visible = true;
                // Both station kinds hide the other-activation box, the type and pattern boxes,
                // and the inverted-output checkbox that panel NACs keep.
                groupOtherActive.Visible = false;
                lblLoop.Visible = false;
                cmbLoop.Visible = false;
                lblPunto.Visible = false;
                cmbPunto.Visible = false;
                groupBoxTipo.Visible = false;
                groupBoxPattern.Visible = false;
                ckbExitInvertita.Visible = false;
                ckEscludiOnSounder.Visible = false; //10/02/2015
                ckbEscludiSoloGruppoSirene.Visible = false;
                ckbOutputCombinatoreAllarme.Visible = false;
                }
            else if (type == "StazEsti")
                {
                riempiComboTipo(ref cmbTipo);
                riempiComboPattern(ref cmbPattern);
                this.UnaUscitaNacToForm(index);    //Aggiornamento dei campi
                btOk.Visible = true;
                groupOtherActive.Visible = false;
                lblLoop.Visible = false;
                cmbLoop.Visible = false;
                lblPunto.Visible = false;
                cmbPunto.Visible = false;
                groupBoxTipo.Visible = false;
                groupBoxPattern.Visible = false;
                ckbExitInvertita.Visible = false;
                ckEscludiOnSounder.Visible = false; //10/02/2015
                ckbEscludiSoloGruppoSirene.Visible = false;
                ckbOutputCombinatoreAllarme.Visible = false;
                }
            else if (type == "ExpansionIO")
                {
                riempiComboTipo(ref cmbTipo);
                riempiComboPattern(ref cmbPattern);
                this.UnaI_OToForm(index);    //Aggiornamento dei campi
                lblLoop.Visible = false;
                cmbLoop.Visible = false;
                lblPunto.Visible = false;
                cmbPunto.Visible = false;
                btOk.Visible = true;
                ckEscludiOnSounder.Visible = true; //10/02/2015
                ckbEscludiSoloGruppoSirene.Visible = false;
                ckEscludiOnSounder.Visible = true;
                ckbEscludiSoloGruppoSirene.Visible = false;
                }
            else if (type == "Action")
                {
                // Phone actions show both trigger radio buttons but disable the new-trigger
                // button.
                rbActiveTrigger1.Visible = true;
                rbActiveTrigger2.Visible = true;
                btNewTrigger.Enabled = false;
                groupBoxPattern.Visible = false;
                groupOption.Visible = false;
                groupBoxTipo.Visible = false;
                groupBoxDescr.Visible = true;
                txtDescrizione.Visible = false;
                groupBoxDescr.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 150, true); //Testo fisso "Zona"
                lblZona.Visible = false;
                // The zone combo is moved to line up with cmbOutActivate, and the description
                // box's title is reused for the zone.
                cmbZona.Left = cmbOutActivate.Left;
                cmbZona.Visible = true;
                lblLoop.Visible = true;
                cmbLoop.Visible = true;
                lblPunto.Visible = true;
                cmbPunto.Visible = true;
                // The loop combo is filled before UnaActionToForm loads the action, so a saved
                // loop can be selected.
                this.riempiComboLoop(ref cmbLoop, nCent);
                this.UnaActionToForm(index);    //Aggiornamento dei campi
                btOk.Visible = true;
                ckEscludiOnSounder.Visible = false; //10/02/2015
                ckbEscludiSoloGruppoSirene.Visible = false;
                ckbOutputCombinatoreAllarme.Visible = false;
                }
            }
        }
    }
