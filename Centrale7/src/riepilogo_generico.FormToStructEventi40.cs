/*
 * Copies the rows of ultraGrid1 back into the shared _ram.evento4 records, one record per row. The
 * record for a row is found from a base index, which DeterminaLUBound1_4 gives for the chosen
 * detail, plus the row's own _Progressivo value. Each row's cells are then read by fixed column
 * position into flag words, output bytes, message codes and option bits. The grid's column order
 * must therefore match the positions used here exactly. The grid is expected to be filled in that
 * layout before this method runs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;


///<summary>VISUALIZZA LE PROPRIETA' DELLE EVENTI-AZIONI IN FORMATO RIASSUNTIVO
///         
/// </summary>          

namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
    #region _CONVERSIONE_MESSAGGIO_
        
    /// <summary>
    /// MyDettaglio only picks the block of evento4 to write, through DeterminaLUBound1_4. Rows are
    /// not checked against the block's upper bound. The method returns nothing; its only effect is
    /// on _ram.evento4.
    /// </summary>
    private void formToStructEventi40(int MyDettaglio)
    {
        short min = 0;
        short max = 0;
        short i = 0;
        short prog = 0;
        
       // min becomes the first evento4 index of the selected block. For example, with min = 32,
       // the row whose _Progressivo is 3 writes evento4[35].
       DeterminaLUBound1_4(MyDettaglio, ref min, ref max); 
                
       // Rows are visited in grid order, but the target record comes from _Progressivo, not from
       // i. Sorting the grid does not change which record a row updates.
       for (i=0;i<ultraGrid1.Rows.Count;i++)
       {
            // Convert.ToInt16 gives 0 for a null cell, so such a row lands on evento4[min].
            prog = Convert.ToInt16(ultraGrid1.Rows[i].Cells["_Progressivo"].Value);
        
           // The word is cleared first so that stale bits from earlier data are dropped. Only bits
           // 0 to 14 are then set, from cells 1 to 15 in order, so bit 15 is always left at zero.
           _ram.evento4[min + prog].numtel_on.num=0;
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,0,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,1,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,2,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,3,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,4,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,5,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,6,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,7,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,8,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num ,9,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num,10,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num,11,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num,12,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num,13,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
            _ram.evento4[min + prog].numtel_on.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_on.num,14,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
            // Same pattern as above: the word is cleared, then bits 0 to 14 come from cells 16 to
            // 30.
            _ram.evento4[min + prog].numtel_off.num=0;
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 0,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 1,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 2,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 3,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 4,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 5,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 6,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 7,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 8,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num, 9,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num,10,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num,11,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num,12,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num,13,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
            _ram.evento4[min + prog].numtel_off.num=myLib.general.SetBit16(_ram.evento4[min + prog].numtel_off.num,14,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
           
            // Convert.ToByte throws OverflowException for numbers above 255 or below 0. That
            // aborts the loop and leaves the records after this row unwritten.
            _ram.evento4[min + prog].uscita_on=Convert.ToByte(ultraGrid1.Rows[i].Cells[31].Value);
            _ram.evento4[min + prog].uscita_off=Convert.ToByte(ultraGrid1.Rows[i].Cells[32].Value);
            
            // The three decoders get ev_opt.opzioni by reference and may change it. They run
            // before the explicit SetBit16 calls below, so for bits 0 to 12 the cell values
            // written later win over anything the decoders set.
            _ram.evento4[min + prog].mess_tipo=DecodificaMessaggioTipo4(Convert.ToInt32(ultraGrid1.Rows[i].Cells[33].Value),ref _ram.evento4[min + prog].ev_opt.opzioni);
            _ram.evento4[min + prog].mess_a=DecodificaMessaggioA_4(Convert.ToInt32(ultraGrid1.Rows[i].Cells[34].Value),ref _ram.evento4[min + prog].ev_opt.opzioni);
            _ram.evento4[min + prog].mess_b=DecodificaMessaggioB_4(Convert.ToInt32(ultraGrid1.Rows[i].Cells[35].Value),ref _ram.evento4[min + prog].ev_opt.opzioni);
            
            
            // Bits 5 to 8 of the option word come from cells 36 to 39. opzioni is never cleared,
            // so bits 13 to 15 keep their previous or decoder-set values.
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,5,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,6,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[37].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,7,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[38].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,8,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[39].Value));
           
            if(ultraGrid1.Rows[i].Cells[40].Text!="" )
            {
                // Only the low nibble is replaced and the upper four bits are kept. The text is
                // read as decimal, as it is shown: data 0xA3 with cell "012" becomes 0xAC.
                _ram.evento4[min + prog].ev_data.data = Convert.ToByte((_ram.evento4[min + prog].ev_data.data& 0xf0)|Convert.ToByte(ultraGrid1.Rows[i].Cells[40].Text));
            }
            
            // Empty text leaves event_code_att unchanged. Otherwise the text goes through
            // ConvertAny2Any with 16 and 10, and the result is parsed by Convert.ToByte as a
            // decimal number. That result must therefore be a decimal string from 0 to 255.
            if(ultraGrid1.Rows[i].Cells[41].Text!="" )
            {
                // A result of "-" is skipped, leaving the stored code as it was. The conversion
                // runs a second time on the next line to get the value to store.
                if(myLib.general.ConvertAny2Any(ultraGrid1.Rows[i].Cells[41].Text, 16,10)!="-")
	                    _ram.evento4[min + prog].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(ultraGrid1.Rows[i].Cells[41].Text, 16,10));
            }
                
            
            // Same handling as the previous cell, but the result goes to event_code_rip. An empty
            // or "-" result keeps the old value.
            if(ultraGrid1.Rows[i].Cells[42].Text!="" )
            {
    	        if(myLib.general.ConvertAny2Any(ultraGrid1.Rows[i].Cells[42].Text, 16,10)!="-")
	                    _ram.evento4[min + prog].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(ultraGrid1.Rows[i].Cells[42].Text, 16,10));
            }
                
      
            // Bits 0 to 4 of the option word are taken from cells 43 to 47, after the decoders
            // have already run on this word.
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,0,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[43].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,1,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[44].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,2,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[45].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,3,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[46].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,4,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[47].Value));
            
           // Cell 48 is not read. Bits 9 to 12 are taken from cells 49 to 52, so each bit's cell
           // number is its bit number plus 40.
           _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,9,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[49].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,10,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[50].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,11,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[51].Value));
            _ram.evento4[min + prog].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[min + prog].ev_opt.opzioni,12,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[52].Value));
            // The last column, 53, gives the index as a byte. A null cell stores 0, and values
            // outside 0 to 255 throw, as with the output bytes.
            _ram.evento4[min + prog].ev_sms.index=Convert.ToByte(ultraGrid1.Rows[i].Cells[53].Value);
       }
    }
    #endregion
    		
	}
}
