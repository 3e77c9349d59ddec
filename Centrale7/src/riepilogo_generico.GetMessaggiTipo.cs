/*
 * Builds the Infragistics ValueList item sources that list voice-message descriptions from
 * _ram.MessaggiVocali.messaggi for a row of ultraGrid1, and varies which messages are offered with
 * the client's firmware. Five dispatchers switch on the first three characters of
 * _Cliente.Firmware and hand off to numbered builders (_1 to _4). The event family and the type-B
 * family each have a row-flag overload and a bAuto overload, and type-B also has one that takes
 * the message type directly. Every builder starts a new list with a key-0 item from the global
 * string table. A boolean (a grid cell or bAuto) then chooses between a block located through
 * general.MessaggioPartenza and the whole table filtered by version-specific index ranges. Nothing
 * is cached: each call reads the grid, _ram, _datiglob and _Cliente afresh.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using System.Resources;
using Infragistics.Shared;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Event-message list for firmware 1.0. Boolean column 29 of the given row chooses between
        /// the event block and the filtered full table.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_1(int index)
        {
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			// Key 0 is the leading entry, with its text looked up as string 9038 in the global
			// strings. It is added before any message, so it stays first even when no message
			// passes the filters.
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            // Convert.ToBoolean turns a null cell value into false, so a row without a value takes
            // the full-table branch.
            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
               // Adds MESS_EVENTO consecutive messages with no range filter. Keys run from 1
               // upward while the text starts at the position MessaggioPartenza('E', ...) minus
               // one. For example, a start of 300 gives key 1 for messaggi[299] and key 2 for
               // messaggi[300].
               for (int i = 0; i < general.MESS_EVENTO; i++)
                   retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Scans positions 0 to 254. Because && binds tighter than ||, only 0–109 and
                // 120–218 pass, which gives 209 messages with keys 1–110 and 121–219 after the
                // leading entry.
                for (int i = 0; i < 255; i++)
                   if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                       retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
             }
            // The list is built anew on every call and nothing is stored on the form.
            return retVal;
        }
        
        /// <summary>
        /// Event-message list for firmware 2.0, 2.1 and unlisted versions. Boolean column 29 of the
        /// row chooses the branch.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_2(int index)
        { 
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
               // The filter tests the offset i from the event start, not the absolute position,
               // while the key i + start equals the array position plus one. With a start of 300,
               // i = 0 yields key 300 for messaggi[299], and offsets 231–239 are skipped wherever
               // they fall.
               for (int i = 0; i < general.MESS_EVENTO; i++)
                   if ( (i  >=   0  && i <= 230 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 476 ))
                   		retVal.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Scans the whole table up to MAX_NUM_MESSAGGI and keeps positions 0–230, 240–264,
                // 270–417 and 425–476, each keyed by position plus one. That is 456 messages when
                // MAX_NUM_MESSAGGI exceeds 476.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i ++)
                   if ( (i  >=   0  && i <= 230 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 476 ))
                       retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
             }
            return retVal;
        }


        /// <summary>
        /// Event-message list for firmware 3.0. It matches the 2.x builder except that the first
        /// range ends at 231 and the last at 482.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_3(int index)
        {
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
               // Keeps offsets 0–231, 240–264, 270–417 and 425–482 from the event start, each
               // keyed by its absolute array position plus one.
               for (int i = 0; i < general.MESS_EVENTO; i++)
                   if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 482 ))
                   		retVal.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Keeps 463 positions (232 + 25 + 148 + 58) when MAX_NUM_MESSAGGI exceeds 482.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i ++)
                   if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 482 ))
                       retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
             }
            return retVal;
        }

        /// <summary>
        /// Event-message list for firmware 4.0, 5.0, 5.1 and 6.0. Unlike the other row-based event
        /// builders it reads boolean column 39, and its last range begins at 419 instead of 425.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_4(int index)
        { 
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            // Column 39 picks the branch here, so the value in column 29 has no effect on this
            // builder.
            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[39].Value))
            {
               // Uses the same offset-based filtering as the 3.0 builder, except that only offset
               // 418 separates the last two ranges and 419–482 is kept at the top.
               for (int i = 0; i < general.MESS_EVENTO ; i++)
                   if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   419  && i <= 482 ))
                       retVal.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Keeps 469 positions (232 + 25 + 148 + 64) when MAX_NUM_MESSAGGI exceeds 482.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i ++)
                    if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   419  && i <= 482 ))
                       retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return retVal;
        }


        /// <summary>
        /// Chooses among the row-based event builders by firmware prefix.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento(int index)
        {
            // Substring(0, 3) throws ArgumentOutOfRangeException when Firmware is shorter than
            // three characters, so such a value reaches neither a case nor the default. A value
            // such as "5.12" is treated as "5.1".
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return GetMessaggiTipiEvento_1(index);
                case "2.0":
                case "2.1":
                    return GetMessaggiTipiEvento_2(index);
                case "3.0":
                    return GetMessaggiTipiEvento_3(index);
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggiTipiEvento_4(index);
                // Covers every prefix not listed above, for example "7.0" or "1.1", which get the
                // 2.0/2.1 list.
                default:
                    return GetMessaggiTipiEvento_2(index);
            }
        }


        /// <summary>
        /// bAuto overload of the 1.0 event builder. The caller's flag takes the place of the grid's
        /// column 29 in choosing the branch.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_1(int index, bool bAuto)
        {
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                // As in the row-based version, keys run from 1 to MESS_EVENTO no matter where the
                // block starts in the array.
                for (int i = 0; i < general.MESS_EVENTO; i++)
                    retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Uses the same filter as the row-based version: positions 0–109 and 120–218 of
                // the first 255 entries.
                for (int i = 0; i < 255; i++)
                    if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return retVal;
        }

        /// <summary>
        /// bAuto overload of the 2.x event builder. Its result matches GetMessaggiTipiEvento_2(int)
        /// whenever bAuto equals that row's column 29.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_2(int index, bool bAuto)
        {   	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                // Filtering is by offset from the event start, so the kept keys are start + 0 up
                // to start + 230 and so on, not fixed positions.
                for (int i = 0; i < general.MESS_EVENTO; i++)
                    if ( (i  >=   0  && i <= 230 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 476 ))
                       retVal.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Full-table branch with the same 456-position filter as the row-based 2.x
                // builder.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i ++)
                    if ( (i  >=   0  && i <= 230 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 476 ))
                       retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
             }
            return retVal;
        }

        

        /// <summary>
        /// bAuto overload of the 3.0 event builder; otherwise it is identical to
        /// GetMessaggiTipiEvento_3(int).
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_3(int index, bool bAuto)
        {	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                // Offset 231 and offsets 477–482 are kept here, one and six more than in the 2.x
                // builder.
                for (int i = 0; i < general.MESS_EVENTO; i++)
                    if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 482 ))
                       retVal.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Same 463-position scan as the row-based 3.0 builder.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i ++)
                    if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 482 ))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return retVal;
        }

        /// <summary>
        /// bAuto overload of the 4.0–6.0 event builder. Here the flag stands in for column 39
        /// rather than column 29.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento_4(int index, bool bAuto)
        {
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
			retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
               // The last offset range starts at 419, so offsets 419–424, which the 3.0 builder
               // skips, are listed here.
               for (int i = 0; i < general.MESS_EVENTO ; i++)
                   if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   419  && i <= 482 ))
                       retVal.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
            }
            else
            {
                // Same 469-position scan as the row-based 4.0–6.0 builder.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i ++)
                   if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   419  && i <= 482 ))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }


        /// <summary>
        /// Routes firmware the same way as the row-based event dispatcher and passes bAuto through.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento(int index, bool bAuto)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return GetMessaggiTipiEvento_1(index, bAuto);
                case "2.0":
                case "2.1":
                    return GetMessaggiTipiEvento_2(index, bAuto);
                case "3.0":
                    return GetMessaggiTipiEvento_3(index, bAuto);
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggiTipiEvento_4(index, bAuto);
                // Unlisted prefixes again fall back to the 2.x builder.
                default:
                    return GetMessaggiTipiEvento_2(index, bAuto);
            }
        }



        /// <summary>
        /// Type-B list for firmware 1.0. The message type in the row's _MESSAGGI_TIPO cell selects
        /// a block, and column 29 decides between that block and the fixed full-table filter.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_1(int index)
        {
            byte iStartIndex = 0;
            byte iNumRegisModuliTelef = 0;
    		Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
            retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

             // When column 29 is true, only the block for the row's type is listed; otherwise the
             // 1.0 filter over 255 entries is used.
             if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
                // The value returned minus one is used as an array position, and the block length
                // is written through the ref argument. Convert.ToByte throws OverflowException if
                // the cell's type or that position falls outside 0–255, for example when the
                // returned start is 0.
                iStartIndex = Convert.ToByte(general.MessaggioPartenza(Convert.ToByte(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);

                // The block [start, start + count) still passes through the 1.0 ranges. For
                // example, a start position of 105 with a count of 10 covers positions 105–114 but
                // lists only 105–109, as keys 106–110.
                for (byte i = iStartIndex; i < (iStartIndex + iNumRegisModuliTelef); i++)
                    if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // Same fixed filter as the full-table branch of GetMessaggiTipiEvento_1.
                for (int i = 0; i < 255; i++)
                    if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return retVal;
               
        }
       
        /// <summary>
        /// Type-B list for firmware 2.x. It follows the 1.0 flow but uses int positions, treats a
        /// count of 255 as running to the end of the table, and applies the 2.x ranges.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_2(int index)
        {
        	int   iStartIndex = 0;
            int   iEndIndex = 0;
            byte  iNumRegisModuliTelef = 0;
            Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
           retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
                // Convert.ToInt16 throws OverflowException if the position falls outside the short
                // range; the result is then widened back to int.
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                 // A count of 255 makes the block run from the start to MAX_NUM_MESSAGGI. Any
                 // other count, including 0, gives start + count, and 0 leaves only the leading
                 // entry.
                 if (iNumRegisModuliTelef == 255 )
                    iEndIndex = general.MAX_NUM_MESSAGGI ;
                else
                    iEndIndex = iStartIndex    + iNumRegisModuliTelef;
                    // Despite its indentation, this loop runs after the if/else on the count, for
                    // both outcomes. It filters absolute positions, so a start position of 225
                    // with a count of 10 scans 225–234, drops 231–234 and lists keys 226–231.
                    for (int i = iStartIndex; i < iEndIndex ; i++)
                        if ( (i  >=   0  && i <= 230 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 476 ))
                        {
                            retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                        }
            }
            else
            {
                // Full-table branch, identical to the one in the 2.x event builder.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ( (i  >=   0  && i <= 230 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 476 ))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }
        
        /// <summary>
        /// Type-B list for firmware 3.0, and for unlisted firmware through the row-based
        /// dispatcher. It follows the 2.x flow with the 3.0 ranges.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_3(int index)
        {
        	int   iStartIndex = 0;
            int   iEndIndex = 0;
            byte  iNumRegisModuliTelef = 0;
            Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
           retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                 // A count of 255 again extends the block to MAX_NUM_MESSAGGI. A start position of
                 // 470 then scans to the end of the table but lists only 470–482, as keys 471–483.
                 if (iNumRegisModuliTelef == 255 )
                    iEndIndex = general.MAX_NUM_MESSAGGI ;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                    // Runs for both count outcomes. Position 231 and positions 477–482 are
                    // accepted here but not by the 2.x builder.
                    for (int i = iStartIndex; i < iEndIndex ; i++)
                        if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 482 ))
                       {
                                retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                        }
            }
            else
            {
                // Same 463-position scan as the 3.0 event builder.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                   if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   425  && i <= 482 ))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }

        /// <summary>
        /// Type-B list for firmware 4.0 to 6.0. It reads boolean column 39 and uses the 4.0 ranges,
        /// whose last range starts at 419.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_4(int index)
        { 
        	int   iStartIndex = 0;
            int   iEndIndex = 0;
            byte  iNumRegisModuliTelef = 0;
             Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
           retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));

            // Column 39 rather than 29 selects the branch, matching GetMessaggiTipiEvento_4.
            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[39].Value))
            {
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                 if (iNumRegisModuliTelef == 255 )
                    iEndIndex = general.MAX_NUM_MESSAGGI ;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                    // Runs for both count outcomes. A start position of 415 with a count of 8
                    // scans 415–422, skips 418, and lists keys 416–418 and 420–423.
                    for (int i = iStartIndex; i < iEndIndex  ; i++)
                         if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   419  && i <= 482 ))
                        {
                                retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                        }
            }
            else
            {
                // Same 469-position scan as the 4.0–6.0 event builder.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ( (i  >=   0  && i <= 231 ) ||  (i  >=   240  && i <= 264 ) || (i  >=   270  && i <= 417 ) || (i  >=   419  && i <= 482 ))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }

        /// <summary>
        /// Routes the row-based type-B builders by firmware prefix. Unlike every other dispatcher
        /// here, it sends an unlisted prefix to the 3.0 builder rather than the 2.x one.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB(int index)
        {
            // Substring throws when Firmware is shorter than three characters.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return GetMessaggiTipoB_1(index);
                case "2.0":
                case "2.1":
                    return GetMessaggiTipoB_2(index);
                case "3.0":
                    return GetMessaggiTipoB_3(index);
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggiTipoB_4(index);
                default:
                    return GetMessaggiTipoB_3(index);
            }
        }

        /// <summary>
        /// Variant of the 1.0 type-B builder in which the newIndex argument gives the message type
        /// instead of the row's _MESSAGGI_TIPO cell. The row still supplies the column-29 flag.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_1(int index,int newIndex)
        {
            byte iStartIndex = 0;
            byte iNumRegisModuliTelef = 0;

            Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
            retVal.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
                // Convert.ToByte(newIndex) throws OverflowException for a type outside 0–255
                // before MessaggioPartenza is called.
                iStartIndex = Convert.ToByte(general.MessaggioPartenza(Convert.ToByte(newIndex), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);

                // Applies the same 1.0 ranges to the absolute positions inside the block.
                for (byte i = (iStartIndex); i < (iStartIndex + iNumRegisModuliTelef); i++)
                    if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // The byte counter stops at 254 because the test is i < 255.
                for (byte i = 0; i < 255; i++)
                    if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return retVal;
        }

        /// <summary>
        /// 2.x type-B builder that takes the message type from newIndex; the flag still comes from
        /// column 29 of the row.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_2(int index, int newIndex)
        {
            int iStartIndex = 0;
            int iEndIndex = 0;
            byte iNumRegisModuliTelef = 0;

            Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
            retVal.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
                // Convert.ToInt32 on an int leaves the value unchanged. The start position is then
                // narrowed through Int16, as in the row-based builder.
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                if (iNumRegisModuliTelef == 255)
                    iEndIndex = general.MAX_NUM_MESSAGGI;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                // A start position of 262 with a count of 10 scans 262–271. Positions 262–264 and
                // 270–271 pass, giving keys 263–265 and 271–272.
                for (int i = iStartIndex; i < iEndIndex; i++)
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // Full-table branch, the same as in the other 2.x builders.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i++)
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }

        /// <summary>
        /// 3.0 type-B builder with the type from newIndex and the flag from column 29.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_3(int index, int newIndex)
        {
            int iStartIndex = 0;
            int iEndIndex = 0;
            byte iNumRegisModuliTelef = 0;

            Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
            retVal.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[29].Value))
            {
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                if (iNumRegisModuliTelef == 255)
                    iEndIndex = general.MAX_NUM_MESSAGGI;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                // An empty block (count 0) skips this loop entirely and leaves only the leading
                // entry.
                for (int i = iStartIndex; i < iEndIndex; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // Same 463-position table scan as the other 3.0 builders.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }

        /// <summary>
        /// 4.0–6.0 type-B builder with the type from newIndex. Like its row-based twin, it reads
        /// column 39 for the flag.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_4(int index, int newIndex)
        {
            int iStartIndex = 0;
            int iEndIndex = 0;
            byte iNumRegisModuliTelef = 0;

            Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
            retVal.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[39].Value))
            {
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                if (iNumRegisModuliTelef == 255)
                    iEndIndex = general.MAX_NUM_MESSAGGI;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                // Between 270 and 482 only position 418 is dropped, so a block inside that span
                // loses at most that one entry.
                for (int i = iStartIndex; i < iEndIndex  ; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // Same 469-position table scan as the other 4.0–6.0 builders.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }

        /// <summary>
        /// For an explicit type, 3.0 uses TipoB_3, as in the row-based dispatcher. Versions 4.0 to
        /// 6.0 and unknown versions follow the same split as in the
        /// auto-flag dispatcher.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB(int index, int newIndex)
        {
            // Version 4.0 and versions 5.0 to 6.0 reach the same builder through separate case
            // groups.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return GetMessaggiTipoB_1(index, newIndex);
                case "2.0":
                case "2.1":
                    return GetMessaggiTipoB_2(index, newIndex);
                case "3.0":
                    return GetMessaggiTipoB_3(index, newIndex);
                case "4.0":
                    return GetMessaggiTipoB_4(index, newIndex);
                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggiTipoB_4(index, newIndex);
                default:
                    return GetMessaggiTipoB_2(index, newIndex);
            }
        }

        /// <summary>
        /// 1.0 type-B builder in which bAuto takes the place of column 29. The type still comes
        /// from the row's _MESSAGGI_TIPO cell.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_1(int index, bool bAuto)
        {
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
        	// Declared as int but filled through Convert.ToByte, so the start position is still
        	// limited to 0–255.
        	int iStartingIndex = 0;
            byte iNumRegisModuliTelef = 0;
            retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            if (bAuto)
            {
                iStartingIndex = Convert.ToByte(general.MessaggioPartenza(Convert.ToByte(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);

                // Same absolute-position filter as the row-based 1.0 builder. A start position of
                // 215 with a count of 10 lists positions 215–218, as keys 216–219.
                for (int i = (iStartingIndex); i < (iStartingIndex  + iNumRegisModuliTelef ); i++)
                    if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                    {
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
            }
            else
            {
                // Same 209-message scan as the other 1.0 builders.
                for (int i = 0; i < 255; i++)
                    if (i >= 0 && i <= 109 || i >= 120 && i <= 218)
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return retVal;
        }

        /// <summary>
        /// 2.x type-B builder in which bAuto takes the place of column 29. The type is read from
        /// the row's _MESSAGGI_TIPO cell.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_2(int index, bool bAuto)
        {
        	Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
        	int   iStartIndex = 0;
            int   iEndIndex = 0;
            byte  iNumRegisModuliTelef = 0;
           retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            if (bAuto)
            {
                // The start position is narrowed through Int16 as elsewhere, and the block length
                // arrives through the ref argument.
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                if (iNumRegisModuliTelef == 255 )
                    iEndIndex = general.MAX_NUM_MESSAGGI ;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                // The blank line does not separate the loop from its if statement, and the loop
                // runs for both count outcomes.
                for (int i = iStartIndex; i < iEndIndex; i++)
                    
                     if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // Same 456-position scan as the other 2.x builders.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i++)
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476)) 
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }

        /// <summary>
        /// Builds the 3.0 call list. The auto-flag dispatcher routes firmware 3.0 to this
        /// overload.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_3(int index, bool bAuto)
        {Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
        	int   iStartIndex = 0;
            int   iEndIndex = 0;
            byte  iNumRegisModuliTelef = 0;
           retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            // The flag comes from the caller, while the type still comes from the row's
            // _MESSAGGI_TIPO cell.
            if (bAuto)
            {
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                if (iNumRegisModuliTelef == 255 )
                    iEndIndex = general.MAX_NUM_MESSAGGI ;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                // A start position of 228 with a count of 6 scans 228–233 and lists 228–231, as
                // keys 229–232.
                for (int i = iStartIndex; i < iEndIndex; i++)
                    
                     if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // Same 463-position scan as the other 3.0 builders.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482)) 
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);

            }
            return retVal;
        }

        /// <summary>
        /// 4.0–6.0 type-B builder in which bAuto takes the place of column 39.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB_4(int index, bool bAuto)
        { Infragistics.Win.ValueList retVal = new Infragistics.Win.ValueList();
        	int   iStartIndex = 0;
            int   iEndIndex = 0;
            byte  iNumRegisModuliTelef = 0;
            retVal.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali, 0, true));
            if (bAuto)
            {
                iStartIndex = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNumRegisModuliTelef, _Cliente.Firmware) - 1);
                if (iNumRegisModuliTelef == 255 )
                    iEndIndex = general.MAX_NUM_MESSAGGI ;
                else
                    iEndIndex = iStartIndex + iNumRegisModuliTelef;
                // Accepts 419–424, which the 3.0 builder drops. A start position of 416 with a
                // count of 10 lists keys 417, 418 and 420–426.
                for (int i = iStartIndex; i < iEndIndex; i++)
                     if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            else
            {
                // Same 469-position scan as the other 4.0–6.0 builders.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI ; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                        retVal.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return retVal;
        }

        /// <summary>
        /// Firmware 3.0 uses TipoB_3 and unknown versions use the 2.x call list. Versions 4.0 to
        /// 6.0 use TipoB_4.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB(int index, bool bAuto)
        {
            // Only the first three characters decide, so "6.0" and any longer value that begins
            // with "6.0" reach the same builder.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return GetMessaggiTipoB_1(index, bAuto);
                case "2.0":
                case "2.1":
                    return GetMessaggiTipoB_2(index, bAuto);
                case "3.0":
                    return GetMessaggiTipoB_3(index, bAuto);
                case "4.0":
                    return GetMessaggiTipoB_4(index, bAuto);
                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggiTipoB_4(index, bAuto);
                default:
                    return GetMessaggiTipoB_2(index, bAuto);
            }
        }
    }
}
