/*
 * Copies the rows of ultraGrid1 back into the event records held in _ram.eventi, with one method
 * for each event layout. Each method gets the start of the block for the chosen detail from
 * DeterminaLUBound1. It then finds each row's record from the row's "_Progressivo" value and
 * rebuilds that record from fixed column positions: check boxes become single bits in two 16-bit
 * words and a flag field, numeric columns become output bytes, message columns go through the
 * Decodifica helpers, and hex text becomes the class code and two event codes. Both methods run
 * the same steps in the same order, and formToStructEventi20 also stores a priority flag from
 * column 39.
 */
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Centrale5
{
	public partial class riepilogo_generico : Form
    {
		/// <summary>
		/// Writes each grid row into the record at the block's lower bound plus that row's
		/// progressive number. Records in the block with no grid row are not touched. Cells are
		/// read by position, except "_Progressivo", so the grid's column order must match the
		/// indices used below.
		/// </summary>
		private void formToStructEventi10(int MyDettaglio)
        {
            Int16 MyLowerBound = 0;
            Int16 MyUpperBound = 0;
			Int16 MyProg = 0;
			// DeterminaLUBound1 fills MyLowerBound from MyDettaglio, and every record index in the
			// loop is built from MyLowerBound alone.
			DeterminaLUBound1(MyDettaglio, ref MyLowerBound, ref MyUpperBound);

			for (Int16 MyIndice = 0; MyIndice < this.ultraGrid1.Rows.Count ; MyIndice++)
			{
				// The index comes from the progressive value stored in the row, not from the row's
				// position, so the row order in the grid does not matter. Example: a lower bound
				// of 40 and a "_Progressivo" of 3 write to eventi[43]. Convert.ToInt16 of a null
				// value gives 0, which is the first record of the block.
				MyProg = Convert.ToInt16(this.ultraGrid1.Rows[MyIndice].Cells["_Progressivo"].Value);
				// The word must be cleared first because the class code is OR-ed in later, and OR
				// only adds bits. Without the reset, changing class 3 to class 4 would leave
				// 0x3000 | 0x4000 = 0x7000. Columns 1 to 10 then rebuild bits 0 to 9, with column
				// n going to bit n-1. Convert.ToBoolean of a null cell value gives false.
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = 0;
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)0, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[1].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)1, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[2].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)2, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[3].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)3, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[4].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)4, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[5].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)5, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[6].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)6, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[7].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)7, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[8].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)8, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[9].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)9, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[10].Value));
				// The second word is rebuilt the same way, with columns 11 to 20 mapped to bits 0
				// to 9. This reset has to come before the address-message bit and the option bits
				// that are written into this word later in the loop, or it would wipe them.
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = 0;
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)0, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[11].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)1, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[12].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)2, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[13].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)3, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[14].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)4, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[15].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)5, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[16].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)6, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[17].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)7, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[18].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)8, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[19].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)9, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[20].Value));
				// Columns 21 and 22 are stored as bytes. Convert.ToByte throws OverflowException
				// for a value outside 0 to 255, and the exception leaves the rows already
				// processed written.
				_ram.eventi[MyLowerBound + MyProg].uscita_on = Convert.ToByte(this.ultraGrid1.Rows[MyIndice].Cells[21].Value);
				_ram.eventi[MyLowerBound + MyProg].uscita_off = Convert.ToByte(this.ultraGrid1.Rows[MyIndice].Cells[22].Value);
				// This bit goes into the same word as the ten "call off" flags, at the position
				// general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO. It therefore has to come
				// after that word's reset.
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[26].Value));
				// mess_att_rip_auto is never cleared for the row. These three calls rewrite only
				// their own bits, and any other bit keeps whatever the record already held.
				_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[27].Value));
				_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[28].Value));
				_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[29].Value));
				// The message columns are decoded in order: type from 23, A from 24, B from 25.
				// Each helper gets mess_att_rip_auto by ref, so it can change the flags that the
				// three SetBit calls above have just written. If these calls came before the
				// SetBit calls, those calls could overwrite what the helpers set.
				_ram.eventi[MyLowerBound + MyProg].messaggio_tipo = this.DecodificaMessaggioTipo(Convert.ToInt32(this.ultraGrid1.Rows[MyIndice].Cells[23].Value), ref _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto);
				_ram.eventi[MyLowerBound + MyProg].messaggio_a = this.DecodificaMessaggioA(Convert.ToInt32(this.ultraGrid1.Rows[MyIndice].Cells[24].Value), ref _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto);
				_ram.eventi[MyLowerBound + MyProg].messaggio_b = this.DecodificaMessaggioB(Convert.ToInt32(this.ultraGrid1.Rows[MyIndice].Cells[25].Value), ref _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto);

				// An empty class cell adds nothing, and bits 12 to 15 stay zero because the word
				// was cleared at the start of the row. A single hex digit fills only bits 12 to
				// 15, for example "3" gives 0x3000, which sets bits 12 and 13. Two digits such as
				// "1A" give 0x1A000, which is larger than UInt16 and makes Convert.ToUInt16 throw.
				if (this.ultraGrid1.Rows[MyIndice].Cells[30].Text != "")
				{
					// The class code is shifted up three hex digits before being OR-ed into the
					// word, so it lands above bits 0-9 that hold the ten "call on" phone flags.
					// Example: text "A" becomes "A000", which is 40960 in decimal. It is above
					// Int16.MaxValue, so it is converted as UInt16 to accept any digit from
					// 0 to F.
					_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = Convert.ToUInt16(this._ram.eventi[MyLowerBound + MyProg].numtelOn_classCode | Convert.ToUInt16(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[30].Text + "000", 16, 10)));
				}
				// The activation event code is read as hex text and converted to a decimal string,
				// for example "1F" becomes "31". An empty cell or a converted result of "-" leaves
				// event_code_att with the value it already had. Any value from "0" to "FF" fits
				// the byte.
				if (this.ultraGrid1.Rows[MyIndice].Cells[31].Text != "")
				{
					if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[31].Text, 16, 10) != "-")
						_ram.eventi[MyLowerBound + MyProg].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[31].Text, 16, 10));
				}
				// The restore event code in column 32 is handled the same way. An empty cell or a
				// "-" result keeps event_code_rip as it was, and anything above "FF" overflows
				// Convert.ToByte.
				if (this.ultraGrid1.Rows[MyIndice].Cells[32].Text != "")
				{
					if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[32].Text, 16, 10) != "-")
						_ram.eventi[MyLowerBound + MyProg].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[32].Text, 16, 10));
				}

				// Columns 33 to 37 write the option bits of the second word at the positions named
				// by the general constants. They run after that word's reset, so they survive it,
				// and each option is written again from its column on every save.
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[33].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[34].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[35].Value));
				_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[36].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[37].Value));
            }
        }

        /// <summary>
        /// Performs the same steps as formToStructEventi10 in the same order, then reads one more
        /// flag from column 39 at the end. The grid for this layout must have at least 40 cells per
        /// row, or Cells[39] throws.
        /// </summary>
        private void formToStructEventi20(int MyDettaglio)
        {
            Int16 MyLowerBound = 0;
            Int16 MyUpperBound = 0;
            Int16 MyProg = 0;
            // As in formToStructEventi10, only MyLowerBound from this call is used to place each
            // row's record.
            DeterminaLUBound1(MyDettaglio, ref MyLowerBound, ref MyUpperBound);

            for (Int16 MyIndice = 0; MyIndice < this.ultraGrid1.Rows.Count; MyIndice++)
            {
                // The record again comes from the row's stored progressive and not its position in
                // the grid. A null "_Progressivo" converts to 0, which is the first record of the
                // block.
                MyProg = Convert.ToInt16(this.ultraGrid1.Rows[MyIndice].Cells["_Progressivo"].Value);
                // Clearing the word first is what keeps the class-code OR further down from mixing
                // an old class with the new one. Columns 1 to 10 then set bits 0 to 9.
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = 0;
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)0, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[1].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)1, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[2].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)2, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[3].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)3, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[4].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)4, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[5].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)5, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[6].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)6, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[7].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)7, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[8].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)8, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[9].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOn_classCode, (byte)9, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[10].Value));
                // The reset of the second word has to come before the address-message bit and the
                // five option bits are written into it further down the loop.
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = 0;
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)0, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[11].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)1, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[12].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)2, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[13].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)3, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[14].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)4, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[15].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)5, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[16].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)6, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[17].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)7, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[18].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)8, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[19].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, (byte)9, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[20].Value));
                // A value outside 0 to 255 in column 21 or 22 makes Convert.ToByte throw, which
                // ends the loop partway through.
                _ram.eventi[MyLowerBound + MyProg].uscita_on = Convert.ToByte(this.ultraGrid1.Rows[MyIndice].Cells[21].Value);
                _ram.eventi[MyLowerBound + MyProg].uscita_off = Convert.ToByte(this.ultraGrid1.Rows[MyIndice].Cells[22].Value);
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[26].Value));
                // These bits are overwritten in place without a reset, so bits they do not touch
                // keep their earlier value. Column 39 adds one more bit to this same field at the
                // end of the row.
                _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[27].Value));
                _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[28].Value));
                _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[29].Value));
                // The helpers get mess_att_rip_auto by ref after the three SetBit calls above, so
                // anything they write to the flags is kept. Only the priority bit set at the end
                // of the row can still change after them.
                _ram.eventi[MyLowerBound + MyProg].messaggio_tipo = this.DecodificaMessaggioTipo(Convert.ToInt32(this.ultraGrid1.Rows[MyIndice].Cells[23].Value), ref _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto);
                _ram.eventi[MyLowerBound + MyProg].messaggio_a = this.DecodificaMessaggioA(Convert.ToInt32(this.ultraGrid1.Rows[MyIndice].Cells[24].Value), ref _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto);
                _ram.eventi[MyLowerBound + MyProg].messaggio_b = this.DecodificaMessaggioB(Convert.ToInt32(this.ultraGrid1.Rows[MyIndice].Cells[25].Value), ref _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto);

                // A class digit from "0" to "F" maps to bits 12 to 15, and an empty cell leaves
                // those bits zero from the reset.
                if (this.ultraGrid1.Rows[MyIndice].Cells[30].Text != "")
                {
                    // A class digit of 8 or higher needs the UInt16 range, for example "8000"
                    // is 32768.
                    _ram.eventi[MyLowerBound + MyProg].numtelOn_classCode = Convert.ToUInt16(this._ram.eventi[MyLowerBound + MyProg].numtelOn_classCode | Convert.ToUInt16(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[30].Text + "000", 16, 10)));
                }
                // An empty cell or a "-" conversion result keeps the previous event_code_att, so
                // clearing the text in the grid does not reset the stored code.
                if (this.ultraGrid1.Rows[MyIndice].Cells[31].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[31].Text, 16, 10) != "-")
                        _ram.eventi[MyLowerBound + MyProg].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[31].Text, 16, 10));
                }
                // The same rule applies to event_code_rip: nothing is written unless column 32
                // holds text that converts to something other than "-".
                if (this.ultraGrid1.Rows[MyIndice].Cells[32].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[32].Text, 16, 10) != "-")
                        _ram.eventi[MyLowerBound + MyProg].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[MyIndice].Cells[32].Text, 16, 10));
                }

                // Each option bit is rewritten from its column on every save. This step sits after
                // the reset of numtelOff_loggable so the reset cannot clear these bits.
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[33].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[34].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[35].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[36].Value));
                _ram.eventi[MyLowerBound + MyProg].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[MyLowerBound + MyProg].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[37].Value));
                // EVENTO_PRIORITARIO is written last, after the Decodifica helpers have run. The
                // value in column 39 therefore decides this bit even if a helper changed it
                // earlier in the row.
                _ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[MyLowerBound + MyProg].mess_att_rip_auto, general.EVENTO_PRIORITARIO, Convert.ToBoolean(this.ultraGrid1.Rows[MyIndice].Cells[39].Value));
            }
        }
    }
}
