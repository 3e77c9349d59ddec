/*
 * Moves the settings of each area between the RAM structure and an editable grid, in both
 * directions. StructToFormPartizioni clears the data source and adds one row per area. It splits
 * bit 7 of the exit and entry times into a separate unit column and shows only the lower seven
 * bits as the time. formToStructAree reads the rows back and rebuilds those bytes. Both loops run
 * over general.MAX_NUM_PARTIZIONI rows, so the rows added by StructToFormPartizioni must exist
 * before formToStructAree reads them. The column layout depends on the first three characters of
 * the firmware string: "1.0" has no reset_tel column, so its later columns sit one index lower.
 */
namespace Centrale7
{
    using System.Xml.Serialization;
    using Infragistics.Win.Editors;
    using Infragistics.Win.UltraWinGrid;
    using myLib;
    using System;
    using System.Data.OleDb;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTabControl;

    public partial class riepilogo_generico : Form
    {
        //Tag Ram globale per la digitale
        private general.Tag_RAM_Globale _ram;
        //Tag Database 
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Main form that is told the partition count once the grid has been filled.
        /// </summary>
        private formMain _myMainForm;

        /// <summary>
        /// Data source whose rows StructToFormPartizioni builds; formToStructAree reads the
        /// checkbox columns from it by the same row index it uses for the grid.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

        /// <summary>
        /// Writes every grid row back into _ram; row i maps to area i, so the grid row order must
        /// match the order in which StructToFormPartizioni added the rows.
        /// </summary>
        private void formToStructAree()
        {
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                _ram.Descrizioni.aree[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[0].Value);

                // Convert.ToByte throws for values outside 0..255, and the next step overwrites
                // bit 7 with the unit flag, so only 0..127 survive intact. Example: time 30 with
                // unit 1 gives 30 | 128 = 158.
                _ram.Aree[i].tempo_uscita = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[1].Value);

                if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[2].Value) == 0)
                {
                    _ram.Aree[i].tempo_uscita = general.SetBit(_ram.Aree[i].tempo_uscita, 7, false);                                      
                }
                else
                {
                    _ram.Aree[i].tempo_uscita = general.SetBit(_ram.Aree[i].tempo_uscita, 7, true);       
                }

                // Same encoding as the exit time: the unit column chooses bit 7 of the stored
                // byte.
                _ram.Aree[i].tempo_ingresso = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[3].Value);

                if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[4].Value) == 0)
                {
                       _ram.Aree[i].tempo_ingresso = general.SetBit(_ram.Aree[i].tempo_ingresso, 7, false);                                       
                }
                else
                {
                    _ram.Aree[i].tempo_ingresso = general.SetBit(_ram.Aree[i].tempo_ingresso, 7, true);    
                    
                }

                _ram.Aree[i].tempo_ronda = Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value);
                // Boolean checkbox values are stored as 1 or 0 in the option fields.
                if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(6)))
                    _ram.Aree[i].opzioni.autoreset = 1;
                else
                    _ram.Aree[i].opzioni.autoreset = 0;

                // Substring throws if the firmware string is shorter than three characters; a
                // version not listed here leaves reset_tel, tempo_preavviso, timer and self_arm
                // unchanged.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":                        
                        // Without the reset_tel column, the warning time sits in column 7 and the
                        // timer and self_arm columns follow in 8 and 9.
                        _ram.Aree[i].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
                        _ram.Aree[i].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
                        if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(9)))
                            _ram.Aree[i].opzioni.self_arm = 1;
                        else
                            _ram.Aree[i].opzioni.self_arm = 0;
                        break;
                    case "2.0":
                    case "2.1":
                        // reset_tel takes column 7, which moves the warning time, timer and
                        // self_arm to columns 8, 9 and 10.
                        if (!Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(7)))
                            _ram.Aree[i].opzioni.reset_tel = 0;
                        else
                            _ram.Aree[i].opzioni.reset_tel = 1;

                        _ram.Aree[i].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
                        _ram.Aree[i].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value);
                        if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(10)))
                            _ram.Aree[i].opzioni.self_arm = 1;
                        else
                            _ram.Aree[i].opzioni.self_arm = 0;
                        break;
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        if (!Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(7)))
                            _ram.Aree[i].opzioni.reset_tel = 0;
                        else
                            _ram.Aree[i].opzioni.reset_tel = 1;

                        _ram.Aree[i].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
                        _ram.Aree[i].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value);
                        if (Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(10)))
                            _ram.Aree[i].opzioni.self_arm = 1;
                        else
                            _ram.Aree[i].opzioni.self_arm = 0;
                        break;
                }
            }
        }

        private void StructToFormPartizioni()
        {
            // Clearing first stops a reload from appending a second set of rows after the old
            // ones.
            this.ultraDataSource1.Rows.Clear();
            byte udmTempoUscita, udmTempoIngresso;
            udmTempoUscita = 0;
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                udmTempoUscita = 0;
                // Bit 7 becomes the unit column. Example: a stored 158 shows unit 1 and time 158 &
                // 127 = 30.
                if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7))
                {
                    udmTempoUscita = 1;
                }

                udmTempoIngresso = 0;
                if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7))
                {
                    udmTempoIngresso = 1;
                }
                // The "1.0" row has ten values, and every other version, including unlisted ones,
                // gets eleven with reset_tel added; these must match the column indexes read back
                // in formToStructAree.
                switch(_Cliente.Firmware.Substring(0,3))
                {
                    case "1.0":
                        this.ultraDataSource1.Rows.Add(_ram.Descrizioni.aree[i].descrizione, _ram.Aree[i].tempo_uscita & 127, udmTempoUscita, _ram.Aree[i].tempo_ingresso & 127, udmTempoIngresso, _ram.Aree[i].tempo_ronda, Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset), _ram.Aree[i].tempo_preavviso, _ram.Aree[i].opzioni.timer, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                        break;
                    default:
                        this.ultraDataSource1.Rows.Add(_ram.Descrizioni.aree[i].descrizione, _ram.Aree[i].tempo_uscita & 127, udmTempoUscita, _ram.Aree[i].tempo_ingresso & 127, udmTempoIngresso, _ram.Aree[i].tempo_ronda, Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset), Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel), _ram.Aree[i].tempo_preavviso, _ram.Aree[i].opzioni.timer, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                        break;
                }
            }

            this._myMainForm.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);            
        }

    }
}
