/*
 * Lets the user edit the emergency configuration bytes of one loop of one panel in the shared RAM
 * image. On load it translates the captions, lists the enrolled devices among the 241 addresses,
 * and ticks two checkbox columns from bits of each device's EmergencyConfig byte. Closing the form
 * rebuilds those bytes from the grid. The bit behind the Attiva column depends on the device's
 * sw_type through VerificaSegnale, and both directions use that same mapping.
 */
using System;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormEmergenza : Form
    {

        /// <summary>
        /// Bit 0 of a device's EmergencyConfig byte backs the Contribuisci column. The Attiva
        /// column's bit is not a constant but comes from VerificaSegnale, whose results 1, 2 and 3
        /// equal BIT_RELE, BIT_REMOTE and BIT_SIRENA.
        /// </summary>
        private const byte BIT_CONTRIBUISCI = 0;
        private const byte BIT_CONT_ALLARME = 2;
        private const byte BIT_RELE = 1;
        private const byte BIT_REMOTE = 2;
        private const byte BIT_SIRENA = 3;
        private const byte AM_FIREALARM = 15;

        private globaldef.globaldatatype _DatiGlobali;
        private general.Tag_RAM_Globale _SP_RAM;
        private byte _NumCentrale;
        private byte _NumLoop;

        /// <summary>
        /// The panel and loop numbers kept here index _SP_RAM.Loops and Loop for every read and
        /// write this form makes.
        /// </summary>
        public FormEmergenza(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale SP_RAM, byte numLoop, byte NumCentrale)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAM = SP_RAM;
            _NumCentrale = NumCentrale;
            _NumLoop = numLoop;
        }

        private void FormEmergenza_Load(object sender, EventArgs e)
        {
            // Order matters: riempiGrid must create the rows and their address cells before
            // StructToForm runs, because StructToForm reads each row's address back from column 0.
            impostalingua() ;
            riempiGrid();
            StructToForm();
        }

        private void impostalingua() {
            // Captions come from the global string table by numeric id. Columns are addressed by
            // position, 0 to 3, in the order the designer adds them.
            this.Text = myLib.StringheFunct.CercaStringa(4700, _DatiGlobali.StringheGlobali, 0, true);
            dgLoop.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(4701, _DatiGlobali.StringheGlobali, 0, true);
            dgLoop.Columns[3].HeaderText = myLib.StringheFunct.CercaStringa(4702, _DatiGlobali.StringheGlobali, 0, true);
            dgLoop.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(136, _DatiGlobali.StringheGlobali, 0, true);
            dgLoop.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(137, _DatiGlobali.StringheGlobali, 0, true);

            btok.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
        }

        private void riempiGrid() {
            // Clearing first lets the grid be refilled without duplicating rows.
            dgLoop.Rows.Clear();

            // Addresses 0 to 240 are scanned and only enrolled devices get a row, so a row index
            // and a device address can differ. The address is stored as three-digit text: for
            // example, 7 becomes "007", which Convert.ToByte later parses back to 7.
            for (int i = 0; i < 241; i++) { 
                if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Enrolled) {
                    dgLoop.Rows.Add(1);
                    dgLoop.Rows[dgLoop.Rows.Count-1].Cells[0].Value = i.ToString("000");
                    dgLoop.Rows[dgLoop.Rows.Count - 1].Cells[1].Value = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione; 
                }
            }
        }

        /// <summary>
        /// Maps a device sw_type to the EmergencyConfig bit index used by the Attiva column. The
        /// listed types return 2, 1 or 3, and every other type returns 255, meaning it has no such
        /// bit. For example, type 38 gives bit 1 and type 46 gives bit 3.
        /// </summary>
        public byte VerificaSegnale(byte dispositivo)
        {   /*Restituisce un valore per i dispositivi che si attivano su un evento, contatto ecc, 
              255 per quelli che si attivano su un allarme analogico*/
            switch (dispositivo)
            {
                case 31:
                case 32:
                case 33:
                case 34:
                case 47:
                case 48:
                case 49:
                case 50:
                case 95:
                case 96:
                case 97:
                case 98:
                case 99:
                case 106:
                case 84:
                case 79:
                case 126:
                case 82:
                case 78:
                case 124:
                case 80:
                case 83:
                case 105:
                case 115:
                case 121:
                case 125:
                case 81:
                case 100:
                case 111:
                case 116:
                case 104:
                case 110:
                case 120:
                case 103:
                case 109:
                case 119:
                case 77:
                case 89:
                case 85:
                case 86:
                case 88:
                case 87:
                case 155:
                case 156:
                case 157:
                case 158:
                case 159:
                case 160:
                case 214:
                case 215:
                case 216:
                case 217:
                case 220:
                    return 2;
                case 38:
                case 39:
                case 40:
                case 41:
                case 52:
                    return 1;
                case 46:
                case 54:
                    return 3;
                default:
                    return 255;
            }
        }
        
        private void StructToForm()
        {
            byte bit;
            int ind = 0;

            for (int i = 0; i < dgLoop.Rows.Count; i++) { 
       
                  // The address is parsed back from column 0, and the enrolled check repeats the
                  // filter riempiGrid applied.
                  ind = Convert.ToByte(dgLoop.Rows[i].Cells[0].Value);
                  if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[ind].Status.Enrolled) {
                    // Column 2 is ticked when bit 0 is set; for example, a byte of 131 ticks it.
                    dgLoop.Rows[i].Cells[2].Value = myLib.general.IsBitSet(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[ind], BIT_CONTRIBUISCI);

                    bit = VerificaSegnale(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[ind].sw_type);
                    // With no output bit for this type, the Attiva box always shows unticked. Any
                    // tick made there is skipped on close.
                    if(bit != 255)
                        dgLoop.Rows[i].Cells[3].Value = myLib.general.IsBitSet(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[ind], bit);
                    else 
                        dgLoop.Rows[i].Cells[3].Value = false;
                }
            }//for
        }

        private void FormToStruct()
        {
            // Records whether any box was ticked in any row.
            bool cont_allarme = false;
            int ind = 0; int i;

            // All 241 bytes are zeroed first, so devices without a row end up with 0, and any bits
            // this form has no column for are dropped.
            for (i = 0; i < 241; i++) {
                _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[i] = 0;
            }

            for (i = 0; i < dgLoop.Rows.Count; i++)
            {
                ind = Convert.ToByte(dgLoop.Rows[i].Cells[0].Value);
                _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[ind] = 0;
                if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[ind].Status.Enrolled) {
                    // Bit 7 (value 128) marks an enrolled device listed in the grid, and the
                    // ticked bits are added to it. For example, type 38 with both boxes ticked
                    // gives 128 | 1 | 2 = 131.
                    _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[ind] = 128;
                    // Convert.ToBoolean accepts both the bool written by StructToForm and the
                    // "True"/"False" strings set as the column's TrueValue and FalseValue. A null
                    // cell gives false.
                    if (Convert.ToBoolean(dgLoop.Rows[i].Cells[2].Value))
                    {
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[ind] |= (1 << BIT_CONTRIBUISCI);
                        cont_allarme = true;
                    }
                    if (Convert.ToBoolean(dgLoop.Rows[i].Cells[3].Value) &&
                        VerificaSegnale(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[ind].sw_type) != 255)
                    {
                        // The output bit comes from VerificaSegnale, the same bit that
                        // StructToForm reads back. A device type that maps to 255 is skipped.
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[ind] = myLib.general.SetBit(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[ind],                                                             
                                                                                                               VerificaSegnale(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[ind].sw_type),
                                                                                                               true);
                        cont_allarme = true;
                    }
                }
            }

            // When any box was ticked, entry 0 is overwritten with 1, replacing whatever the loop
            // wrote for address 0.
            if(cont_allarme) {
                cont_allarme = false;
                _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[0] = 1;     
            }
        }//FormToStruct

        private void FormEmergenza_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The write-back runs on every close, whether by Ok or by the window's close box, so
            // closing without Ok still applies the grid edits.
            FormToStruct();
        }

        private void btok_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which performs the write-back.
            this.Close();
        }
    }
}
