/*
 * Edits the settings of an extinguishing board held in the shared RAM image _Tag_Ram. On Load the
 * form fills its texts from the string table, builds the zone list and the output-type combo, then
 * copies the stored values into the controls; closing the form copies them back with FormToStruct.
 * Zone choices live in four 8-bit masks, and TrovaIndirizziZone maps each list row to a logical
 * zone address so that IsBitMaskSet (read) and FormToStructZone (write) pick the same bit. Three
 * radio groups share the Mode byte, two bits each. The toolbar reads from or writes to the panel
 * through Comm after VerificaBloccoRW checks the panel's block code, and can print the values.
 */
using System;
using System.Windows.Forms;
using globaldef;
using static Centrale4.general;

namespace Centrale4
{
    public partial class FrmSchedaEstinzione : Form
    {
        #region parametri
        /// <summary>
        /// RAM image that every load, save, read and write in this form works on; the Comm calls
        /// read into and write from its SchedaEstinz and Centrale members.
        /// </summary>
        protected Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Supplies the string table used for every visible text and the communication settings at
        /// index 3 used by the Comm calls.
        /// </summary>
        protected globaldatatype _DatiGlobali;
        /// <summary>
        /// Only Modello is read here: it decides whether two or four panel zones are listed and
        /// mapped. It is also passed to Comm and to the print form.
        /// </summary>
        protected globaldatatype.DatiAnagrafici _Cliente;
        #endregion
        #region metodi
        #region costruttore
        /// <summary>
        /// The fields are stored before InitializeComponent, so they are already set when the Load
        /// handler and the other handlers use them.
        /// </summary>
        public FrmSchedaEstinzione(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }
        #endregion

        #region utility
        /// <summary>
        /// Tells whether list row index is checked in the stored masks. Example: if row 5 maps to
        /// address 13, NBlock is 13, so the byte is ZoneBlock_16_9 and the bit is 13 % 8 = 5.
        /// </summary>
        private bool IsBitMaskSet(int index)
        {
            byte BytetoCheck = 0;
            int NBit = 0;
            int NBlock = 0;
            // This allocation is replaced on the next line by the table that TrovaIndirizziZone
            // returns.
            byte[] TabIndirizziZone = new byte[4 * 8 + 4];

            TabIndirizziZone = TrovaIndirizziZone();
            NBlock = TabIndirizziZone[index];

            // An address of 255 (unused row) or of 32..35 matches none of the four ranges, so
            // BytetoCheck stays 0 and the row is read from a zero byte.
            if (NBlock >= 0 && NBlock <= 7) BytetoCheck = _Tag_Ram.SchedaEstinz.ZoneBlock_8_1;
            if (NBlock > 7 && NBlock <= 15) BytetoCheck = _Tag_Ram.SchedaEstinz.ZoneBlock_16_9;
            if (NBlock > 15 && NBlock <= 23) BytetoCheck = _Tag_Ram.SchedaEstinz.ZoneBlock_24_17;
            if (NBlock > 23 && NBlock <= 31) BytetoCheck = _Tag_Ram.SchedaEstinz.ZoneBlock_32_25;

            // The modulo gives the bit inside the chosen byte, because each mask covers eight
            // consecutive addresses.
            NBit = NBlock % 8;

            return myLib.general.IsBitSet(BytetoCheck, Convert.ToByte(NBit));
        }
        /// <summary>
        /// Builds the table that maps list rows to logical zone addresses. The first four rows are
        /// the panel's own zones 0..3 (only two rows, 0..1, for Modello 0). Each expansion board present, per BusConfig bits
        /// 4..7, then adds its eight fixed addresses (4..11, 12..19, 20..27, 28..35) at the next
        /// free rows. Missing boards leave no gap, so the rows stay packed. For example, with only
        /// boards 1 and 3 fitted, rows 4..11 hold 4..11 and rows 12..19 hold 20..27. Unused cells
        /// keep 255. Row order must match the order in which CaricaCheckList adds the items.
        /// </summary>
        private byte[] TrovaIndirizziZone()
        {
            // 4 * 8 + 4 = 36 cells: four panel zones plus eight for each of four expansion boards.
            byte[] TabIndirizziZone = new byte[4 * 8 + 4];
            byte index = 0;
            byte i = 0;

            // imposta i byte del vettore a 255
            for (i = 0; i < TabIndirizziZone.Length; i++) TabIndirizziZone[i] = 255;

            // sui primi 4 indirizzi metti le quattro zone di centrale (0=ZC1, 1=ZC2, 2=ZC3, 3=ZC4)
            TabIndirizziZone[0] = 0;
            TabIndirizziZone[1] = 1;
            TabIndirizziZone[2] = 2;
            TabIndirizziZone[3] = 3;
            // il primo indirizzo disponibile per scriverci dentro e' 4 (2 per il modello 0, che elenca due zone di centrale)
            index = (byte)((_Cliente.Modello == 0) ? 2 : 4);
            // se c'e' la scheda di espansione 1, metti gli indirizzi dell'espansione 1 nelle celle 4,5,6,7,8,9,10,11
            //!!!!!!!ATTENZIONE: il nro dei campi del vettore che contiene gli indirizzi logici delle zone e
            //                   le posizioni dei nomi delle zone in stringheglobali DEVONO coincidere

            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
            {
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[index] = Convert.ToByte(4 + i);
                    index++;
                }
            }
            // se c'e' la scheda di espansione 2, metti gli indirizzi dell'espansione 2 nelle celle 12,13,14,15,16,17,18,19
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
            {
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[index] = Convert.ToByte(12 + i);
                    index++;
                }
            }
            // se c'e' la scheda di espansione 3, metti gli indirizzi dell'espansione 3 nelle celle 20,21,22,23,24,25,26,27
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
            {
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[index] = Convert.ToByte(20 + i);
                    index++;
                }
            }
            // se c'e' la scheda di espansione 4, metti gli indirizzi dell'espansione 4 nelle celle 28,29,30,31,32,33,34,35
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
            {
                for (i = 0; i < 8; i++)
                {
                    TabIndirizziZone[index] = Convert.ToByte(28 + i);
                    index++;
                }
            }
            return TabIndirizziZone;
        }
        /// <summary>
        /// Writes the checked state of every list row into the four masks passed by ref. Only bits
        /// whose address belongs to a listed row are changed; the other bits keep their old value.
        /// Example: a checked row mapped to address 13 falls in 8..15, so bit 13 - 8 = 5 of Mask1
        /// is set.
        /// </summary>
        public void FormToStructZone(CheckedListBox clb, ref byte Mask0, ref byte Mask1, ref byte Mask2, ref byte Mask3)
        {
            int IndirizzoZona;
            byte[] TabIndirizziZone = new byte[4 * 8 + 4];// array contenente gli indirizzi logici delle zone delle varie schede installate
            // trova gli indirizzi logici delle zone e compila l'apposto array
            TabIndirizziZone = TrovaIndirizziZone();
            // scorri la clb
            for (int i = 0; i < clb.Items.Count; i++)
            {
                // prendi l'indirizzo logico della zona corrente
                IndirizzoZona = TabIndirizziZone[i];
                // se la zona corrente appartiene al quadrante 1, scrivi 1 in Mask0, nella posizione corretta
                if (IndirizzoZona >= 0 && IndirizzoZona < 8) Mask0 = myLib.general.SetBit(Mask0, Convert.ToByte(IndirizzoZona), clb.GetItemChecked(i));
                // se la zona corrente appartiene al quadrante 2, scrivi 1 in Mask1, nella posizione corretta
                if (IndirizzoZona >= 8 && IndirizzoZona < 16) Mask1 = myLib.general.SetBit(Mask1, Convert.ToByte(IndirizzoZona - 8), clb.GetItemChecked(i));
                // se la zona corrente appartiene al quadrante 3, scrivi 1 in Mask2, nella posizione corretta
                if (IndirizzoZona >= 16 && IndirizzoZona < 24) Mask2 = myLib.general.SetBit(Mask2, Convert.ToByte(IndirizzoZona - 16), clb.GetItemChecked(i));
                // se la zona corrente appartiene al quadrante 4, scrivi 1 in Mask3, nella posizione corretta
                if (IndirizzoZona >= 24 && IndirizzoZona < 32) Mask3 = myLib.general.SetBit(Mask3, Convert.ToByte(IndirizzoZona - 24), clb.GetItemChecked(i));
            }
        }
        /// <summary>
        /// Copies every control into _Tag_Ram. Called on close, before a write to the panel and
        /// before printing, so those always see what is on screen.
        /// </summary>
        public void FormToStruct()
        {
            FormToStructZone(clbZone, ref _Tag_Ram.SchedaEstinz.ZoneBlock_8_1, ref _Tag_Ram.SchedaEstinz.ZoneBlock_16_9,
                            ref _Tag_Ram.SchedaEstinz.ZoneBlock_24_17, ref _Tag_Ram.SchedaEstinz.ZoneBlock_32_25);

            _Tag_Ram.SchedaEstinz.IDScheda = Convert.ToByte(nudIDProgr.Value);
            _Tag_Ram.Centrale.LockTime = Convert.ToByte(nudLockTime.Value);
            _Tag_Ram.SchedaEstinz.PreExtTime = Convert.ToUInt32(nudPreExtTime.Value);
            _Tag_Ram.SchedaEstinz.PreExtManTime = Convert.ToUInt32(nudPreExtManTime.Value);
            // Index 0 of the output-type combo stores 65535 instead of a duration; StructToForm
            // checks this same value to pick index 0 again, so the two must stay equal.
            if (cmbTipoOUT.SelectedIndex == 0) _Tag_Ram.SchedaEstinz.ExtintionTime = Convert.ToUInt32(65535);  // comando impulsivo corrisponde a 65535 secondi 
            else _Tag_Ram.SchedaEstinz.ExtintionTime = Convert.ToUInt32(nudExtinctionTime.Value);  // comando continuo 
            _Tag_Ram.SchedaEstinz.ConfirmExt = Convert.ToUInt32(nudConfirmExt.Value);
            _Tag_Ram.SchedaEstinz.PausaFraScariche = Convert.ToUInt32(nudPausaFraScariche.Value);
            //
            if (rdbActivationMode1.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, (byte)0, true);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 1, false);
            }
            if (rdbActivationMode2.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 0, false);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 1, false);
            }
            if (rdbActivationMode3.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 0, false);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 1, true);
            }
            //
            if (rdbPSMode1.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 4, false);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 5, false);
            }
            if (rdbPSMode2.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 4, true);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 5, false);
            }
            if (rdbPSMode3.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 4, false);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 5, true);
            }
            //
            if (rdbConfirmMode1.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 2, true);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 3, false);
            }
            if (rdbConfirmMode2.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 2, false);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 3, true);
            }
            if (rdbConfirmMode3.Checked)
            {
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 2, false);
                _Tag_Ram.SchedaEstinz.Mode = myLib.general.SetBit(_Tag_Ram.SchedaEstinz.Mode, 3, false);
            }
        }
        /// <summary>
        /// Copies _Tag_Ram into the controls. The list and the combo must already hold their items,
        /// so Inizializza has to run first.
        /// </summary>
        public void StructToForm()
        {
            // zone
            for (int i = 0; i < clbZone.Items.Count; i++) clbZone.SetItemChecked(i, IsBitMaskSet(i));
            // id prog
            try { nudIDProgr.Value = _Tag_Ram.SchedaEstinz.IDScheda; }
            catch { nudIDProgr.Value = nudIDProgr.Minimum; }
            // premi e imp
            try { nudLockTime.Value = (decimal)_Tag_Ram.Centrale.LockTime; }
            catch { nudLockTime.Value = nudLockTime.Minimum; }
            // pre estinzione
            try { nudPreExtTime.Value = (decimal)_Tag_Ram.SchedaEstinz.PreExtTime; }
            catch { nudPreExtTime.Value = nudPreExtTime.Minimum; }
            // pre estinzione manuale
            try { nudPreExtManTime.Value = (decimal)_Tag_Ram.SchedaEstinz.PreExtManTime; }
            catch { nudPreExtManTime.Value = nudPreExtManTime.Minimum; }
            // tipo di uscita e rispettiva durata
            if (_Tag_Ram.SchedaEstinz.ExtintionTime == 65535)
            {
                // Setting SelectedIndex raises cmbTipoOUT_SelectedIndexChanged, which enables or
                // disables nudExtinctionTime to match.
                cmbTipoOUT.SelectedIndex = 0;  // comando impulsivo
                nudExtinctionTime.Value = 0;
            }
            else
            {
                cmbTipoOUT.SelectedIndex = 1; // comando continuo
                // A stored duration above 1200, the spin box maximum, lands in the catch and shows
                // 0.
                try { nudExtinctionTime.Value = (decimal)_Tag_Ram.SchedaEstinz.ExtintionTime; }
                catch { nudExtinctionTime.Value = nudExtinctionTime.Minimum; }
            }
            // tempo di attesa di conferma
            try { nudConfirmExt.Value = (decimal)_Tag_Ram.SchedaEstinz.ConfirmExt; }
            catch { nudConfirmExt.Value = nudConfirmExt.Minimum; }
            // pausa fra le scariche
            try { nudPausaFraScariche.Value = (decimal)_Tag_Ram.SchedaEstinz.PausaFraScariche; }
            catch { nudPausaFraScariche.Value = nudPausaFraScariche.Minimum; }
            // modo di attivazione
            rdbActivationMode1.Checked = myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1);
            rdbActivationMode2.Checked = !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1);
            rdbActivationMode3.Checked = !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1);
            // modo di attivazione del pressostato
            rdbPSMode1.Checked = !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4) && !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5);
            rdbPSMode2.Checked = myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4) && !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5);
            rdbPSMode3.Checked = myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5) && !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4);
            // modo di attesa di conferma
            rdbConfirmMode1.Checked = myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3);
            rdbConfirmMode2.Checked = !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3);
            rdbConfirmMode3.Checked = !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && !myLib.general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3);
        }
        /// <summary>
        /// Sets the flag and name only for boards whose BusConfig bit (4..7) is set; the other ref
        /// arguments keep the values the caller passed in. Each name is string 7002 followed by the
        /// board number.
        /// </summary>
        public void VerificaSchedeEspanzione(ref bool EsisteScheda1, ref bool EsisteScheda2, ref bool EsisteScheda3, ref bool EsisteScheda4,
                                        ref string NomeScheda1, ref string NomeScheda2, ref string NomeScheda3, ref string NomeScheda4)
        {
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4)) { EsisteScheda1 = true; NomeScheda1 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "1"; };
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5)) { EsisteScheda2 = true; NomeScheda2 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "2"; };
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6)) { EsisteScheda3 = true; NomeScheda3 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "3"; };
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7)) { EsisteScheda4 = true; NomeScheda4 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "4"; };
        }
        /// <summary>
        /// Fills cmb for the given mode and then selects sel; -1 leaves nothing selected. Any other
        /// mode keeps the current items.
        /// </summary>
        private void CaricaCombo(string mode, ref ComboBox cmb, int sel)
        {
            switch (mode)
            {
                case "STOPMODE":
                    cmb.Items.Clear();
                    for (int i = 0; i < 2; i++) cmb.Items.Add(myLib.StringheFunct.CercaStringa(7137, _DatiGlobali.StringheGlobali, 100 + i));
                    break;
                case "TIPOOUT":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali));
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali));
                    break;
            }
            cmb.SelectedIndex = sel;
        }
        /// <summary>
        /// Rows are added in the same order TrovaIndirizziZone uses for the table: panel zones,
        /// then boards 1 to 4 as their BusConfig bits are set.
        /// </summary>
        private void CaricaCheckList(string mode, ref CheckedListBox clb, int par0)
        {
            int i;
            bool EsisteScheda1 = false, EsisteScheda2 = false, EsisteScheda3 = false, EsisteScheda4 = false;
            string NomeScheda1 = "", NomeScheda2 = "", NomeScheda3 = "", NomeScheda4 = "";

            switch (mode)
            {
                case "ZONE":
                    clb.Items.Clear();
                    // zone 
                    // zone di centrale.... Label viene dalle stringhe dei pannelli, quindi viene aggiornato
                    // se viene cambiata la combo del modello
                    int nregole;
                    if (_Cliente.Modello == 0) nregole = 2;
                    else nregole = 4;
                    // Two panel zones for Modello 0, four otherwise, matching the starting row
                    // chosen in TrovaIndirizziZone.
                    for (i = 0; i < nregole; i++) clb.Items.Add(_Tag_Ram.ZoneBase[i].Label);
                    // aggiunta zone schede espansione
                    VerificaSchedeEspanzione(ref EsisteScheda1, ref EsisteScheda2, ref EsisteScheda3, ref EsisteScheda4,
                                            ref NomeScheda1, ref NomeScheda2, ref NomeScheda3, ref NomeScheda4);
                    if (EsisteScheda1)
                        for (i = 0; i < 8; i++) clb.Items.Add(_Tag_Ram.ZoneEsp1[i].Label);
                    if (EsisteScheda2)
                        for (i = 0; i < 8; i++) clb.Items.Add(_Tag_Ram.ZoneEsp2[i].Label);
                    if (EsisteScheda3)
                        for (i = 0; i < 8; i++) clb.Items.Add(_Tag_Ram.ZoneEsp3[i].Label);
                    // Board 4 adds only its first four labels, so its rows reach addresses 28..31;
                    // cells 32..35 of the table are never reached by loops that walk the list.
                    if (EsisteScheda4)
                        for (i = 0; i < 4; i++) clb.Items.Add(_Tag_Ram.ZoneEsp4[i].Label);

                    break;
            }
        }
        /// <summary>
        /// Sets every caption, tooltip and group title from the string table by numeric identifier.
        /// Several unit labels share identifier 7070.
        /// </summary>
        public void CaricaLingua()
        {
            // form
            #region toolStrip1
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali);
            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali);
            #endregion
            // labels
            lblIDProgr.Text = myLib.StringheFunct.CercaStringa(7114, _DatiGlobali.StringheGlobali);
            lblReleasedTime.Text = myLib.StringheFunct.CercaStringa(7115, _DatiGlobali.StringheGlobali);
            lblPreExtTime.Text = myLib.StringheFunct.CercaStringa(7116, _DatiGlobali.StringheGlobali);
            lblPreExtManTime.Text = myLib.StringheFunct.CercaStringa(7117, _DatiGlobali.StringheGlobali);
            lblDurata.Text = myLib.StringheFunct.CercaStringa(7023, _DatiGlobali.StringheGlobali);
            lblExtinctionTime.Text = myLib.StringheFunct.CercaStringa(7119, _DatiGlobali.StringheGlobali);
            // radiobuttons
            rdbActivationMode1.Text = myLib.StringheFunct.CercaStringa(7120, _DatiGlobali.StringheGlobali);
            rdbActivationMode2.Text = myLib.StringheFunct.CercaStringa(7121, _DatiGlobali.StringheGlobali);
            rdbActivationMode3.Text = myLib.StringheFunct.CercaStringa(7122, _DatiGlobali.StringheGlobali);
            rdbPSMode1.Text = myLib.StringheFunct.CercaStringa(7123, _DatiGlobali.StringheGlobali);
            rdbPSMode2.Text = myLib.StringheFunct.CercaStringa(7124, _DatiGlobali.StringheGlobali);
            rdbPSMode3.Text = myLib.StringheFunct.CercaStringa(7125, _DatiGlobali.StringheGlobali);
            rdbConfirmMode1.Text = myLib.StringheFunct.CercaStringa(7126, _DatiGlobali.StringheGlobali);
            rdbConfirmMode2.Text = myLib.StringheFunct.CercaStringa(7127, _DatiGlobali.StringheGlobali);
            rdbConfirmMode3.Text = myLib.StringheFunct.CercaStringa(7128, _DatiGlobali.StringheGlobali);
            lblConfirmExt.Text = myLib.StringheFunct.CercaStringa(7129, _DatiGlobali.StringheGlobali);
            lblPausaFraScariche.Text = myLib.StringheFunct.CercaStringa(7130, _DatiGlobali.StringheGlobali);
            // udm
            lblUdm2.Text = myLib.StringheFunct.CercaStringa(7074, _DatiGlobali.StringheGlobali);
            lblUdm3.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali);
            lblUdm4.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali);
            lblUdm5.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali);
            lblUdm6.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali);
            lblUdm7.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali);
            // groupboxes
            grpZone.Text = myLib.StringheFunct.CercaStringa(7131, _DatiGlobali.StringheGlobali);
            grpVarie.Text = myLib.StringheFunct.CercaStringa(7132, _DatiGlobali.StringheGlobali);
            grpAttiv.Text = myLib.StringheFunct.CercaStringa(7134, _DatiGlobali.StringheGlobali);
            grpIngressoPress.Text = myLib.StringheFunct.CercaStringa(7135, _DatiGlobali.StringheGlobali);
            grpConfEst.Text = myLib.StringheFunct.CercaStringa(7136, _DatiGlobali.StringheGlobali);
            // buttons
            btnTutorialEstinzione.Text = myLib.StringheFunct.CercaStringa(7196, _DatiGlobali.StringheGlobali);
            btnSelAll.Text = myLib.StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, -1);
            btnUnselAll.Text = myLib.StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, -1);
            btnInvsel.Text = myLib.StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, -1);
        }
        /// <summary>
        /// The combo starts with no selection, so the duration box is disabled here until
        /// StructToForm selects an output type.
        /// </summary>
        public void Inizializza()
        {
            // carica le checklist
            CaricaCheckList("ZONE", ref clbZone, 0);
            // carica le combo
            CaricaCombo("TIPOOUT", ref cmbTipoOUT, -1);
            // abilita controlli
            nudExtinctionTime.Enabled = (cmbTipoOUT.SelectedIndex == 1);
        }
        #endregion
        #region eventi
        /// <summary>
        /// The order matters: the texts and lists must exist before StructToForm fills them, since
        /// it sets the combo index and walks the zone rows.
        /// </summary>
        private void FrmSchedaEstinzione_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
        private void FrmSchedaEstinzione_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing always saves the on-screen values into _Tag_Ram, also when nothing was sent
            // to the panel.
            FormToStruct();
        }
        private void cmbTipoOUT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The duration is editable only for index 1; for index 0 FormToStruct ignores it and
            // stores 65535.
            nudExtinctionTime.Enabled = (cmbTipoOUT.SelectedIndex == 1);
        }

        #region menutools
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button stays disabled during the read, which blocks a second click while it
            // runs, and is enabled again whatever the result.
            toolStripButton1.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // Reads from the panel into _Tag_Ram, then refreshes the controls from it.
                FromCom();
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The form is copied into _Tag_Ram first, because ToCom sends what is in _Tag_Ram.
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Opens the port, reads the panel's block code and closes. Returns -1 if the port cannot
        /// be opened, the init_com_rw result if err_manager rejects it, 0 if the code is "0000" or
        /// equals _Tag_Ram.Centrale.Blocco, and -6 otherwise.
        /// </summary>
        public int VerificaBloccoRW()
        {
            string Blocco;
            int Ret = -1;
            Comm cp = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            if (cp.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int result = cp.init_com_rw(1, true, _Cliente.Modello);
                if (!general.err_manager(result, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    cp.close();
                    return result;
                }
                Blocco = cp.LeggiBlocco();
                // The port is closed before the block is compared, so FromCom and ToCom each open
                // a fresh connection afterwards.
                cp.close();
                if (Blocco == "0000") Ret = 0;
                else
                    if (Blocco == _Tag_Ram.Centrale.Blocco) Ret = 0;
                    else Ret = -6;
            }
            return Ret;
        }


        /// <summary>
        /// Reads the board settings into _Tag_Ram.SchedaEstinz and Centrale, showing progress on
        /// the tool strip bar. Shows message 174 if the read fails; the port is closed and the
        /// cursor reset on every return path.
        /// </summary>
        private void FromCom()
        {
            Comm cp = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;
            if (cp.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int result = cp.init_com_rw(1, true, _Cliente.Modello);
                bool ok = false;
                if (!general.err_manager(result, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    cp.close();
                    return;
                }
                ok = cp.LeggiSchedaEstinzione(0, ref _Tag_Ram.SchedaEstinz, ref _Tag_Ram.Centrale, 0, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                cp.close();
                if (!ok)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes _Tag_Ram.SchedaEstinz and Centrale to the panel; on failure shows message 174.
        /// </summary>
        private void ToCom()
        {
            bool esito = false;
            Comm cp = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;
            if (cp.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int result = cp.init_com_rw(1, true, _Cliente.Modello);
                bool ok = false;

                if (!general.err_manager(result, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    cp.close();
                    return;
                }
                // if comm == modem --> comando on  
                if (_DatiGlobali.CommSettings[3].TipoComm == 2) esito = cp.InviaComando(6, 0, 0);
                ok = cp.ScriviSchedaEstinzione(0, _Tag_Ram.SchedaEstinz, _Tag_Ram.Centrale, 0, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                // if comm == modem --> comando off
                if (_DatiGlobali.CommSettings[3].TipoComm == 2) esito = cp.InviaComando(7, 0, 0);
                cp.close();
                if (!ok)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
            }
            this.Cursor = Cursors.Default;
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Saves the on-screen values first so the printout matches what the user sees, even
            // without a write to the panel.
            FormToStruct();
            FrmStampe f = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "estinzione");
            f.ShowDialog();
        }
        #endregion
        #region scelta zone
        /// <summary>
        /// Wired to btnTutorialEstinzione; opens the board mounting tutorial as a modal dialog.
        /// </summary>
        private void btnRicSondaTermica_Click(object sender, EventArgs e)
        {
            FrmTutorialMontaggioSchedaEstinzione F = new FrmTutorialMontaggioSchedaEstinzione(ref _DatiGlobali);
            F.ShowDialog();
        }
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbZone.Items.Count; i++) clbZone.SetItemCheckState(i, CheckState.Checked);
        }
        private void btnUnselAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbZone.Items.Count; i++) clbZone.SetItemCheckState(i, CheckState.Unchecked);
        }
        private void btnInvsel_Click(object sender, EventArgs e)
        {
            // Inverts every row: checked rows become unchecked and the rest become checked.
            for (int i = 0; i < clbZone.Items.Count; i++)
                if (clbZone.GetItemChecked(i)) clbZone.SetItemCheckState(i, CheckState.Unchecked);
                else clbZone.SetItemCheckState(i, CheckState.Checked);
        }
        #endregion

        #endregion
        #endregion
    }
}
