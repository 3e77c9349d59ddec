/*
 * Edits one panel's network settings, held in the shared RAM structure at entry nCent: its network
 * address, the event output filter, the emergency-line wiring check bit, and per-node input
 * filter, reset and silence flags shown in a grid. Load fills the controls from the structure.
 * FormToStruct and GrigliaToStruct copy the controls back, either on close or through
 * SaveInStruct, and RefreshFormToStruct reloads them. Three lookup methods translate between the
 * ten combo positions, their display strings and the byte codes stored in the structure. Apply
 * changes the address only in memory, while Write first sends it to the device through Comm and
 * then stores it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;

namespace Centrale2
{
    public partial class FormHornet : System.Windows.Forms.Form
    {
        #region Variabili
        general.Tag_RAM_Globale _SP_RAMGlobale;
        globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Index of this page's entry in LoggerFilters and ConfigurazionePannelli, used by every
        /// read and write on the page. It must be set before the form loads, because Load reads it.
        /// </summary>
        public byte nCent = 0;
        /// <summary>
        /// Address the device answers to: the stored one when the page loads, then the one each
        /// successful Write gives it. Apply and closing change only the stored address.
        /// </summary>
        private byte indirizzoDispositivo;
        #endregion

        #region Costruttori e mapping byte-indice
        /// <summary>
        /// Only keeps the references. Nothing is read from them until Load, so nCent can still be
        /// set after construction.
        /// </summary>
        public FormHornet(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// Maps a combo position 0–9 to the byte code stored in the filters: position 3 gives 113,
        /// for example. Any other position gives 0, the same result as position 0.
        /// restituisciIndice(byte) is its inverse.
        /// </summary>
        private byte restituisciValore(byte idx)
        {
            byte val = 0;
            switch (idx)
            {
                case 0: val = 0; break;
                case 1: val = 255; break;
                case 2: val = 115; break;
                case 3: val = 113; break;
                case 4: val = 111; break;
                case 5: val = 109; break;
                case 6: val = 55; break;
                case 7: val = 49; break;
                case 8: val = 20; break;
                case 9: val = 39; break;
            }
            return val;
        }

        /// <summary>
        /// Returns a byte code, not a position. It compares the text in order against the ten
        /// strings 4257–4266 that fill the combo lists, so the text of string 4260 gives 113. Text
        /// matching none of them gives 0.
        /// </summary>
        private byte restituisciIndice(string val)
        {
            byte idx = 0;
            if (val == myLib.StringheFunct.CercaStringa(4257, _DatiGlobali.StringheGlobali, 0, true))
                idx = 0;
            else if (val == myLib.StringheFunct.CercaStringa(4258, _DatiGlobali.StringheGlobali, 0, true))
                idx = 255;
            else if (val == myLib.StringheFunct.CercaStringa(4259, _DatiGlobali.StringheGlobali, 0, true))
                idx = 115;
            else if (val == myLib.StringheFunct.CercaStringa(4260, _DatiGlobali.StringheGlobali, 0, true))
                idx = 113;
            else if (val == myLib.StringheFunct.CercaStringa(4261, _DatiGlobali.StringheGlobali, 0, true))
                idx = 111;
            else if (val == myLib.StringheFunct.CercaStringa(4262, _DatiGlobali.StringheGlobali, 0, true))
                idx = 109;
            else if (val == myLib.StringheFunct.CercaStringa(4263, _DatiGlobali.StringheGlobali, 0, true))
                idx = 55;
            else if (val == myLib.StringheFunct.CercaStringa(4264, _DatiGlobali.StringheGlobali, 0, true))
                idx = 49;
            else if (val == myLib.StringheFunct.CercaStringa(4265, _DatiGlobali.StringheGlobali, 0, true))
                idx = 20;
            else if (val == myLib.StringheFunct.CercaStringa(4266, _DatiGlobali.StringheGlobali, 0, true))
                idx = 39;
            return idx;
        }

        /// <summary>
        /// Inverse of restituisciValore: code 113 gives position 3. Any code outside the ten known
        /// ones gives 0, so it shows as the first entry.
        /// </summary>
        private byte restituisciIndice(byte idx)
        {
            byte val = 0;
            switch (idx)
            {
                case 0: val = 0; break;
                case 255: val = 1; break;
                case 115: val = 2; break;
                case 113: val = 3; break;
                case 111: val = 4; break;
                case 109: val = 5; break;
                case 55: val = 6; break;
                case 49: val = 7; break;
                case 20: val = 8; break;
                case 39: val = 9; break;
            }
            return val;
        }
        #endregion

        #region Eventi principali
        private void updNetAddressCen_ValueChanged(object sender, EventArgs e)
        {
        }


        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new address is refused if any present panel among the 30 already has it. The control
        /// is then reset to this page's stored address and nothing is stored.
        /// </summary>
        private void btnApplica_Click(object sender, EventArgs e)
        {
            // The loop includes entry nCent itself, so applying the address already stored for
            // this page also shows message 179.
            for (int i = 0; i < 30; i++)
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente)
                {
                    if (_SP_RAMGlobale.LoggerFilters[i].nodeinfo_address == System.Convert.ToByte(updNetAddressCen.Value))
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(179, _DatiGlobali.StringheGlobali, 0, true));
                        updNetAddressCen.Value = (decimal)_SP_RAMGlobale.LoggerFilters[(int)nCent].nodeinfo_address;
                        return;
                    }
                }
            }
            // Only the stored address changes. indirizzoDispositivo keeps the old one, so a later
            // Write still reaches the device at its current address.
            _SP_RAMGlobale.LoggerFilters[(int)nCent].nodeinfo_address = System.Convert.ToByte(updNetAddressCen.Value);
        }

        private void FormHornet_Load(object sender, EventArgs e)
        {
            // The designer leaves this control at its default 0–100 range, and assigning a Value
            // outside Minimum..Maximum throws ArgumentOutOfRangeException.
            updNetAddressCen.Value = (decimal)_SP_RAMGlobale.LoggerFilters[(int)nCent].nodeinfo_address;
            indirizzoDispositivo = _SP_RAMGlobale.LoggerFilters[(int)nCent].nodeinfo_address;
            // The combo must be bound before StructToForm sets its SelectedIndex, and the grid
            // must be built before anything reads its rows.
            ImpostaComboInviaEventi(ref cmbInvioEventi);
            SetGridInvioRicevi(ref dgInvioRicevi);

            lblNetAddressCen.Text = myLib.StringheFunct.CercaStringa(4250, _DatiGlobali.StringheGlobali, 0, true); ;
            lblInvioEventi.Text = myLib.StringheFunct.CercaStringa(4251, _DatiGlobali.StringheGlobali, 0, true); ;
            lblCheckCable.Text = myLib.StringheFunct.CercaStringa(4267, _DatiGlobali.StringheGlobali, 0, true); ;
            btnApplica.Text = myLib.StringheFunct.CercaStringa(178, _DatiGlobali.StringheGlobali, 0, true); ;
            btnScrivi.Text = this.Text = myLib.StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true); ;
            if (groupBox1.Height < this.Height)
            {
            }
            StructToForm();
        }
        #endregion

        #region FormToStruct / StructToForm / Griglia
        /// <summary>
        /// Copies the controls and every grid row into entry nCent, turning combo positions and
        /// texts back into stored codes.
        /// </summary>
        private void FormToStruct()
        {
            this._SP_RAMGlobale.LoggerFilters[(int)nCent].nodeinfo_address = System.Convert.ToByte(updNetAddressCen.Value);
            this._SP_RAMGlobale.LoggerFilters[(int)nCent].LoggerOutputFilter = restituisciValore((byte)cmbInvioEventi.SelectedIndex);
            byte idx = 0;
            for (int i = 0; i < dgInvioRicevi.Rows.Count; i++)
            {
                // Column 0 holds a node address, and the slot is that address minus one, with 0
                // kept at 0. So addresses 0 and 1 both write slot 0, and address 5 writes slot 4.
                if (myLib.general.ConvertiToByte(dgInvioRicevi.Rows[i].Cells[0].Value) == 0)
                    idx = 0;
                else
                    idx = (byte)(myLib.general.ConvertiToByte(dgInvioRicevi.Rows[i].Cells[0].Value) - 1);
                // Column 2 text is turned back into the stored code by matching it against the
                // combo strings.
                this._SP_RAMGlobale.LoggerFilters[(int)nCent].LoggerInputFilter[(int)idx] = restituisciIndice(dgInvioRicevi.Rows[i].Cells[2].Value.ToString());
                this._SP_RAMGlobale.LoggerFilters[(int)nCent].ResetPanleDaRete[(int)idx] = myLib.general.ConvertiToByte(System.Convert.ToBoolean(dgInvioRicevi.Rows[i].Cells[3].Value));
                this._SP_RAMGlobale.LoggerFilters[(int)nCent].TacitazionePanelDaRete[(int)idx] = myLib.general.ConvertiToByte(System.Convert.ToBoolean(dgInvioRicevi.Rows[i].Cells[4].Value));
            }
            // Bit 7 of PanelOptions holds the wiring check box.
            this._SP_RAMGlobale.ConfigurazionePannelli[(int)nCent].PanelOptions = myLib.general.SetBit(_SP_RAMGlobale.ConfigurazionePannelli[(int)nCent].PanelOptions, (byte)7, ckbCheckCable.Checked);
        }

        /// <summary>
        /// Loads the address, output filter and wiring bit into the controls. The grid is filled
        /// separately by SetGridInvioRicevi.
        /// </summary>
        private void StructToForm()
        {
            updNetAddressCen.Value = (decimal)_SP_RAMGlobale.LoggerFilters[(int)nCent].nodeinfo_address;
            cmbInvioEventi.SelectedIndex = (int)restituisciIndice(_SP_RAMGlobale.LoggerFilters[(int)nCent].LoggerOutputFilter);
            ckbCheckCable.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.ConfigurazionePannelli[(int)nCent].PanelOptions, (byte)7);
        }

        /// <summary>
        /// Refills columns 2–4 of the existing rows, using the same address-minus-one slot as
        /// FormToStruct. The (byte) cast unboxes column 0, so it works only when that cell holds a
        /// boxed byte.
        /// </summary>
        private void StructToGriglia()
        {
            byte idx = 0;
            for (int i = 0; i < dgInvioRicevi.Rows.Count; i++)
            {
                idx = (byte)dgInvioRicevi.Rows[i].Cells[0].Value;
                if (idx > 0) idx--;
                dgInvioRicevi.Rows[i].Cells[2].Value = (byte)restituisciIndice(_SP_RAMGlobale.LoggerFilters[(int)nCent].LoggerInputFilter[(int)idx]);
                dgInvioRicevi.Rows[i].Cells[3].Value = System.Convert.ToBoolean(_SP_RAMGlobale.LoggerFilters[(int)nCent].ResetPanleDaRete[(int)idx]);
                dgInvioRicevi.Rows[i].Cells[4].Value = System.Convert.ToBoolean(_SP_RAMGlobale.LoggerFilters[(int)nCent].TacitazionePanelDaRete[(int)idx]);
            }
        }

        /// <summary>
        /// Same copy as the grid loop in FormToStruct, but the check cells go through
        /// Convert.ToByte, which gives 1 for true and 0 for false.
        /// </summary>
        private void GrigliaToStruct()
        {
            byte idx = 0;
            for (int i = 0; i < dgInvioRicevi.Rows.Count; i++)
            {
                idx = (byte)dgInvioRicevi.Rows[i].Cells[0].Value;
                if (idx > 0) idx--;
                _SP_RAMGlobale.LoggerFilters[(int)nCent].LoggerInputFilter[(int)idx] = restituisciIndice(dgInvioRicevi.Rows[i].Cells[2].Value.ToString());
                _SP_RAMGlobale.LoggerFilters[(int)nCent].ResetPanleDaRete[(int)idx] = System.Convert.ToByte(dgInvioRicevi.Rows[i].Cells[3].Value);
                _SP_RAMGlobale.LoggerFilters[(int)nCent].TacitazionePanelDaRete[(int)idx] = System.Convert.ToByte(dgInvioRicevi.Rows[i].Cells[4].Value);
            }
        }
        #endregion

        #region Griglia e combo - init
        /// <summary>
        /// Rebuilds the grid from scratch with five columns: node address, label, input filter as a
        /// combo, reset from network and silence from network. Headers come from strings 4252–4256.
        /// </summary>
        public void SetGridInvioRicevi(ref System.Windows.Forms.DataGridView dg)
        {
            // Any exception stops the filling silently, leaving the grid with the rows added so
            // far.
            try
            {
                dg.Columns.Clear();
                System.Windows.Forms.DataGridViewTextBoxColumn dgc1 = new DataGridViewTextBoxColumn();
                System.Windows.Forms.DataGridViewTextBoxColumn dgc2 = new DataGridViewTextBoxColumn();
                System.Windows.Forms.DataGridViewComboBoxColumn dgc3 = new DataGridViewComboBoxColumn();
                System.Windows.Forms.DataGridViewCheckBoxColumn dgc4 = new DataGridViewCheckBoxColumn();
                System.Windows.Forms.DataGridViewCheckBoxColumn dgc5 = new DataGridViewCheckBoxColumn();

                dg.Columns.Add(dgc1);
                dg.Columns.Add(dgc2);
                dg.Columns.Add(dgc3);
                dg.Columns.Add(dgc4);
                dg.Columns.Add(dgc5);
                dgc4.TrueValue = true;
                dgc4.FalseValue = false;
                dgc4.ThreeState = false;
                dgc5.ThreeState = false;
                dgc5.TrueValue = true;
                dgc5.FalseValue = false;
                uint add = 0;
                for (int i = 0; i < 5; i++)
                {
                    dg.Columns[i].HeaderText = myLib.StringheFunct.CercaStringa(4252 + i, _DatiGlobali.StringheGlobali, 0, true);

                }

                dgc3.Items.Clear();
                // The items follow combo positions 0–9, so Items[position] is the text for the
                // code at that position.
                for (int i = 0; i < 10; i++)
                    dgc3.Items.Add(myLib.StringheFunct.CercaStringa(4257 + i, _DatiGlobali.StringheGlobali, 0, true));

                byte index = 0;
                // Adds one row for each present panel among the 30. The flags come from this
                // page's entry nCent, at the slot given by the other panel's address minus one (0
                // stays 0): a panel at address 4 shows slot 3.
                for (uint i = 0; i < 30; i++)
                {
                    if (_SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente)
                    {
                        add = (uint)(_SP_RAMGlobale.LoggerFilters[i].nodeinfo_address == 0 ? _SP_RAMGlobale.LoggerFilters[i].nodeinfo_address : _SP_RAMGlobale.LoggerFilters[i].nodeinfo_address - 1);
                        dg.Rows.Add(_SP_RAMGlobale.LoggerFilters[i].nodeinfo_address, _SP_RAMGlobale.ConfigurazionePannelli[i].Label, dgc3.Items[restituisciIndice(_SP_RAMGlobale.LoggerFilters[(int)nCent].LoggerInputFilter[add])], Convert.ToBoolean(_SP_RAMGlobale.LoggerFilters[(int)nCent].ResetPanleDaRete[add]),Convert.ToBoolean( _SP_RAMGlobale.LoggerFilters[(int)nCent].TacitazionePanelDaRete[add]));
                        index++;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the output-filter combo to a ten-row table whose texts are strings 4257–4266.
        /// Because the rows follow positions 0–9, SelectedIndex is the position that
        /// restituisciValore turns into a code. The Indice column serves only as ValueMember.
        /// </summary>
        public void ImpostaComboInviaEventi(ref System.Windows.Forms.ComboBox cmb)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();

            DataColumn c1 = new DataColumn("Indice", System.Type.GetType("System.String"));
            DataColumn c2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(c1);
            ds.Tables[0].Columns.Add(c2);

            for (byte i = 0; i < 10; i++)
            {
                ds.Tables[0].Rows.Add(i, myLib.StringheFunct.CercaStringa(4257 + i, _DatiGlobali.StringheGlobali, 0, true));
            }

            cmb.DataSource = ds.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "Indice";
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Sends the address change to the device in this order: confirm, open the link at the
        /// device's current address, start a session, request the change, end the session, close.
        /// Unlike Apply, it checks no other panel's address.
        /// </summary>
        private void btnScrivi_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(4907, _DatiGlobali.StringheGlobali, 0, true),
                "",
                System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                return;

            Comm cm = new Comm(_SP_RAMGlobale);
            // Opens the link with indirizzoDispositivo rather than the stored address, since Apply
            // may have changed the stored one without the device knowing.
            if (cm.open(_DatiGlobali.CommSettings[1],
                _DatiGlobali.StringheGlobali, indirizzoDispositivo,
                nCent,
                _Cliente) == -1) return;

            ASCIIEncoding encoder = new ASCIIEncoding();

            int code = cm.init_com_rw(0, 0, 1, true);

            // When err_manager rejects the init code, the link is closed before returning.
            if (!general.err_manager(code, 0, ref _DatiGlobali, true))
            {
                cm.close();
                return;
            }

            bool ret = false;
            // manda richiesta di cambio indirizzo al pannello
            ret = cm.CambiaIndirizzo(System.Convert.ToByte(updNetAddressCen.Value), indirizzoDispositivo);

            // &= on bool does not short-circuit, so finish_com_rw runs even after a failed change,
            // and a non-zero result from it also counts as failure.
            ret &= (cm.finish_com_rw(0, 1) == 0);
            cm.close();

            if (!ret)
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            else
            {
                // Only after success does the new address become the one the device answers to.
                _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address = System.Convert.ToByte(updNetAddressCen.Value);
                indirizzoDispositivo = _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address;
            }
        }

        /// <summary>
        /// Handling DataError with an empty body keeps the grid from showing its default error
        /// dialog for values it cannot format or parse.
        /// </summary>
        private void dgInvioRicevi_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            return;
        }
        #endregion
        #region Eventi ereditati

        /// <summary>
        /// Reloads the grid and the controls from the structure. Because the grid is rebuilt, rows
        /// for panels that became present or absent since Load change as well.
        /// </summary>
        public void RefreshFormToStruct()
        {
            SetGridInvioRicevi(ref dgInvioRicevi);
            StructToForm();
        }
        /// <summary>
        /// FormToStruct already writes the grid rows, so GrigliaToStruct then writes the same slots
        /// again, this time converting the check cells with Convert.ToByte.
        /// </summary>
        public void SaveInStruct()
        {
            this.FormToStruct();
            this.updNetAddressCen.Focus();
            this.GrigliaToStruct();
        }
        /// <summary>
        /// Closing always commits the page's values to the structure, so edits are never discarded.
        /// </summary>
        private void FormHornet_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStruct();
            GrigliaToStruct();
        }
        #endregion Eventi ereditati

    }

}
