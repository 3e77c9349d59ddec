/*
 * Copies the grid's rows back into the event records in _ram.eventi. Each method gets a lower
 * bound for MyDettaglio from DeterminaLUBound1, then walks every grid row and writes it into the
 * entry at that bound plus the row's _Progressivo value. The cells fill two bit words, two output
 * bytes, three decoded message values, two event codes and a set of option bits. Both methods read
 * the same columns, and only formToStructEventi20 also writes the priority bit from cell 39.
 * Within a row, each word reset must come before the bit writes that follow it.
 */
using Infragistics.Win.UltraWinGrid;
using myLib;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using SSD = Infragistics.Win;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Rebuilds the two bit words of each row's record from scratch, then lays the message,
        /// event-code and option fields over them. Nothing is returned, and the result exists only
        /// in _ram.eventi.
        /// </summary>
        private void formToStructEventi10(int MyDettaglio)
        {
            short lowerbound1 = 0;
            short upperbound1 = 0;
            short progressivo = 0;
            // DeterminaLUBound1 sets lowerbound1 through ref. Every write in the loop lands at
            // lowerbound1 plus a row's _Progressivo, so this call must come first. Without it, the
            // rows would go to slots counted from zero.
            this.DeterminaLUBound1(MyDettaglio, ref lowerbound1, ref upperbound1);
            // Walks every row in the grid's Rows collection. The counter is a short, so the cast
            // keeps the increment in that type.
            for (short i = 0; i < this.ultraGrid1.Rows.Count; i = (short)(i + 1))
            {
                // The slot comes from the row's _Progressivo cell, not from i, so the row's place
                // in the grid does not decide which record it writes. For example, lowerbound1 40
                // and _Progressivo 3 write eventi[43]. Two rows with the same _Progressivo write
                // the same record, and the later row wins.
                progressivo = Convert.ToInt16(this.ultraGrid1.Rows[i].Cells["_Progressivo"].Value);
                // Clearing the word first means every bit not set below ends at zero. Unticked
                // boxes and any high nibble left in the record are dropped before cells 1 to 10
                // and cell 30 build the word again.
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = 0;
                // Cells 1 to 10 map in order to bits 0 to 9, so cell 1 drives bit 0 and cell 10
                // drives bit 9. Convert.ToBoolean turns a null Value into false, which leaves that
                // bit clear.
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[1].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[2].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                // The second word is also cleared. This must stay ahead of the writes from cell 26
                // and cells 33 to 37, which put their bits into the same word; a reset moved below
                // them would wipe those options.
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = 0;
                // Cells 11 to 20 map to bits 0 to 9 of this word, with cell 11 on bit 0.
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[13].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[14].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[15].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[16].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[17].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[18].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[19].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[20].Value));
                // Both output values must fit in a byte. Convert.ToByte throws OverflowException
                // below 0 or above 255, which stops the loop with earlier rows already written.
                this._ram.eventi[lowerbound1 + progressivo].uscita_on = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[21].Value);
                this._ram.eventi[lowerbound1 + progressivo].uscita_off = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[22].Value);
                // Cell 26 is read before cells 23 to 25. Its bit position comes from the constant
                // rather than the 0 to 9 sequence above, and it goes into the word cleared at the
                // start of the row.
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[26].Value));
                // Unlike the two words above, mess_att_rip_auto is not cleared, so any bit this
                // row does not write keeps its earlier value. Cells 27, 28 and 29 set the three
                // named bits.
                this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto = myLib.general.SetBit(this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[27].Value));
                this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto = myLib.general.SetBit(this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[28].Value));
                this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto = myLib.general.SetBit(this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[29].Value));
                // Cells 23 to 25 are decoded after the bits from cells 27 to 29 are set. Each
                // decoder receives mess_att_rip_auto by ref, so any change it makes lands on top
                // of those bits and is seen by the next decoder. Swapping the order could change
                // which value stands.
                this._ram.eventi[lowerbound1 + progressivo].messaggio_tipo = this.DecodificaMessaggioTipo(Convert.ToInt32(this.ultraGrid1.Rows[i].Cells[23].Value), ref this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto);
                this._ram.eventi[lowerbound1 + progressivo].messaggio_a = this.DecodificaMessaggioA(Convert.ToInt32(this.ultraGrid1.Rows[i].Cells[24].Value), ref this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto);
                this._ram.eventi[lowerbound1 + progressivo].messaggio_b = this.DecodificaMessaggioB(Convert.ToInt32(this.ultraGrid1.Rows[i].Cells[25].Value), ref this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto);
                // The text is read as hex, and appending "000" moves a single digit into bits 12
                // to 15. For example, "3" becomes "3000", which is 0x3000 or 12288, and sets bits
                // 12 and 13. It is converted as UInt16, so a digit from 8 to F fits as well.
                if (this.ultraGrid1.Rows[i].Cells[30].Text != "")
                {
                    // OR only adds bits. Because the word was cleared at the start of the row, a
                    // blank cell leaves bits 12 to 15 at zero, and a filled one never mixes with
                    // an older nibble.
                    this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = Convert.ToUInt16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode | Convert.ToUInt16(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[30].Text + "000", 0x10, 10)));
                }
                // Neither event code is reset for the row. A blank cell, or text that converts to
                // "-", leaves event_code_att as it was before this call.
                if (this.ultraGrid1.Rows[i].Cells[0x1f].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x1f].Text, 0x10, 10) != "-")
                    {
                        // The hex text becomes a decimal string and then a byte: "1A" gives "26",
                        // so event_code_att is 26. Text above FF gives a value over 255, and
                        // Convert.ToByte throws OverflowException.
                        this._ram.eventi[lowerbound1 + progressivo].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x1f].Text, 0x10, 10));
                    }
                }
                // Cell 32 fills event_code_rip under the same rules as cell 31. A blank or "-"
                // keeps the old value; otherwise the hex text becomes a byte.
                if (this.ultraGrid1.Rows[i].Cells[0x20].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x20].Text, 0x10, 10) != "-")
                    {
                        this._ram.eventi[lowerbound1 + progressivo].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x20].Text, 0x10, 10));
                    }
                }
                // Cells 33 to 37 set five option bits at the positions their constants name, in
                // the word cleared at the start of the row. These writes come last, so if a
                // constant equals one of bits 0 to 9, this cell's value replaces the one from
                // cells 11 to 20.
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x21].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x22].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x23].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x24].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16(this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x25].Value));
            }
        }

        /// <summary>
        /// Performs the same row-by-row copy as formToStructEventi10, with the same cell for every
        /// field; the hex literals are the same indices, such as 0x10 for cell 16 and 0x1a for cell
        /// 26. The one addition is the priority bit from cell 39 at the end of each row.
        /// </summary>
        private void formToStructEventi20(int MyDettaglio)
        {
            short lowerbound1 = 0;
            short upperbound1 = 0;
            short progressivo = 0;
            // As in formToStructEventi10, lowerbound1 must be set here before any row is written,
            // since each target slot is lowerbound1 plus _Progressivo.
            this.DeterminaLUBound1(MyDettaglio, ref lowerbound1, ref upperbound1);
            for (short i = 0; i < this.ultraGrid1.Rows.Count; i = (short)(i + 1))
            {
                // Slot selection works as in formToStructEventi10, and a duplicate _Progressivo
                // lets the later row overwrite the earlier one.
                progressivo = Convert.ToInt16(this.ultraGrid1.Rows[i].Cells["_Progressivo"].Value);
                // Cleared first, so bits 0 to 9 and the nibble from cell 30 are rebuilt with
                // nothing left from before.
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = 0;
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[1].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 1 ,Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[2].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 2 ,Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                // Cleared before cells 11 to 20, cell 26 and cells 33 to 37 write into this word,
                // and that order has to be kept.
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = 0;
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[13].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[14].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[15].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x10].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x11].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x12].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x13].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[20].Value));
                // Cells 21 and 22 must hold values from 0 to 255, or Convert.ToByte throws.
                this._ram.eventi[lowerbound1 + progressivo].uscita_on = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[0x15].Value);
                this._ram.eventi[lowerbound1 + progressivo].uscita_off = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[0x16].Value);
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x1a].Value));
                // mess_att_rip_auto keeps its other bits. Only these three and, at the end of the
                // row, the priority bit are set from the grid.
                this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto  = myLib.general.SetBit( this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x1b].Value));
                this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto  = myLib.general.SetBit( this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x1c].Value));
                this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto  = myLib.general.SetBit( this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x1d].Value));
                // Each decoder gets mess_att_rip_auto by ref after cells 27 to 29 are applied, so
                // the call order matters here as well.
                this._ram.eventi[lowerbound1 + progressivo].messaggio_tipo = this.DecodificaMessaggioTipo( Convert.ToInt32(this.ultraGrid1.Rows[i].Cells[0x17].Value), ref this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto);
                this._ram.eventi[lowerbound1 + progressivo].messaggio_a = this.DecodificaMessaggioA( Convert.ToInt32(this.ultraGrid1.Rows[i].Cells[0x18].Value), ref this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto);
                this._ram.eventi[lowerbound1 + progressivo].messaggio_b = this.DecodificaMessaggioB( Convert.ToInt32(this.ultraGrid1.Rows[i].Cells[0x19].Value), ref this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto);
                // A single hex digit moves into bits 12 to 15. For example, "5" gives 0x5000,
                // which is 20480. Digits 8 to F need the UInt16 range.
                if (this.ultraGrid1.Rows[i].Cells[30].Text != "")
                {
                    // For example, "B" gives 0xB000, which is 45056 and sets bits 12, 13 and 15.
                    // That value is above the Int16 range but fits UInt16.
                    this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode = Convert.ToUInt16(this._ram.eventi[lowerbound1 + progressivo].numtelOn_classCode | Convert.ToUInt16(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[30].Text + "000", 0x10, 10)));
                }
                // A blank cell or a "-" result leaves event_code_att unchanged, because the field
                // is not cleared for the row.
                if (this.ultraGrid1.Rows[i].Cells[0x1f].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x1f].Text, 0x10, 10) != "-")
                    {
                        this._ram.eventi[lowerbound1 + progressivo].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x1f].Text, 0x10, 10));
                    }
                }
                // The same rule applies to event_code_rip from cell 32.
                if (this.ultraGrid1.Rows[i].Cells[0x20].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x20].Text, 0x10, 10) != "-")
                    {
                        this._ram.eventi[lowerbound1 + progressivo].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[i].Cells[0x20].Text, 0x10, 10));
                    }
                }
                // The five option bits from cells 33 to 37 come after the reset and after bits 0
                // to 9, so these are the final writes for their positions in this word.
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x21].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x22].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x23].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x24].Value));
                this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable = myLib.general.SetBit16( this._ram.eventi[lowerbound1 + progressivo].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x25].Value));
                // Written after the three decoders, so the value in cell 39 decides this bit even
                // if a decoder changed it through ref. Cell 38 is read by neither method.
                this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto = myLib.general.SetBit( this._ram.eventi[lowerbound1 + progressivo].mess_att_rip_auto, general.EVENTO_PRIORITARIO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[0x27].Value));
            }
        }
    }

}
