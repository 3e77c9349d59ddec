/*
 * Lets the user edit the zones held in _Tag_Ram.Zones (label, pre-alarm time and recognition time)
 * and assign loop devices to zones. On Load the captions are localized, StructToForm copies the
 * zones into griglia through udsZone, and CaricaGrigliaSensori fills dgPunti with every present
 * device. Times are stored divided by 5 and shown multiplied by 5. Closing, writing and printing
 * all call FormToStruct first, so grid edits reach the structure before they are used. The radio
 * buttons and activating a zone row rebuild the device list through ApplicaFiltro. The assign and
 * clear buttons write F_Zona straight into _Tag_Ram.Loop.Devices, and only the write button sends
 * anything out through Comm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using globaldef;
using static Centrale3.general;
using Personal;
using myLib;

namespace Centrale3
{
    public partial class FrmZone : Form
    {
        #region "Variabili"

        // Tag principale della ram
        protected Tag_RAM_Globale _Tag_Ram;

        // Tag Globale
        protected globaldatatype _DatiGlobali;

        // Tag dati anagrafici 
        protected globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Device list bound to dgPunti. Its one table, Table1, has the columns Logico, Descrizione
        /// and Zona, and CaricaGrigliaSensori clears and refills it on every filter change.
        /// </summary>
        private System.Data.DataSet dsPunti;

        private System.Data.DataTable dataTable1;

        private System.Data.DataColumn dataColumn1;

        private System.Data.DataColumn dataColumn2;

        private System.Data.DataColumn dataColumn3;

        /// <summary>
        /// Row source for griglia, with the columns N, Descrizione, TPreallarme and TRicognizione.
        /// StructToForm rebuilds it, so grid row i always stands for Zones[i].
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsZone;

        #endregion

        #region "Funzioni"

        /// <summary>
        /// Grid row i is assumed to be zone i, which holds because StructToForm adds exactly NZONE
        /// rows in order.
        /// </summary>
        public void FormToStruct()
        {
            int i = 0;
            for (i = 0; i < _Tag_Ram.NZONE; i++)
            {
                _Tag_Ram.Zones[i].Label = Convert.ToString(griglia.Rows[i].Cells["Descrizione"].Value);
                // The shown seconds are divided by 5 with integer division, so 123 is stored as 24
                // and reads back as 120. The grid's 0–600 limit keeps the quotient at or below
                // 120, within a byte.
                _Tag_Ram.Zones[i].T_PreAlarmTime = Convert.ToByte(Convert.ToInt16(griglia.Rows[i].Cells["TPreallarme"].Value) / 5);
                _Tag_Ram.Zones[i].T_RecognizeTime = Convert.ToByte(Convert.ToInt16(griglia.Rows[i].Cells["TRicognizione"].Value) / 5);
            }
        }

        /// <summary>
        /// Clears and rebuilds the zone rows, so any edit not yet copied back by FormToStruct is
        /// lost.
        /// </summary>
        public void StructToForm()
        {
            int i = 0;
            object[] row = {"","zona 1","3","4"}; // dichiaro un vettore di dati che e' grande quanto il numero di 
            udsZone.Rows.Clear();
            //colonne della tabella ovvero e' come un record del database.
            for (i = 0; i < _Tag_Ram.NZONE; i++)
            {
                row = new object[4];
                // One-based and two digits, so index 0 becomes "01". ApplicaFiltro and
                // toolStripButton2_0_Click parse this string back into the zone number stored in
                // F_Zona.
                row[0] = (i+1).ToString("00");
                row[1] = _Tag_Ram.Zones[i].Label;
                // A stored 12 is shown as 60.
                row[2] = _Tag_Ram.Zones[i].T_PreAlarmTime * 5;
                row[3] = _Tag_Ram.Zones[i].T_RecognizeTime * 5;
                udsZone.Rows.Add(row); 
            }
        }

        /// <summary>
        /// Filter codes 0–3 match rbTutti, rbZona, rbLiberi and rbZonaLiberi in that order. F_Zona
        /// 0 counts as "no zone". Any other code lets the device through.
        /// </summary>
        private bool ApplicaFiltro(T_LoopDevice Device, byte Filtro)
        {
            switch (Filtro)
            {
                case 0: //tutti
                    return true;
                case 1: //solo zona
                    // With no active zone row, the zone-based filters (1 and 3) hide every device,
                    // so the list comes out empty.
                    if (griglia.ActiveRow != null)
                    {
                        // Compares against the one-based number in column N, so with row "03"
                        // active only devices whose F_Zona is 3 pass.
                        if (Device.F_Zona == Convert.ToByte(griglia.ActiveRow.Cells["N"].Value))
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                case 2: //solo liberi
                    if (Device.F_Zona == 0)
                        return true;
                    else
                        return false;
                case 3: //solo zona o liberi
                    if (griglia.ActiveRow != null)
                    {
                        if (Convert.ToByte(griglia.ActiveRow.Cells["N"].Value) == Device.F_Zona)
                            return true;
                        else if (Device.F_Zona == 0)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Lists only devices marked Presente. Logico is the device's array index in three digits
        /// (index 7 gives "007"), and the assign and clear handlers turn it back into that index.
        /// </summary>
        private void CaricaGrigliaSensori(byte Filtro)
        {
            object[] row = {"","",""}; // dichiaro un vettore di dati che e' grande quanto il numero di 

            dsPunti.Tables[0].Rows.Clear();
            for (byte i = 0; i < _Tag_Ram.MAX_DEVICES_LOOP; i++)
            {
                if (_Tag_Ram.Loop.Devices[i].Presente)
                {
                    if (ApplicaFiltro(_Tag_Ram.Loop.Devices[i],Filtro))
                    {
                        row = new object[3];
                        row[0] = i.ToString("000");
                        row[1] = _Tag_Ram.Loop.Devices[i].Descrizione;
                        // Both 0 and 0xFF show an empty zone. Any other value is a one-based zone
                        // number, so F_Zona 2 shows Zones[1].Label.
                        if (_Tag_Ram.Loop.Devices[i].F_Zona != 0xFF && _Tag_Ram.Loop.Devices[i].F_Zona != 0)
                        {
                            try
                            {
                                // An F_Zona past the end of Zones throws here, and the catch below
                                // leaves the cell blank instead of stopping the rebuild.
                                row[2] = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[i].F_Zona - 1].Label;
                            }
                            catch
                            {
                                row[2] = "";
                            }
                        }
                        else
                        {
                            row[2] = "";
                        }
                        dsPunti.Tables[0].Rows.Add(row);
                    }
                }
            }
        }

        public void Inizializza()
        {
//----------------------------------------------------------------------------
// Scopo: Inizializza il form
// Invocata: Da form load
//----------------------------------------------------------------------------
        }

        /// <summary>
        /// Takes every caption and tooltip from _DatiGlobali.StringheGlobali. The association-panel
        /// texts share one lookup number and differ by the third argument (100–110); 111 and 112
        /// are used for the messages in toolStripButton2_0_Click.
        /// </summary>
        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali, 0, true);
            this.griglia.DisplayLayout.Bands[0].Columns["N"].Header.Caption = StringheFunct.CercaStringa(5265, _DatiGlobali.StringheGlobali, 0, true);
            this.griglia.DisplayLayout.Bands[0].Columns["Descrizione"].Header.Caption = StringheFunct.CercaStringa(5266, _DatiGlobali.StringheGlobali, 0, true);
            this.griglia.DisplayLayout.Bands[0].Columns["TPreallarme"].Header.Caption = StringheFunct.CercaStringa(5192, _DatiGlobali.StringheGlobali, 0, true);
            this.griglia.DisplayLayout.Bands[0].Columns["TRicognizione"].Header.Caption = StringheFunct.CercaStringa(5193, _DatiGlobali.StringheGlobali, 0, true);
            ugbAssociazionePunti.Text = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 100, true);
            gbFiltro.Text = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 101, true);
            rbTutti.Text = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 102, true);
            rbZona.Text = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 103, true);
            rbLiberi.Text = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 104, true);
            rbZonaLiberi.Text = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 105, true);
            toolStripButton2_0.ToolTipText = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 106, true);
            toolStripButton2_1.ToolTipText = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 107, true);
            dgPunti.Columns[0].HeaderText = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 108, true);
            dgPunti.Columns[1].HeaderText = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 109, true);
            dgPunti.Columns[2].HeaderText = StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 110, true);
        }
      #endregion "Funzioni"

        #region "Variabili di classe"

        private personalSettings persSetting = new personalSettings();

        #endregion

        #region "Contenitore form"

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the references before building the controls. Nothing reads them until Load.
        /// </summary>
        public FrmZone(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// Filter 0 matches rbTutti, which is checked at design time, so the list and the radio
        /// buttons start out consistent.
        /// </summary>
        private void FrmZone_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            //leggo i dati salvati nella struttura e li carico nel form
            StructToForm();
            CaricaGrigliaSensori(0);
        }

        /// <summary>
        /// Edits are only copied into the structure here and are not sent anywhere. Sending needs
        /// the write button.
        /// </summary>
        private void FrmZone_FormClosed(object sender, FormClosedEventArgs e)
        {
            //aggiorno i dati impostati nel form nella struttura
            FormToStruct();
        }

        /// <summary>
        /// The button stays disabled and the cursor stays on wait for the whole exchange. The Comm
        /// object is closed whether initialization failed or not.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            bool result = false;
            int err = 0;
            // disabilita bottone
            toolStripButton1.Enabled = false;
            //cambia icona del mouse 
            this.Cursor = Cursors.WaitCursor;
            // inizializza la classe di comunicazione
            Comm comunica = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            err = comunica.init_com_rw();
            if (err == 0)
            {
                // LeggiZone fills _Tag_Ram.Zones by reference and drives the toolbar progress bar
                // while it runs.
                result = comunica.LeggiZone(ref _Tag_Ram.Zones, ref toolStripProgressBar1);
                if (result == false) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
            {
                // A non-zero initialization code skips the read and goes to general.err_manager
                // instead.
                general.err_manager(err, _DatiGlobali);
            }
            comunica.close();
            comunica = null;
            // prelevo i dati dalla ram e li carico nel form
            StructToForm();
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            bool result1 = false;
            bool result2 = false;
            bool result3 = false;
            int err = 0;
            // Moves focus off griglia before FormToStruct reads its cells.
            toolStrip1.Focus();
            // disabilita bottone
            toolStripButton2.Enabled = false;
            //cambia icona del mouse 
            this.Cursor = Cursors.WaitCursor;
            //prima di scrivere aggiorna la struttura con i dati caricati nel form
            FormToStruct();
            // inizializza la classe di comunicazione
            Comm comunica = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            err = comunica.init_com_rw();
            if (err == 0)
            {
                // All three writes are attempted even if an earlier one fails, and any failure
                // shows a single message. ScriviLoop also carries the F_Zona values set in the
                // association panel.
                result1 = comunica.ScriviTipoLoop(_Tag_Ram.Loop, _Tag_Ram.Centrale, ref toolStripProgressBar1, persSetting.BR_Centrale3);
                result2 = comunica.ScriviLoop(_Tag_Ram.Loop, ref toolStripProgressBar1);
                result3 = comunica.ScriviZone(_Tag_Ram.Zones,ref toolStripProgressBar1);
                if (result1 == false || result2 == false || result3 == false) MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
            {
                general.err_manager(err, _DatiGlobali);
            }
            comunica.close();
            comunica = null;
            this.Cursor = Cursors.Default;
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Copies grid edits into the structure first, so the modal print form works on current
        /// values.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            FrmStampe FormStampe = new FrmStampe(_Tag_Ram,_DatiGlobali,_Cliente,"","zone");
            FormStampe.ShowDialog();
        }

        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being set. Each call
        /// reads the current states, so the list always ends up filtered by the checked button.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTutti.Checked)
                CaricaGrigliaSensori(0);
            else if (rbZona.Checked)
                CaricaGrigliaSensori(1);
            else if (rbLiberi.Checked)
                CaricaGrigliaSensori(2);
            else if (rbZonaLiberi.Checked)
                CaricaGrigliaSensori(3);
        }

        /// <summary>
        /// Each selected row's Logico is parsed back to a device index, its F_Zona is set to 0 and
        /// its Zona cell is blanked.
        /// </summary>
        private void toolStripButton2_1_Click(object sender, EventArgs e)
        {
            int index = 0;
            for (byte i = 0; i < dgPunti.SelectedRows.Count; i++)
            {
                index = Convert.ToInt32(dgPunti.SelectedRows[i].Cells["logicoDataGridViewTextBoxColumn"].Value);
                if (_Tag_Ram.Loop.Devices[index].Presente)
                {
                    _Tag_Ram.Loop.Devices[index].F_Zona = 0;
                    dgPunti.SelectedRows[i].Cells[2].Value = "";
                }
            }
            // If rbTutti was not checked, this reloads the full list. If it already was, no event
            // fires and only the edited cells change.
            rbTutti.Checked = true;
        }

        /// <summary>
        /// Only the "zone" and "zone + free" filters depend on the active zone row, so only they
        /// are reapplied when it changes.
        /// </summary>
        private void griglia_AfterRowActivate(object sender, EventArgs e)
        {
            if (!(rbTutti.Checked || rbLiberi.Checked))
                rb_CheckedChanged(null, null);
        }

        /// <summary>
        /// The active row's N, for example "04", becomes F_Zona 4 on every selected device, and the
        /// Zona cell shows Zones[3].Label. The list is not re-filtered, so rows stay visible until
        /// the next reload.
        /// </summary>
        private void toolStripButton2_0_Click(object sender, EventArgs e)
        {
            byte index = 0;
            int punto_index = 0;
            if (griglia.ActiveRow != null)
            {
                index = Convert.ToByte(griglia.ActiveRow.Cells["N"].Value);
                if (dgPunti.SelectedRows.Count > 0)
                {
                    for (byte i = 0; i < dgPunti.SelectedRows.Count; i++)
                    {
                        punto_index = Convert.ToInt32(dgPunti.SelectedRows[i].Cells["logicoDataGridViewTextBoxColumn"].Value);
                        _Tag_Ram.Loop.Devices[punto_index].F_Zona = index;
                        dgPunti.SelectedRows[i].Cells[2].Value = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[punto_index].F_Zona - 1].Label;
                    }
                }
                else
                {
                    // Shown when a zone is active but no device row is selected.
                    MessageBox.Show(StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 111, true));
                }
            }
            else
                MessageBox.Show(StringheFunct.CercaStringa(5941, _DatiGlobali.StringheGlobali, 112, true));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion "Contenitore form"

    }
}
