/*
 * Loads the shared date/time settings into the form, lets the user edit them, and writes them back
 * to the same structure fields. FormDataOra_Load first localises the controls and binds the panel
 * combo, then copies the structure into the controls. FormDataOra_FormClosed, SaveInStruct and
 * btScriviOra_Click copy the controls back. The clock text, the display format, the
 * daylight-saving mode and a list of up to 10 changeover periods are all held in
 * _SP_RAMGlobale.Sistema.DataOra. The two calendars are hidden pop-ups that fill txtData or a date
 * cell of dgCambiOra.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;
using System.Xml.XPath;

namespace Centrale2
    
{
    public partial class FormDataOra : Form
    {
        /// <summary>
        /// Client data, passed unchanged to Comm.open when the time is written to the panels.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        
        /// <summary>
        /// Shared structure that both directions of copying read and write; the form keeps no
        /// settings of its own.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Holds the localised string table used for every label and message, and the serial
        /// settings used by btScriviOra_Click.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        
        

        #region Salvataggio Form in Structure[measuremanager]
        /// <summary>
        /// InitializeComponent must run first so that every control exists before any method here
        /// touches them.
        /// </summary>
        public FormDataOra(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali,globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;            
            _Cliente = Cliente;
            
        }

        /// <summary>
        /// Fills the controls from _SP_RAMGlobale. ImpostaDataOraOBJ must run before it, because
        /// the combo binding and the radio Tags used by rbMai_CheckedChanged are set there.
        /// </summary>
        public void StructToFormDataOra()
        {
            if (cmbCentrale.Items.Count > 0)
            {
                // A TimeKeeper of 0 with more than one listed panel selects the first row.
                // Otherwise the stored byte is matched against the bound "Indice" values.
                if (_SP_RAMGlobale.Sistema.DataOra.TimeKeeper == 0 && cmbCentrale.Items.Count > 1)
                    cmbCentrale.SelectedIndex = 0;
                else                
                    cmbCentrale.SelectedValue = _SP_RAMGlobale.Sistema.DataOra.TimeKeeper;
                
            }

            // Every stored time is a count from midnight on 1 January 2000.
            DateTime OraIniziale = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            Double Secondi;
            DateTime DataOra,DataOra1;
            
            try
            { 
                // Counts above this constant are divided by 60 with integer division and added as
                // minutes, so their leftover seconds are dropped.
                if (_SP_RAMGlobale.Sistema.DataOra.Secondidal2000 > 17976931348623465UL)
                {
                    Secondi = Convert.ToDouble(_SP_RAMGlobale.Sistema.DataOra.Secondidal2000 / 60);
                    
                    
                    DataOra = OraIniziale.AddMinutes(Secondi);
                    
                    txtData.Text = Convert.ToString(DataOra.Date.Day.ToString("00") + "/" + DataOra.Date.Month.ToString("00") + "/" + DataOra.Date.Year.ToString("0000"));
                    txtOra.Text = DataOra.Hour.ToString("00") + ":" + DataOra.Minute.ToString("00") + ":" + DataOra.Second.ToString("00");
                }
                else
                {
                    // Example: a count of 90061 gives 2000-01-02 01:01:01, shown as "02/01/2000"
                    // and "01:01:01".
                    DataOra1 = OraIniziale.AddSeconds(_SP_RAMGlobale.Sistema.DataOra.Secondidal2000);
                    txtData.Text = Convert.ToString(DataOra1.Date.Day.ToString("00") + "/" + DataOra1.Date.Month.ToString("00") + "/" + DataOra1.Date.Year.ToString("0000"));
                    txtOra.Text = DataOra1.Hour.ToString("00") + ":" + DataOra1.Minute.ToString("00") + ":" + DataOra1.Second.ToString("00");
                    
                }
                
                
            }
            catch
            {
                
            }
                        
            // A mode byte of 0 means no changeover. Bit 6 means automatic and bit 7 means the
            // list. A nonzero byte with neither bit leaves the radios as they were.
            if (_SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale == 0)    //Nessun passaggio ora legale
            {
                rbMai.Checked = true;
                DisEnaStartEnd(0);
                
            }
            else if(myLib.general.IsBitSet(_SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale,6))   //Passaggio ora legale automatico
            {
                rbAutomatico.Checked = true;
                DisEnaStartEnd(2);

            }
            else if(myLib.general.IsBitSet(_SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale,7))   //Passaggio ora legale da elenco impostato
            {
                rbSetLista.Checked = true;
                DisEnaStartEnd(1);

            }
                        
            // Values 0, 1 and 2 pick day/month/year, month/day/year and year/month/day. Any other
            // value leaves the radio checked last.
            if (_SP_RAMGlobale.Sistema.DataOra.Panel_time_mode == 0)
            {
                rbGMA.Checked = true;


            }
            else if (_SP_RAMGlobale.Sistema.DataOra.Panel_time_mode == 1)
            {
                rbMGA.Checked = true;

            }
            else if (_SP_RAMGlobale.Sistema.DataOra.Panel_time_mode == 2)
            {

                rbAMG.Checked = true;

            }

            //ORA SOLARE/LEGALE giorno fisso/possibile
            cmbOraChange.SelectedIndex=_SP_RAMGlobale.Sistema.DataOra.OraLegale.OraInizioFine;
            
            // The stored table has 10 entries. An entry appears as a row only when its start year
            // is in 1–254, so blank entries (0 or 255) are skipped.
            dgCambiOra.Rows.Clear();
            for (int i = 0; i < 10; i++)
            {
                general.T_ora_legale_tabellata TabOra = _SP_RAMGlobale.Sistema.DataOra.OraLegale.TabellaOraLegale[i];                
                if (TabOra.AnnoInizio > 0 && TabOra.AnnoInizio != 255)
                {
                    this.dgCambiOra.Rows.Add(1);
                    
                    //Impostazione colonna [0] - Data iniziale passaggio ora legale
                    DateTime DataTemp = DateTime.Now;
                    // Months are stored zero-based and years as an offset from 2000. For example,
                    // year 24, month 2, day 31 become "2024/3/31". If the current culture cannot
                    // parse the string, the cell stays empty.
                    string StrTemp = Convert.ToString(TabOra.AnnoInizio + 2000 + "/" + (TabOra.MeseInizio + 1) + "/" + TabOra.GiornoInizio);
                    if (DateTime.TryParse(StrTemp, out DataTemp))
                    {
                        dgCambiOra.Rows[dgCambiOra.Rows.Count-1].Cells[0].Value = DataTemp;
                    }
                    //Impostazione colonna [2] - Data finale passaggio ora legale
                    StrTemp = Convert.ToString(TabOra.AnnoFine + 2000 + "/" + (TabOra.MeseFine + 1) + "/" + TabOra.GiornoFine);
                    if (DateTime.TryParse(StrTemp, out DataTemp))
                    {
                        dgCambiOra.Rows[dgCambiOra.Rows.Count - 1].Cells[2].Value = DataTemp;
                    }
                    //Impostazione colonna [1] - Ora iniziale passaggio ora legale
                    dgCambiOra.Rows[dgCambiOra.Rows.Count - 1].Cells[1].Value = TabOra.OraInizio.ToString("00");
                    
                    //Impostazione colonna [3] - Ora finale passaggio ora legale
                    dgCambiOra.Rows[dgCambiOra.Rows.Count - 1].Cells[3].Value = TabOra.OraFine.ToString("00");                                                            
                    
                }
            }
                                   
        }

        /// <summary>
        /// Copies every control back into _SP_RAMGlobale. It runs on close, from SaveInStruct, and
        /// before each write to the panels.
        /// </summary>
        public void formDataOraToStruct()
        {            
            //Impostazione della data/ora da PC alla Centrale
            DateTime OraIniziale = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            DateTime result=DateTime.Now;
            TimeSpan Lasso;
            // The text boxes are parsed with the current culture. If parsing fails, the stored
            // count is left unchanged. Example: "02/01/2000 01:01:01" on a day-first culture gives
            // 90061 seconds.
            if (DateTime.TryParse(txtData.Text.ToString() + " " + txtOra.Text.ToString(), out result))
            { 
                Lasso = result - OraIniziale;
                _SP_RAMGlobale.Sistema.DataOra.Secondidal2000 = (UInt64)Lasso.TotalSeconds;
            }

            // SelectedValue is the bound "Indice" string, which holds the panel's node address,
            // and it is converted back to a byte.
            if (cmbCentrale.Items.Count > 0 && cmbCentrale.SelectedIndex >=0)
                _SP_RAMGlobale.Sistema.DataOra.TimeKeeper = Convert.ToByte(cmbCentrale.SelectedValue.ToString());
                        
            //Impostazione modalita' passaggio ora legale
            _SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale = 0;
            // The byte is cleared first, so "Mai" stores 0. Only the checked radio of the other
            // two sets its bit.
            _SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale=myLib.general.SetBit(_SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale, 6, rbAutomatico.Checked);
            _SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale=myLib.general.SetBit(_SP_RAMGlobale.Sistema.DataOra.OraLegale.oralegale, 7, rbSetLista.Checked);                                    
            
            //Impostazione formato display
            if (rbGMA.Checked == true)
            {
                _SP_RAMGlobale.Sistema.DataOra.Panel_time_mode = 0;


            }
            else if (rbMGA.Checked == true)
            {
                _SP_RAMGlobale.Sistema.DataOra.Panel_time_mode = 1;


            }
            else if (rbAMG.Checked == true)
            {
                _SP_RAMGlobale.Sistema.DataOra.Panel_time_mode = 2;


            }
                                                                        
            //Ora solare/legale timing fisso/possibile
            if(cmbOraChange.SelectedIndex<0)
                _SP_RAMGlobale.Sistema.DataOra.OraLegale.OraInizioFine=0;
            else
                _SP_RAMGlobale.Sistema.DataOra.OraLegale.OraInizioFine = Convert.ToByte(cmbOraChange.SelectedIndex);

            // All 10 stored entries are reset before the rows are copied in, so entries past the
            // last row, or rows deleted by the user, do not keep old values.
            general.T_ora_legale_tabellata TempTabOra;
            //ORA LEGALE 
            for (int i = 0; i < 10; i++)
                general.InizializzaTabOralegale(ref _SP_RAMGlobale.Sistema.DataOra.OraLegale.TabellaOraLegale[i]);

            // Commits a cell still being edited, so that the loop reads the value the user just
            // typed or picked.
            DataGridViewDataErrorContexts context = 0;
            this.dgCambiOra.CommitEdit(context);

            // The loop writes row i into entry i. The row count stays at 10 or fewer because
            // loading and btAddOraLegale_Click both stop at 10.
            for (int i = 0; i < dgCambiOra.Rows.Count; i++)
            {
                TempTabOra=_SP_RAMGlobale.Sistema.DataOra.OraLegale.TabellaOraLegale[i];
                
                if (dgCambiOra.Rows[i].Cells[0].Value != null)
                {
                    if (dgCambiOra.Rows[i].Cells[0].Value != (object)"")
                    {
                        // A cell can hold a DateTime from loading or a short-date string from the
                        // calendar, and Convert.ToDateTime accepts both. For example, 31 March
                        // 2024 is stored as year 24, month 2, day 31.
                        TempTabOra.AnnoInizio = (Byte)(Convert.ToDateTime(dgCambiOra.Rows[i].Cells[0].Value).Year % 2000);
                        TempTabOra.MeseInizio = (Byte)(Convert.ToDateTime(dgCambiOra.Rows[i].Cells[0].Value).Month-1);
                        TempTabOra.GiornoInizio = (Byte)(Convert.ToDateTime(dgCambiOra.Rows[i].Cells[0].Value).Day);
                    }
                }

                TempTabOra.OraInizio = myLib.general.ConvertiToByte(dgCambiOra.Rows[i].Cells[1].Value);

                if (dgCambiOra.Rows[i].Cells[2].Value != null)
                {
                    if (dgCambiOra.Rows[i].Cells[2].Value != (object)"")
                    {
                        TempTabOra.AnnoFine = (Byte)(Convert.ToDateTime(dgCambiOra.Rows[i].Cells[2].Value).Year % 2000);
                        TempTabOra.MeseFine = (Byte)((Convert.ToDateTime(dgCambiOra.Rows[i].Cells[2].Value).Month) - 1);
                        TempTabOra.GiornoFine = (Byte)(Convert.ToDateTime(dgCambiOra.Rows[i].Cells[2].Value).Day);
                    }
                }

                // The hour cells hold the two-digit strings "00"–"23" from the combo column, and
                // they are converted back to bytes here.
                TempTabOra.OraFine = myLib.general.ConvertiToByte(dgCambiOra.Rows[i].Cells[3].Value);
                _SP_RAMGlobale.Sistema.DataOra.OraLegale.TabellaOraLegale[i]=TempTabOra;

            }            
             
        }
                
        #endregion

        #region Impostazione Oggetti In Form

        /// <summary>
        /// Binds the combo to a one-table DataSet listing each present panel among the 30 slots.
        /// Row values are the node address ("Indice") and the label ("Descrizione").
        /// </summary>
        public void ImpostaComboCentraliPresenti(ref ComboBox cmb)
        {
            DataSet _ds = new DataSet();
            _ds.Tables.Add();
            
            DataColumn Address = new DataColumn("Indice", System.Type.GetType("System.String"));
            DataColumn PanelLabel = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            _ds.Tables[0].Columns.Add(Address);
            _ds.Tables[0].Columns.Add(PanelLabel);

            for (Byte Count = 0;Count<30 ; Count++)
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[Count].IsPresente)
                {
                    object[] OBJ=new object[2];
                    // The address comes from LoggerFilters and the label from
                    // ConfigurazionePannelli, both at the same slot index.
                    OBJ[0]=_SP_RAMGlobale.LoggerFilters[Count].nodeinfo_address;
                    OBJ[1]=_SP_RAMGlobale.ConfigurazionePannelli[Count].Label;
                    _ds.Tables[0].Rows.Add(OBJ);
                }
            }

            cmb.DataSource = _ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "Indice";
                      
        }
        
        /// <summary>
        /// Sets all localised texts, binds the panel combo, fills the hour lists and hides both
        /// calendars. It must run before StructToFormDataOra.
        /// </summary>
        public void ImpostaDataOraOBJ()
        {
            groupBox1.Text = myLib.StringheFunct.CercaStringa(4100, _DatiGlobali.StringheGlobali, 0, true);
            lblCentrale.Text = myLib.StringheFunct.CercaStringa(4101, _DatiGlobali.StringheGlobali, 0, true);
            ImpostaComboCentraliPresenti(ref cmbCentrale);
            lblDataOra.Text = myLib.StringheFunct.CercaStringa(4100, _DatiGlobali.StringheGlobali, 0, true);
            txtData.Text = txtData.Text;
            
            this.CalendarDataOra.Visible = false;
                    
            groupBox2.Text = myLib.StringheFunct.CercaStringa(4102, _DatiGlobali.StringheGlobali, 0, true);            
            rbGMA.Text = myLib.StringheFunct.CercaStringa(4103, _DatiGlobali.StringheGlobali, 0, true);            
            rbMGA.Text = myLib.StringheFunct.CercaStringa(4104, _DatiGlobali.StringheGlobali, 0, true);            
            rbAMG.Text = myLib.StringheFunct.CercaStringa(4105, _DatiGlobali.StringheGlobali, 0, true);
                                    
            groupBox3.Text = myLib.StringheFunct.CercaStringa(4114, _DatiGlobali.StringheGlobali, 0, true);
            
            groupBox4.Text = myLib.StringheFunct.CercaStringa(4106, _DatiGlobali.StringheGlobali, 0, true);            
            rbMai.Text = myLib.StringheFunct.CercaStringa(4107, _DatiGlobali.StringheGlobali, 0, true);            
            rbAutomatico.Text = myLib.StringheFunct.CercaStringa(4108, _DatiGlobali.StringheGlobali, 0, true);            
            rbSetLista.Text = myLib.StringheFunct.CercaStringa(4109, _DatiGlobali.StringheGlobali, 0, true);
            // These Tags are what rbMai_CheckedChanged compares against. Checking a radio before
            // they are set would make Tag.ToString() throw.
            rbMai.Tag = "Pas1";
            rbAutomatico.Tag = "Pas2";
            rbSetLista.Tag = "Pas3";            
            
            lblOraPassaggio.Text = myLib.StringheFunct.CercaStringa(4194, _DatiGlobali.StringheGlobali, 0, true);
            this.CalendarAutomatico.Visible = false;

            lblStart.Text = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 153, true);
            lblEnd.Text = myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 154, true);
            dgCambiOra.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(4112, _DatiGlobali.StringheGlobali, 0, true);
            dgCambiOra.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(4113, _DatiGlobali.StringheGlobali, 0, true);
            dgCambiOra.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(4112, _DatiGlobali.StringheGlobali, 0, true);
            dgCambiOra.Columns[3].HeaderText = myLib.StringheFunct.CercaStringa(4113, _DatiGlobali.StringheGlobali, 0, true);

            btDataOra.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 744, true);
            btSetOra.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 745, true);
            btScriviOra.Text = myLib.StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 146, true)+" "+myLib.StringheFunct.CercaStringa(4100, _DatiGlobali.StringheGlobali, 0, true);

            // Both hour columns get "00"–"23", so the two-digit strings written when loading match
            // one of the combo items.
            OraStartComun.Items.Clear();
            OraEndColumn.Items.Clear();
            for (byte i=0;i<24;i++)
            {
                OraStartComun.Items.Add(i.ToString("00"));                
            }
            for (byte i = 0; i < 24; i++)
            {
                OraEndColumn.Items.Add(i.ToString("00"));
            }
            
        }
        /// <summary>
        /// Limits the grid to 10 rows, the size of the stored changeover table.
        /// </summary>
        private void btAddOraLegale_Click(object sender, EventArgs e)
        {
            if (this.dgCambiOra.Rows.Count < 10)
                this.dgCambiOra.Rows.Add(1);
        }
        /// <summary>
        /// Removes only the row holding the current cell. It does nothing when the grid is empty or
        /// has no current row.
        /// </summary>
        private void btDelOraLegale_Click(object sender, EventArgs e)
        {
            if (dgCambiOra.RowCount > 0)
            {
                if (dgCambiOra.CurrentRow != null)
                {
                    dgCambiOra.Rows.Remove(dgCambiOra.CurrentRow);
                }                
            }
        }

        
        #endregion

        #region Methods
        /// <summary>
        /// Switches the daylight-saving controls. 0 is never, which disables everything. 1 is the
        /// list, which enables the grid. 2 is automatic, which enables only the hour combo.
        /// </summary>
        public void DisEnaStartEnd(Byte val)
        {
            if (val == 1)
            {
                this.lblStart.ForeColor = Color.Black;
                this.dgCambiOra.ForeColor = Color.Black ;
                this.lblEnd.ForeColor = Color.Black;

                this.btAddOraLegale.Enabled = true;
                this.dgCambiOra.Enabled = true;
                // Clearing the hour here makes formDataOraToStruct store 0 for OraInizioFine,
                // unless StructToFormDataOra sets the selection again afterwards.
                this.cmbOraChange.SelectedIndex = -1;this.cmbOraChange.Enabled = false;

                this.groupAuto.Enabled = false;
                this.groupLista.Enabled = true;
            }
            else if (val == 0)
            {
                lblStart.ForeColor = Color.Gray;
                lblEnd.ForeColor = Color.Gray;
                dgCambiOra.ForeColor = Color.Gray;

                this.btAddOraLegale.Enabled = false;
                this.dgCambiOra.Enabled = false;

                cmbOraChange.SelectedIndex = -1; this.cmbOraChange.Enabled = false;

                this.groupAuto.Enabled = false;
                this.groupLista.Enabled = false;
            }
            else if (val == 2)//Automatico
            {
                
                lblStart.ForeColor = Color.Gray;
                lblEnd.ForeColor = Color.Gray;
                dgCambiOra.ForeColor = Color.Gray;

                this.btAddOraLegale.Enabled = false;
                this.dgCambiOra.Enabled = false;

                cmbOraChange.Enabled = true;

                this.groupAuto.Enabled = true;
                this.groupLista.Enabled = false;
            }
        }
        #endregion
        #region Events

        /// <summary>
        /// Shared handler for all three mode radios. It is wired to Click for rbMai and to
        /// CheckedChanged for the other two, and it picks the mode from the sender's Tag.
        /// </summary>
        private void rbMai_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton SP_RB = (RadioButton)sender;

            if (SP_RB.Tag.ToString() == "Pas1")
            {
                DisEnaStartEnd(0);
            }
            else if (SP_RB.Tag.ToString() == "Pas2")
            {
                this.DisEnaStartEnd(2);
            }
            else if (SP_RB.Tag.ToString() == "Pas3")
            {
                this.DisEnaStartEnd(1);
            }
            
        }
        
        #region Rigurdanti il calendario per impostare la data
        /// <summary>
        /// Hides the pop-up calendar and writes the picked day into txtData as dd/MM/yyyy. That is
        /// the text that formDataOraToStruct later parses.
        /// </summary>
        private void CalendarDataOra_DateChanged(object sender, DateRangeEventArgs e)
        {
            this.CalendarDataOra.Visible = false;
            DateTime SP_DataOra=this.CalendarDataOra.SelectionRange.Start;
            this.txtData.Text=Convert.ToString(SP_DataOra.Day.ToString("00") + "/" + SP_DataOra.Month.ToString("00") + "/" + SP_DataOra.Year.ToString("0000"));
        }
        
        /// <summary>
        /// Moving the mouse over the form's own surface closes either open calendar.
        /// </summary>
        private void tabConDataOra_MouseMove(object sender, MouseEventArgs e)
        {
            this.CalendarDataOra.Visible = false;
            this.CalendarAutomatico.Visible = false;
        }

        private void CalendarAutomatico_DateChanged(object sender, DateRangeEventArgs e)
        {
            
        }
       
        /// <summary>
        /// Shows the list calendar and tags it "Start" or "End" from the sender's name. A TextBox
        /// with any other name leaves the Tag unchanged.
        /// </summary>
        private void txtStartData_MouseClick(object sender, MouseEventArgs e)
        {
            TextBox SP_Temp = (TextBox)sender;
            
            CalendarAutomatico.Visible = true;

            if (SP_Temp.Name == "txtStartData")
                CalendarAutomatico.Tag = "Start";
            else if (SP_Temp.Name == "txtEndData")
                CalendarAutomatico.Tag = "End";
            
        }

        /// <summary>
        /// The Tag set by dgCambiOra_CellClick, such as "03Start", holds the row index in its first
        /// two characters. "Start" targets column 0 and "End" targets column 2.
        /// </summary>
        private void CalendarAutomatico_DateSelected(object sender, DateRangeEventArgs e)
        {
            int val;
            if (CalendarAutomatico.Tag.ToString().Contains("Start"))
            {
                val = Convert.ToInt32(CalendarAutomatico.Tag.ToString().Substring(0, 2));
                dgCambiOra.Rows[val].Cells[0].Value = CalendarAutomatico.SelectionRange.Start.ToShortDateString();
            }
            else if (CalendarAutomatico.Tag.ToString().Contains("End"))
            {
                val = Convert.ToInt32(CalendarAutomatico.Tag.ToString().Substring(0, 2));
                dgCambiOra.Rows[val].Cells[2].Value = CalendarAutomatico.SelectionRange.Start.ToShortDateString();
            }
            CalendarAutomatico.Visible = false;
            
        }
       
        #endregion
        /// <summary>
        /// The order matters: texts, combo binding and radio Tags are set first, then the stored
        /// values are loaded into the controls.
        /// </summary>
        private void FormDataOra_Load(object sender, EventArgs e)
        {
            ImpostaDataOraOBJ();
            StructToFormDataOra();
        }

        /// <summary>
        /// Reloads the controls from the shared structure; it does not write the structure.
        /// </summary>
        public void RefreshFormToStruct()
        {
            StructToFormDataOra();
        }

        /// <summary>
        /// Fills only the time box with the PC clock as HH:mm:ss. The date box is untouched.
        /// </summary>
        private void btSetOra_Click(object sender, EventArgs e)
        {
            txtOra.Text=DateTime.Now.Hour.ToString("00")+":"+DateTime.Now.Minute.ToString("00")+":"+DateTime.Now.Second.ToString("00");
        }

        private void btDataOra_Click(object sender, EventArgs e)
        {
            txtData.Text = Convert.ToString(DateTime.Now.Date.Day.ToString("00") + "/" + DateTime.Now.Date.Month.ToString("00") + "/" + DateTime.Now.Date.Year.ToString("0000"));
        }

        /// <summary>
        /// Closing the form always saves its state back into the shared structure.
        /// </summary>
        private void FormDataOra_FormClosed(object sender, FormClosedEventArgs e)
        {
            formDataOraToStruct();
        }
        public void SaveInStruct()
        {
            formDataOraToStruct();
        }

        /// <summary>
        /// Shows the date calendar at the Left and Top values of txtData.
        /// </summary>
        private void txtData_Click(object sender, EventArgs e)
        {
            CalendarDataOra.Left = this.txtData.Left;
            CalendarDataOra.Top = this.txtData.Top;
            this.CalendarDataOra.Visible = true;
        }

        /// <summary>
        /// Clicking a date cell (column 0 or 2) opens the list calendar for that row and column.
        /// Header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void dgCambiOra_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgCambiOra.Rows.Count > 0 && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    CalendarAutomatico.Tag = e.RowIndex.ToString("00") + "Start";
                    // The calendar and the grid share groupLista as parent, so the grid's Top is
                    // used directly. With a row height of 22, row 2 and Top 29, the calendar opens
                    // at 73.
                    CalendarAutomatico.Top = dgCambiOra.RowTemplate.Height * e.RowIndex + dgCambiOra.Top;
                    CalendarAutomatico.Visible = true;
                }
                else if (e.ColumnIndex == 2)
                {
                    CalendarAutomatico.Tag = e.RowIndex.ToString("00") + "End";
                    CalendarAutomatico.Top = dgCambiOra.RowTemplate.Height * e.RowIndex + dgCambiOra.Top;
                    CalendarAutomatico.Visible = true;
                }
                
            }
        }
        /// <summary>
        /// Opens FormSetClock with hours and minutes editable and seconds not. The result is
        /// written back as HH:mm, so a later save stores 0 seconds.
        /// </summary>
        private void txtOra_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DateTime SP_ora;
            SP_ora = new DateTime();
            
            // If the text is not a valid time, SP_ora stays at DateTime.MinValue and the dialog
            // starts at 00:00.
            DateTime.TryParse(txtOra.Text, out SP_ora);


            FormSetClock SP_SetClock = new FormSetClock();
            SP_SetClock.oraSet = SP_ora;
            SP_SetClock.sec = false;
            SP_SetClock.ora = true;
            SP_SetClock.min = true;
            SP_SetClock.ShowDialog();
            SP_ora = SP_SetClock.oraSet;
            SP_SetClock.Dispose();
                        
            txtOra.Text = SP_ora.Hour.ToString("00") + ":" + SP_ora.Minute.ToString("00");
        }

        #endregion

        /// <summary>
        /// Saves the form into the structure first, so the panels receive the values shown on
        /// screen. Then it opens one connection through the node address of slot 0.
        /// </summary>
        private void btScriviOra_Click(object sender, EventArgs e)
        {
            formDataOraToStruct();
            Comm MyPortConn = new Comm(_SP_RAMGlobale);
            Byte CentraleCorrente = 0;
            int Openprot;
            
            if (MyPortConn.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[CentraleCorrente].nodeinfo_address, CentraleCorrente,_Cliente) != -1)
            {
                Openprot = MyPortConn.init_com_rw(_SP_RAMGlobale.LoggerFilters[CentraleCorrente].nodeinfo_address, CentraleCorrente, 1, true);
                // When err_manager reports failure, the port is closed and nothing is written.
                if (!general.err_manager(Openprot, _SP_RAMGlobale.LoggerFilters[CentraleCorrente].nodeinfo_address, ref _DatiGlobali, true))
                {
                    MyPortConn.close();
                    return;
                }
                else
                {
                    // The result is overwritten for each present panel, so the success message
                    // depends only on the last present panel written.
                    bool myrisp=false;
                    //Comando di scrittura su tutte le centrali presenti
                    for (Byte CountC = 0; CountC < 30; CountC++)
                    {
                        if (_SP_RAMGlobale.ConfigurazionePannelli[CountC].IsPresente)
                        {
                            myrisp = Convert.ToBoolean(MyPortConn.ScriviSoloDataOra(ref _SP_RAMGlobale, CountC));                             
                        }
                    }
                    if (myrisp)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 476, true) + " " + myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 498, true) + " " + myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 719, true));
                        

                    }

                    // The flag is reset so that it now reflects only whether finish_com_rw
                    // returned 0. A nonzero return shows the error message after the port is
                    // closed.
                    myrisp = true;

                    myrisp &= MyPortConn.finish_com_rw(_SP_RAMGlobale.LoggerFilters[CentraleCorrente].nodeinfo_address, 1) == 0;
                    MyPortConn.close(); ;

                    if (!myrisp)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(76, _DatiGlobali.StringheGlobali, 0, true));

                    }                
                }        
            }
        }        
    }
}
