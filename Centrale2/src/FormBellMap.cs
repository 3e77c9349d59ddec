/*
 * Dialog that lets the user pick one zone of a central unit and one of three states, then writes
 * that choice as two bits into a forced-zones byte of a bell map in the shared RAM structure. The
 * caller sets nCent, AlarmEvac, zonaComp and optionally zonaInt and azione before showing it; Load
 * translates the labels, fills both combos and applies any preselection. The write happens in
 * FormClosed, so it runs however the form is closed, and only when both combos hold a value that
 * parses as a byte.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using myLib;

namespace Centrale2
{
    public partial class FormBellMap : Form
    {
        /// <summary>
        /// Shared RAM structure: its zone labels fill the zone combo and its BellMap ForcedZones
        /// bytes are changed on close.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Holds the translated strings looked up with CercaStringa.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Index of the central unit, used both for the zone labels and for the bell map.
        /// </summary>
        public byte nCent = 0;
        /// <summary>
        /// Chooses which pair of bits inside a zone's four bits is written: 1 the upper pair, 2 the
        /// lower pair; any other value writes nothing.
        /// </summary>
        public byte AlarmEvac = 0;
        /// <summary>
        /// Index of the bell map entry whose ForcedZones bytes are changed.
        /// </summary>
        public byte zonaComp = 0;
        /// <summary>
        /// 255 means no zone preselection; azione below uses 255 the same way for the state combo.
        /// </summary>
        public byte zonaInt = 255;
        public byte azione = 255;

        public FormBellMap(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
        }

        /// <summary>
        /// Sets the label and button texts from the global string table; Load calls it before
        /// filling the combos.
        /// </summary>
        public void ImpostaLingua()
        {
            lblZona.Text = StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 124, true);
            lblStato.Text = StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 126, true);
            btOk.Text = StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 125, true);
        }

        private void FormBellMap_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            // Both combos must be bound before SelectedValue is set below, otherwise there is
            // nothing to select.
            riempiComboZone(ref cmbZona, nCent);
            riempiComboStato(ref cmbStato);
            if (zonaInt != 255)
                cmbZona.SelectedValue = zonaInt;
            if (azione != 255)
                cmbStato.SelectedValue = azione;
        }

        /// <summary>
        /// Binds the combo to a new table of 240 rows whose value is the 1-based zone number and
        /// whose text is that zone's label for the given central.
        /// </summary>
        public void riempiComboZone(ref System.Windows.Forms.ComboBox cmb,byte nCent)
        {
            DataSet myDataSet = new DataSet();

            myDataSet.Tables.Add();
            DataColumn dataColumn1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn dataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(dataColumn1);
            myDataSet.Tables[0].Columns.Add(dataColumn2);

            for (int x = 0; x < 240; x++)
            {

                // Row x holds zone x + 1, so values run 1 to 240 while the label comes from index
                // x.
                object[] rows2 = { x + 1, _SP_RAMGlobale.Zone[nCent].Zona[x].Label };
                myDataSet.Tables[0].Rows.Add(rows2);

            }

            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";

        }

        /// <summary>
        /// Binds the combo to three fixed states, listed in the order 2, 1, 3; the value chosen
        /// decides how the two bits are written on close.
        /// </summary>
        public void riempiComboStato(ref System.Windows.Forms.ComboBox cmb)
        {
            DataSet myDataSet = new DataSet();

            myDataSet.Tables.Add();
            DataColumn dataColumn1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn dataColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(dataColumn1);
            myDataSet.Tables[0].Columns.Add(dataColumn2);

            object[] rows1 = { 2, StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 104, true) };
            myDataSet.Tables[0].Rows.Add(rows1);

            object[] rows2 = { 1, StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 106, true) };
            myDataSet.Tables[0].Rows.Add(rows2);

            object[] rows3 = { 3, StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 108, true) };
            myDataSet.Tables[0].Rows.Add(rows3);

            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";

        }

        /// <summary>
        /// Closing is enough: FormClosed reads the combos and writes the bits.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each zone owns four bits of a ForcedZones byte, two zones per byte at index (zona - 1) /
        /// 2: an even zone uses bits 3 to 0 and an odd zone bits 7 to 4. Within those four bits
        /// AlarmEvac 1 uses the upper two and AlarmEvac 2 the lower two. State 3 sets both bits, 2
        /// sets the upper and clears the lower, 1 clears the upper and sets the lower. Example:
        /// zona 5, AlarmEvac 1, state 2 gives byte 2 with bit 7 set and bit 6 cleared.
        /// </summary>
        private void FormBellMap_FormClosed(object sender, FormClosedEventArgs e)
        {
            byte zona = 255;
            // This local hides the public azione field, which is used only to preselect the state
            // combo in Load.
            byte azione = 255;

            if (cmbZona.SelectedValue != null)
            {
                if (byte.TryParse(cmbZona.SelectedValue.ToString(), out zona))
                {
                    // The state is read only after the zone parsed; a missing or unparsable state
                    // leaves every byte untouched.
                    if (cmbStato.SelectedValue != null)
                    {
                        if (byte.TryParse(cmbStato.SelectedValue.ToString(), out azione))
                        {
                            // Zones 1 and 2 share byte 0, zones 3 and 4 byte 1, and so on; the
                            // even one of each pair goes to the low four bits.
                            if (zona % 2 == 0)
                            {
                                // Even zone with AlarmEvac 1: bits 3 and 2.
                                if (AlarmEvac == 1)
                                {
                                    switch (azione)
                                    {
                                        // State 3 sets both bits of the pair.
                                        case 3:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)3, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)2, true);
                                            break;
                                        // State 2 sets the upper bit and clears the lower one.
                                        case 2:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)3, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)2, false);
                                            break;
                                        // State 1 clears the upper bit and sets the lower one.
                                        case 1:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)3, false);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)2, true);
                                            break;
                                    }
                                }
                                else if (AlarmEvac == 2)
                                {
                                    // Even zone with AlarmEvac 2: bits 1 and 0, with the same
                                    // three state patterns.
                                    switch (azione)
                                    {
                                        case 3:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)1, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)0, true);
                                            break;
                                        case 2:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)1, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)0, false);
                                            break;
                                        case 1:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)1, false);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)0, true);
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                if (AlarmEvac == 1)
                                {
                                    // Odd zone with AlarmEvac 1: bits 7 and 6.
                                    switch (azione)
                                    {
                                        case 3:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)7, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)6, true);
                                            break;
                                        case 2:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)7, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)6, false);
                                            break;
                                        case 1:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)7, false);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)6, true);
                                            break;
                                    }
                                }
                                else if (AlarmEvac == 2)
                                {
                                    // Odd zone with AlarmEvac 2: bits 5 and 4.
                                    switch (azione)
                                    {
                                        case 3:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)5, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)4, true);
                                            break;
                                        case 2:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)5, true);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)4, false);
                                            break;
                                        case 1:
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)5, false);
                                            _SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)] = myLib.general.SetBit(_SP_RAMGlobale.BellMap[nCent].BellMap[zonaComp].ForcedZones[Convert.ToByte((zona - 1) / 2)], (byte)4, true);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
