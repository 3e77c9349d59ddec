/*
 * Builds the grids of a selection form for one panel (nCent) and one group (nGroup), reading
 * zones, loops, telephone actions and expansion lines from the shared _SP_RAMGlobale set by the
 * constructor. The caller sets the public fields first, above all CausaEffetto, which
 * FormElenco_Load reads to choose between the "Ingresso" and "Uscita" layouts. Each mode fills the
 * zone grid with its own fill method, applies a mask, fills the loop device grid, and removes the
 * tab pages it does not use. The zone grids are built from a DataTable plus inserted checkbox
 * columns, each carrying a fixed string Tag. HasOutput and HasInput classify a device type code
 * per loop type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using myLib;
using static Centrale2.general;
using globaldef;

namespace Centrale2
{
    public partial class FormElenco : System.Windows.Forms.Form
    {
        #region Select

        /// <summary>
        /// Looks the device code up in a per-loop-type table and returns true only for listed
        /// codes. Any tipoloop other than 0–3 falls through with bm still false. For example,
        /// HasOutput(1, 0x08) is true, but HasOutput(0, 0x08) is false because 0x08 is only in the
        /// table for types 1 and 2.
        /// </summary>
        private Boolean HasOutput(Byte tipoloop, Byte tipodevice)
        {
            Boolean bm = false;
            // Codes 0x00 and 0xFF are rejected before any table is consulted, so they are false
            // for every loop type.
            if (tipodevice == 0x00 || tipodevice == 0xFF) return false;

            switch (tipoloop)
            {
                case 0:
                    switch (tipodevice)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x0A:
                        case 0x0C:
                        case 0x0D:
                        case 0x27:
                        case 0x28:
                        case 0x29:
                            bm = true;
                            break;
                        default: bm = false;
                            break;
                    };
                    break;
                // Loop types 1 and 2 share one table, so a change here affects both.
                case 1:
                case 2:
                    switch (tipodevice)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x05:
                        case 0x06:
                        case 0x08:
                        case 0x09:
                        case 0x0E:
                        case 0x11:
                        case 0x14:
                        case 0x15:
                        case 0x19:
                        case 0x1A:
                        case 0x1D:
                        case 0x23:
                        case 0x25:
                        case 0x26:
                        case 0x2B:
                        case 0x3D:
                            bm = true;
                            break;
                        default: bm = false;
                            break;
                    };
                    break;
                case 3:
                    switch (tipodevice)
                    {
                        case 0x45:
                        case 0x46:
                        case 0x47:
                        case 0x48:
                            bm = true;
                            break;
                        default: bm = false;
                            break;
                    };
                    break;
            }
            return bm;
        }
        
        /// <summary>
        /// Works the same way as HasOutput but with separate tables, so one code can differ between
        /// the two. For example, 0x08 on loop type 0 has input but no output, and 0x0A on loop type
        /// 0 has output but no input.
        /// </summary>
        private Boolean HasInput(Byte tipoloop, Byte tipodevice)
        {
            Boolean bm = false;
            if (tipodevice == 0x00 || tipodevice == 0xFF) return false;

            switch (tipoloop)
            {
                case 0:
                    switch (tipodevice)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                        case 0x09:
                        case 0x0B:
                        case 0x20:
                        case 0x21:
                        case 0x22:
                        case 0x23:
                        case 0x24:
                        case 0x25:
                        case 0x26:
                        case 0x2A:
                        case 0x2B:
                            bm = true;
                            break;
                        default:
                            bm = false;
                            break;
                    };
                    break;
                case 1:
                case 2:
                    switch (tipodevice)
                    {
                        case 0x02:
                        case 0x03:
                        case 0x04:
                        case 0x05:
                        case 0x06:
                        case 0x07:
                        case 0x08:
                        case 0x0A:
                        case 0x0C:
                        case 0x0D:
                        case 0x0E:
                        case 0x0F:
                        case 0x10:
                        case 0x11:
                        case 0x12:
                        case 0x14:
                        case 0x15:
                        case 0x17:
                        case 0x1A:
                        case 0x1D:
                        case 0x1E:
                        case 0x1F:
                        case 0x23:
                        case 0x25:
                        case 0x26:
                        case 0x2B:
                        case 0x3D:
                        case 0x3F:
                            bm = true;
                            break;
                        default:
                            bm = false;
                            break;
                    };
                    break;
                case 3:
                    switch (tipodevice)
                    {
                        case 0x40:
                        case 0x41:
                        case 0x42:
                        case 0x43:
                        case 0x44:
                        case 0x47:
                        case 0x48:
                            bm = true;
                            break;
                        // 0x45 and 0x46 are listed explicitly as false. Any other unlisted type-3
                        // code also returns false, because bm starts false and this switch has no
                        // default.
                        case 0x45:
                        case 0x46:
                            bm =  false;
                            break;
                    };
                    break;
            }
            return bm;
        }

        #endregion

        // Nota : per aggiungere delle periferiche creo un distionary di tipo [string,bool] che è la stringa da far comparire 
        //        nella riga del DataGrid ed un flg che dice se è da considerarsi o no  !!    
        #region Dictionary

        private Dictionary<string, bool> storeZona = new Dictionary<string, bool>();
        private Dictionary<string, bool> zoneAllarme = new Dictionary<string, bool>();
        private Dictionary<string, bool> zoneDoppioAllarme = new Dictionary<string, bool>();
        private Dictionary<string, bool> zonePreAllarme = new Dictionary<string, bool>();
        private Dictionary<string, bool> zoneGuasto = new Dictionary<string, bool>();
        private Dictionary<string, bool> zoneSupervisione = new Dictionary<string, bool>();
        private Dictionary<string, bool> zoneMonitor = new Dictionary<string, bool>();
        private Dictionary<string, bool> zoneEsclusione = new Dictionary<string, bool>();
        private Dictionary<string, bool> storePunto = new Dictionary<string, bool>();
        private Dictionary<string, bool> puntoAllarme = new Dictionary<string, bool>();
        private Dictionary<string, bool> puntoPreAllarme = new Dictionary<string, bool>();
        private Dictionary<string, bool> puntoGuasto = new Dictionary<string, bool>();
        private Dictionary<string, bool> puntoSupervisione = new Dictionary<string, bool>();
        private Dictionary<string, bool> puntoMonitor = new Dictionary<string, bool>();
        private Dictionary<string, bool> puntoEsclusione = new Dictionary<string, bool>();
        private Dictionary<string, bool> storeNac = new Dictionary<string, bool>();

        #endregion

        #region Variabili

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both lists are emptied at the start of FormElenco_Load, so each showing of the form
        /// starts with no entries.
        /// </summary>
        public List<Int32> Zone = new List<Int32>();
        public List<String> Cause = new List<String>();
        /// <summary>
        /// Index of the panel into every per-panel array of _SP_RAMGlobale (Loops, Zone, Nacs,
        /// SchedaTelefonica, ExpansionIO). It must be set before the form loads.
        /// </summary>
        public byte nCent = 0;
        public byte PreLoop = 0;
        /// <summary>
        /// Loop index taken from cmbLoopZone2's selected value in FormElenco_Load. If no loop is
        /// enrolled it is not assigned and keeps whatever it held.
        /// </summary>
        public byte PreLoop2 = 0;
        public byte LoopPresenti = 0;
        public byte LoopNum = 0;
        /// <summary>
        /// Group number that zones and actions are matched against. A group field equal to 0xFF
        /// also counts as a match in the listing filters.
        /// </summary>
        public byte nGroup = 0;
        /// <summary>
        /// Only "Ingresso" and "Uscita" select a layout in FormElenco_Load. Any other value leaves
        /// the zone and NAC grids unfilled and all tab pages in place.
        /// </summary>
        public String CausaEffetto = "";

        #endregion

        /// <summary>
        /// Keeps the global data and the RAM image in fields that every fill method below reads, so
        /// no grid can be filled before this runs.
        /// </summary>
        public FormElenco(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = (globaldatatype)DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
        }

        /// <summary>
        /// Sets every caption from the global string table through CercaStringa, using the same
        /// first argument and a per-control string id. label2 reuses the id of tabLoop.
        /// </summary>
        public void ImpostaLingua()
        {
            ckbAdvanced.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 131, true);
            tabZona.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 132, true);
            tabLoop.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126, true);
            tabNac.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 133, true);
            tabIO.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 134, true);
            tabAction.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 135, true);
            lblStatiZona.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 136, true);
            label2.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126, true);

            // Clearing before adding lets this method run more than once without duplicating the
            // entries. Both combos end up with the same two entries, id 129 at index 0 and id 130
            // at index 1.
            cmbStatiZona.Items.Clear();
            cmbStatiZona.Items.Add(StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 129, true));
            cmbStatiZona.Items.Add(StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 130, true));

            lblAbilita.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 140, true);

            cmbAbilita.Items.Clear();
            cmbAbilita.Items.Add(StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 129, true));
            cmbAbilita.Items.Add(StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 130, true));

            btOkCause.Text = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 113, true);    
        }

        /// <summary>
        /// Defaults to true. When false, FormElenco_Load ticks ckbAdvanced after the grids are
        /// built, and in "Uscita" mode also disables it.
        /// </summary>
        public Boolean IsOnlyAlarm = true; 

        /// <summary>
        /// The order matters. ImpostaLingua must run before the "Uscita" branch sets SelectedIndex
        /// = 0 on the two combos, because that assignment needs at least one item. The loop combo
        /// must be filled before PreLoop2 is read from it.
        /// </summary>
        private void FormElenco_Load(System.Object sender, System.EventArgs e)
        {
            ImpostaLingua();

            Zone.Clear();
            Cause.Clear();

            // Per globali
            dgDevice.Visible = false; 
            // Only the second device grid is shown. Every fill below targets dgDevice2.
            dgDevice2.Visible = true; 

            // Lists the enrolled loops of panel nCent; LoopPresenti is passed as the numLoop
            // argument.
            RiempiComboLoop(ref cmbLoopZone2, nCent, LoopPresenti);
            // The combo's value member is the string index ("3" for loop 3), which Convert.ToByte
            // turns back into 3. With an empty list SelectedIndex stays -1 and PreLoop2 is not
            // touched.
            if (cmbLoopZone2.SelectedIndex >= 0)
                PreLoop2 = Convert.ToByte(cmbLoopZone2.SelectedValue);


            // Causa Effetto
            if (CausaEffetto == "Ingresso")
            {
                // The cause grid lists zones matching nGroup through any of Group1–Group3, and the
                // mask step that follows runs on the rows just built.
                riempiGridZoneCause(ref dgZone, nCent);
                setGridToMaskGroupZone(ref dgZone);
                lblStatiZona.Visible = false;
                cmbStatiZona.Visible = false;
                lblAbilita.Visible = false;
                cmbAbilita.Visible = false;
        
                RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, 0);

                // Pages are removed from the highest index down. Removing index 2 first would
                // shift the later pages and make index 4 refer past the end.
                tabControl1.TabPages.RemoveAt(4); // Action
                tabControl1.TabPages.RemoveAt(3); // Exp io
                tabControl1.TabPages.RemoveAt(2); // Nac
            }
            else if (CausaEffetto == "Uscita")
            {
                lblStatiZona.Visible = true;
                cmbStatiZona.Visible = true;
                // The default is entry 0. Its index is passed straight to the mask step below, so
                // the grid opens showing the state of the first entry.
                cmbStatiZona.SelectedIndex = 0;

                riempiGridZoneEffetti(ref dgZone, nCent);
                // The effects grid lists zones by GroupCondition only, not by Group1–Group3 as the
                // cause grid does.
                setGridToMaskGroupEffettiZone(ref dgZone, cmbStatiZona.SelectedIndex);

                lblAbilita.Visible = true;
                cmbAbilita.Visible = true;
                cmbAbilita.SelectedIndex = 0;

                // The device grid is filled with the current cmbAbilita index, and
                // setGridToMaskGroupEffettiLoop then applies the same loop and index to the rows
                // already in dgDevice2, so the fill must come first.
                RiempiDgLoop2(ref dgDevice2, nCent, PreLoop2, CausaEffetto, cmbAbilita.SelectedIndex);
                RiempiDgNac(ref dgNac, nCent, CausaEffetto, 0, ref _SP_RAMGlobale.Nacs[nCent].Nac);
                setGridToMaskGroupEffettiLoop(ref dgDevice2, PreLoop2, cmbAbilita.SelectedIndex);

                // The telephone action tab is kept only when the card's isPresente flag is exactly
                // 1. Otherwise the Action page at index 4 is dropped.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
                { 
                    RiempiDgAction(ref dgAction, nCent); // Scheda telefonica
                }
                else
                {
                    tabControl1.TabPages.RemoveAt(4); // Action
                }

                // Espansione I/O
                if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled == true)
                {
                    // Six slots, one per expansion line. Only lines with tipology 0 copy their
                    // ByNac data, and the other slots keep the default value the new array gives
                    // them, so positions stay aligned with line numbers.
                    general.T_NacPrg_EIO[] dati = new general.T_NacPrg_EIO[6];
                    for (int m = 0; m < 6; m++)
                    {
                        if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[m].tipology == 0)
                            dati[m] = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[m].ByNac;
                    }
                    // The index 3 removal below is valid whether or not the Action page at index 4
                    // was removed above, because removing index 4 does not shift index 3.
                    RiempiDgExpansionOut(ref dgExpansionOut,nCent, CausaEffetto, 0, ref dati);
                }
                else
                {
                    tabControl1.TabPages.RemoveAt(3); // Espansione I/O
                }
            }

            // This runs after the grids are built. The two zone fill methods have already read
            // ckbAdvanced.Checked to decide whether the state columns are hidden.
            if (IsOnlyAlarm == false) ckbAdvanced.Checked = true;

            // Nel FormChooseOutput IsOnlyAlarm = false se eseguo una modifica e restituisco true o false se ho fatto una cancellazione in questo caso non permetto di deselezionare ckbAdvanced.Checked = true ma lo rendo disabilitato .
            if (IsOnlyAlarm == false && CausaEffetto == "Uscita")
            {
                ckbAdvanced.Enabled = false;
            }
        }

        /// <summary>
        /// Lists the telephone actions of panel nCent that react to this group, then ticks the ones
        /// tied to it directly. Columns 0, 1 and 2 of the grid hold the tick, the action index and
        /// the description.
        /// </summary>
        private void RiempiDgAction(ref DataGridView dg, Byte nCent)
        {
            dg.Rows.Clear();

            for (int m = 0; m < 50; m++)
            {
                // Of the 50 actions, only those whose Trigger is 0 are considered.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].Trigger == 0)
                {
                    // An action is listed if any of its three groups is 0xFF or equals nGroup.
                    if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].attivazione.Logica.Group1 == 0xFF || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].attivazione.Logica.Group1 == nGroup
                        || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].attivazione.Logica.Group2 == 0xFF || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].attivazione.Logica.Group2 == nGroup
                            || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].attivazione.Logica.Group3 == 0xFF || _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].attivazione.Logica.Group3 == nGroup)
                    {
                        dg.Rows.Add(1);
                        // The action index is stored in column 1 so that the second pass can find
                        // the action again from the row alone.
                        dg.Rows[dg.Rows.Count - 1].Cells[1].Value = m;
                        dg.Rows[dg.Rows.Count - 1].Cells[2].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[m].sw_descrizione;
                    }
                }
            }

            dg.Columns[2].HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 107, true);

            // A byte counter is enough because at most 50 rows can be added above.
            for (byte i = 0; i < dg.Rows.Count; i++)
            {
                // The tick uses a stricter test than the listing: only an exact nGroup match
                // counts, and 0xFF does not. For example, with Group1 = 0xFF, Group2 = 3 and
                // nGroup = 5, the action is listed but left unticked.
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToInt32(dg.Rows[i].Cells[1].Value.ToString())].attivazione.Logica.Group1 == nGroup ||
                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToInt32(dg.Rows[i].Cells[1].Value.ToString())].attivazione.Logica.Group2 == nGroup ||
                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToInt32(dg.Rows[i].Cells[1].Value.ToString())].attivazione.Logica.Group3 == nGroup)
                {
                dg.Rows[i].Cells[0].Value = true;
                }
 
            }
        }

        // accessori-------------------------------------------------

        private void btAnnulla_Click(object sender, System.EventArgs e)
        {
            // Disposing the form tears it down without assigning any of the selection fields.
            base.Dispose();
        }

        /// <summary>
        /// Builds a two-column table of the enrolled loops and binds it to the combo, so that the
        /// combo shows Descrizione while SelectedValue returns Indice as a string.
        /// </summary>
        public void RiempiComboLoop(ref ComboBox cb, Byte nCent, Byte numLoop)
        {
            DataSet dataSet1 = new DataSet();
            dataSet1.Tables.Add();
            DataColumn column1 = new DataColumn("Indice", System.Type.GetType("System.String"));
            DataColumn column2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            dataSet1.Tables[0].Columns.Add(column1);
            dataSet1.Tables[0].Columns.Add(column2);

            // Loop slots 0 to 7 are scanned, and only those whose Status.Enrolled is true become
            // rows, so the row position does not equal the loop index.
            for (int m = 0; m < 0x08; m++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[m].Status.Enrolled == true)
                {
                    object[] values = { m.ToString(), _SP_RAMGlobale.Loops[nCent].Loop[m].Label.ToString() };
                    dataSet1.Tables[0].Rows.Add(values);
                }
            }

            cb.DataSource = dataSet1.Tables[0];
            cb.DisplayMember = "Descrizione";
            cb.ValueMember = "Indice";
            // The first loop is preselected only when at least one exists, because setting
            // SelectedIndex = 0 on an empty list would throw.
            if (dataSet1.Tables[0].Rows.Count > 0)
                cb.SelectedIndex = 0;
        }

        /// <summary>
        /// Produces the column layout both zone grids share. The binding creates N° and
        /// Descrizione, the unnamed checkbox inserted at 0 pushes them to 1 and 2, and the seven
        /// state checkboxes go at 3–9. The cell pass at the end depends on exactly these positions.
        /// </summary>
        public void riempiGridZoneCause(ref DataGridView dg, Byte nCent)
        {
            // Clearing the columns first means a rebuild starts from scratch instead of inserting
            // a second set of checkbox columns.
            dg.Columns.Clear();

            DataSet dataSet1 = new DataSet();
            dataSet1.Tables.Add();
            DataColumn column1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn column2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            dataSet1.Tables[0].Columns.Add(column1);
            dataSet1.Tables[0].Columns.Add(column2);

            // All 240 zone slots of panel nCent are scanned. A zone is listed if any of
            // Group1–Group3 is 0xFF or equals nGroup.
            for (int m = 0; m < 240; m++)
            {
                if (_SP_RAMGlobale.Zone[nCent].Zona[m].Group1 == 0xFF || _SP_RAMGlobale.Zone[nCent].Zona[m].Group1 == nGroup ||
                    _SP_RAMGlobale.Zone[nCent].Zona[m].Group2 == 0xFF || _SP_RAMGlobale.Zone[nCent].Zona[m].Group2 == nGroup ||
                    _SP_RAMGlobale.Zone[nCent].Zona[m].Group3 == 0xFF || _SP_RAMGlobale.Zone[nCent].Zona[m].Group3 == nGroup)
                {

                    // The number shown is 1-based and zero-padded, so slot m = 6 appears as "007".
                    object[] values = { (m + 1).ToString("000"), _SP_RAMGlobale.Zone[nCent].Zona[m].Label };
                    dataSet1.Tables[0].Rows.Add(values);
                }
            }


            // Binding generates the N° and Descrizione columns, so their headers can only be set
            // after this line.
            dg.DataSource = dataSet1.Tables[0];
            dg.Columns["N°"].HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 137, true);
            dg.Columns["Descrizione"].HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 107, true);

            // This is the selection column. Its Name is empty and it is never hidden, unlike the
            // state columns.
            DataGridViewCheckBoxColumn chkShow0 = new DataGridViewCheckBoxColumn();
            chkShow0.Name = "";
            chkShow0.HeaderText = "";
            chkShow0.Width = 60;
            dg.Columns.Insert(0, chkShow0);

            DataGridViewCheckBoxColumn chkShow = new DataGridViewCheckBoxColumn();
            chkShow.Name = "Allarme";
            chkShow.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 119, true);
            chkShow.Width = 60;
            chkShow.Tag = "15";
            // Each state column has a fixed Name, which the hiding step looks up, and a fixed
            // string Tag. The Names here and in the Columns[...] lookups must stay in step.
            dg.Columns.Insert(3, chkShow);

            DataGridViewCheckBoxColumn chkShow1 = new DataGridViewCheckBoxColumn();
            chkShow1.Name = "Doppio Allarme";
            chkShow1.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 120, true);
            chkShow1.Width = 60;
            chkShow1.Tag = "14";
            dg.Columns.Insert(4, chkShow1);

            DataGridViewCheckBoxColumn chkShow2 = new DataGridViewCheckBoxColumn();
            chkShow2.Name = "Pre Allarme";
            chkShow2.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 121, true);
            chkShow2.Width = 60;
            chkShow2.Tag = "9";
            dg.Columns.Insert(5, chkShow2);

            DataGridViewCheckBoxColumn chkShow3 = new DataGridViewCheckBoxColumn();
            chkShow3.Name = "Guasto";
            chkShow3.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 122, true);
            chkShow3.Width = 60;
            chkShow3.Tag = "6";
            dg.Columns.Insert(6, chkShow3);

            DataGridViewCheckBoxColumn chkShow4 = new DataGridViewCheckBoxColumn();
            chkShow4.Name = "Supervisione";
            chkShow4.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 123, true);
            chkShow4.Width = 60;
            chkShow4.Tag = "5";
            dg.Columns.Insert(7, chkShow4);

            DataGridViewCheckBoxColumn chkShow5 = new DataGridViewCheckBoxColumn();
            chkShow5.Name = "Monitor";
            chkShow5.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 124, true);
            chkShow5.Width = 60;
            chkShow5.Tag =  "4";
            dg.Columns.Insert(8, chkShow5);

            DataGridViewCheckBoxColumn chkShow6 = new DataGridViewCheckBoxColumn();
            chkShow6.Name = "Esclusione";
            chkShow6.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 125, true);
            chkShow6.Width = 60;
            chkShow6.Tag =  "1";
            dg.Columns.Insert(9, chkShow6);

            // In the non-advanced view only the selection checkbox stays visible. The state
            // columns still exist and keep their cells and Tags.
            if (ckbAdvanced.Checked == false)
            {
                dg.Columns["Allarme"].Visible = false;
                dg.Columns["Doppio Allarme"].Visible = false;
                dg.Columns["Pre Allarme"].Visible = false;
                dg.Columns["Guasto"].Visible = false;
                dg.Columns["Supervisione"].Visible = false;
                dg.Columns["Monitor"].Visible = false;
                dg.Columns["Esclusione"].Visible = false;
            }

            // Every row gets its checkbox cells prepared here, so later code can read them without
            // special cases.
            foreach (DataGridViewRow row in dg.Rows)
            {
                for (int j = 0; j < row.Cells.Count; j++)
                {
                    // Columns 1 and 2 are the bound text columns. The type check also guards
                    // against any column at these positions that is not a checkbox.
                    if (j == 0 || j > 2)
                    {
                        if (row.Cells[j] is DataGridViewCheckBoxCell)
                        {
                            DataGridViewCheckBoxCell cells = (DataGridViewCheckBoxCell)row.Cells[j];
                            // Explicit true/false values and a false default for null mean every
                            // checkbox cell's Value holds a bool, and not null, after this pass.
                            cells.TrueValue = true;
                            cells.FalseValue = false;
                            if (cells.Value == null)
                            {
                                cells.Value = false;
                            }

                            // Each cell receives the same Tag string as its column (column 3 gets
                            // "15", column 9 gets "1"), so the value can be read from either the
                            // cell or the column.
                            switch (j)
                            {
                                case 3:
                                    cells.Tag = "15";
                                    break;
                                case 4:
                                    cells.Tag = "14";
                                    break;
                                case 5:
                                    cells.Tag = "9";
                                    break;
                                case 6:
                                    cells.Tag = "6";
                                    break;
                                case 7:
                                    cells.Tag = "5";
                                    break;
                                case 8:
                                    cells.Tag = "4";
                                    break;
                                case 9:
                                    cells.Tag = "1";
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same column layout and cell setup as riempiGridZoneCause. It differs in the
        /// zone filter and in leaving the N° and Descrizione headers as their column names.
        /// </summary>
        public void riempiGridZoneEffetti(ref DataGridView dg, Byte nCent)
        {
            dg.Columns.Clear();
            // Removes any shortcut menu left on the grid before it is rebuilt for the effects
            // view.
            dg.ContextMenu = null;

            DataSet dataSet1 = new DataSet();
            dataSet1.Tables.Add();

            DataColumn column1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn column2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            dataSet1.Tables[0].Columns.Add(column1);
            dataSet1.Tables[0].Columns.Add(column2);

            for (int m = 0; m < 240; m++)
            {
                // A zone is listed when its single GroupCondition is 0xFF or equals nGroup.
                // Group1–Group3 are not consulted here.
                if (_SP_RAMGlobale.Zone[nCent].Zona[m].GroupCondition == 0xFF || _SP_RAMGlobale.Zone[nCent].Zona[m].GroupCondition == nGroup)
                {
                    object[] values = { (m + 1).ToString("000"), _SP_RAMGlobale.Zone[nCent].Zona[m].Label };
                    dataSet1.Tables[0].Rows.Add(values);
                }
            }

            // The bound columns N° and Descrizione land at positions 0 and 1 here, before the
            // insert below moves them to 1 and 2.
            dg.DataSource = dataSet1.Tables[0];

            DataGridViewCheckBoxColumn chkShow0 = new DataGridViewCheckBoxColumn();
            chkShow0.Name = "";
            chkShow0.HeaderText = "";
            chkShow0.Width = 60;
            dg.Columns.Insert(0, chkShow0);

            DataGridViewCheckBoxColumn chkShow = new DataGridViewCheckBoxColumn();
            chkShow.Name = "Allarme";
            chkShow.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 119, true);
            chkShow.Width = 60;
            chkShow.Tag = "15";
            dg.Columns.Insert(3, chkShow);

            DataGridViewCheckBoxColumn chkShow1 = new DataGridViewCheckBoxColumn();
            chkShow1.Name = "Doppio Allarme";
            chkShow1.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 120, true);
            chkShow1.Width = 60;
            chkShow1.Tag = "14";
            dg.Columns.Insert(4, chkShow1);

            DataGridViewCheckBoxColumn chkShow2 = new DataGridViewCheckBoxColumn();
            chkShow2.Name = "Pre Allarme";
            chkShow2.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 121, true);
            chkShow2.Width = 60;
            chkShow2.Tag = "9";
            dg.Columns.Insert(5, chkShow2);

            DataGridViewCheckBoxColumn chkShow3 = new DataGridViewCheckBoxColumn();
            chkShow3.Name = "Guasto";
            chkShow3.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 122, true);
            chkShow3.Width = 60;
            chkShow3.Tag = "6";
            dg.Columns.Insert(6, chkShow3);

            DataGridViewCheckBoxColumn chkShow4 = new DataGridViewCheckBoxColumn();
            chkShow4.Name = "Supervisione";
            chkShow4.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 123, true);

            chkShow4.Width = 60;
            chkShow4.Tag = "5";
            dg.Columns.Insert(7, chkShow4);

            DataGridViewCheckBoxColumn chkShow5 = new DataGridViewCheckBoxColumn();
            chkShow5.Name = "Monitor";
            chkShow5.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 124, true);
            chkShow5.Width = 60;
            chkShow5.Tag = "4";
            dg.Columns.Insert(8, chkShow5);

            DataGridViewCheckBoxColumn chkShow6 = new DataGridViewCheckBoxColumn();
            chkShow6.Name = "Esclusione";
            chkShow6.HeaderText = StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 125, true);
            chkShow6.Width = 60;
            chkShow6.Tag = "1";
            dg.Columns.Insert(9, chkShow6);

            // The non-advanced view hides the state columns, as in the cause grid.
            if (ckbAdvanced.Checked == false)
            {
                dg.Columns["Allarme"].Visible = false;
                dg.Columns["Doppio Allarme"].Visible = false;
                dg.Columns["Pre Allarme"].Visible = false;
                dg.Columns["Guasto"].Visible = false;
                dg.Columns["Supervisione"].Visible = false;
                dg.Columns["Monitor"].Visible = false;
                dg.Columns["Esclusione"].Visible = false;
            }

            // The same cell pass as in the cause grid fills null checkbox values with false and
            // copies the column Tags onto the cells of columns 3 to 9.
            foreach (DataGridViewRow row in dg.Rows)
            {
                for (int j = 0; j < row.Cells.Count; j++)
                {
                    if (j == 0 || j > 2)
                    {
                        if (row.Cells[j] is DataGridViewCheckBoxCell)
                        {
                            DataGridViewCheckBoxCell cells = (DataGridViewCheckBoxCell)row.Cells[j];
                            cells.TrueValue = true;
                            cells.FalseValue = false;
                            if (cells.Value == null)
                            {
                                cells.Value = false;
                            }

                            switch (j)
                            {
                                case 3:
                                    cells.Tag = "15";
                                    break;
                                case 4:
                                    cells.Tag = "14";
                                    break;
                                case 5:
                                    cells.Tag = "9";
                                    break;
                                case 6:
                                    cells.Tag = "6";
                                    break;
                                case 7:
                                    cells.Tag = "5";
                                    break;
                                case 8:
                                    cells.Tag = "4";
                                    break;
                                case 9:
                                    cells.Tag = "1";
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
