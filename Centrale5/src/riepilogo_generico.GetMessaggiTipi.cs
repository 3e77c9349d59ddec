/*
 * Builds the choice lists, as Infragistics ValueLists, that a cell of ultraGrid1 offers for voice
 * messages. Each list starts with a key-0 entry taken from the global string table, then adds
 * message descriptions from _ram.MessaggiVocali.messaggi under 1-based keys. The public-facing
 * dispatchers (GetMessaggiTipiEvento, GetMessaggiTipoB and their overloads) read the first three
 * characters of _Cliente.Firmware and pick a numbered builder whose index ranges fit that firmware
 * family. The builders either narrow the list to one block, located through
 * general.MessaggioPartenza, or list the whole table. Which of the two they do is set by a boolean
 * grid cell (column 29, or 39 for the _4 builders) or by a bAuto argument.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using static Centrale5.general;
using Infragistics.Win.UltraWinToolbars;


namespace Centrale5
{
	public partial class riepilogo_generico : Form
	{
        /// <summary>
        /// Event-message list for firmware 1.0, chosen by the boolean in column 29 of row index.
        /// When it is true, the list holds the MESS_EVENTO messages of the 'E' block. Otherwise it
        /// holds the whole table, less two gaps.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_1(int index)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            // Key 0 holds the text stored under code 9038 in the global string table. Message keys
            // start at 1, so they never collide with it.
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            // Convert.ToBoolean turns a null cell value into false, which selects the whole-table
            // branch. A value that cannot be converted throws.
            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {
                for (byte i = 0; i < general.MESS_EVENTO; i++)
                {
                    // Here the keys run 1..MESS_EVENTO, but each description comes from the block
                    // start. If MessaggioPartenza('E', ...) returned 121, item i = 0 would get key
                    // 1 with the text of messaggi[120]. The key is the position inside the block,
                    // not the message number.
                    getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                }
            }
            else
            {
                // The byte counter stops at 254, so indexes 0..254 are tested. The filter then
                // keeps only 0..109 and 120..218.
                for (byte i = 0; i < 255; i++)
                {
                    // The kept indexes become keys 1–110 and 121–219. Messages 111–120 and
                    // everything from 220 on are never offered on this firmware.
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Event-message list for firmware 2.0/2.1, and for any firmware prefix the dispatcher does
        /// not name. Unlike the 1.0 builder, its keys are absolute message numbers.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_2(int index)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                {
                    // The range test looks at the offset i inside the event block, not at the
                    // table index. Offsets 231–239, 265–269 and 418–424, and any above 476, are
                    // dropped even if the block is long enough to hold them.
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        // The key is the 1-based message number, start + i, and the description
                        // index is that number minus one. With a start of 241 and i = 5, the key
                        // is 246 and the text comes from messaggi[245].
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                    }
                }
            }
            else
            {
                // In the whole-table branch the same ranges apply to the absolute index, so the
                // keys offered are 1–231, 241–265, 271–418 and 426–477.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Event-message list for firmware 3.0. It is the same as the 2.x builder, except that the
        /// first range reaches index 231 and the last range reaches 482.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_3(int index)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                {
                    // Compared with the 2.x ranges, offset 231 and offsets 477–482 are now
                    // included. The test is still on the offset inside the block.
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                    {
                        // In this branch the keys come out as 1–232, 241–265, 271–418 and 426–483.
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Event-message list for firmware 4.0 and later. The last range starts at 419 instead of
        /// 425, and the block/whole-table switch is read from column 39 instead of column 29.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_4(int index)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            // This builder family reads column 39 for the switch. A maintainer moving grid columns
            // has to keep both 29 and 39 in step with their builders.
            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[39].Value))
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        // Kept indexes turn into keys 1–232, 241–265, 271–418 and 420–483, so only
                        // 418 and 419 fall out of the 271–483 span.
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Picks the event-message builder by firmware. Only the first three characters count, so
        /// "4.02" is matched as "4.0". The result depends on both the firmware and row index.
        /// </summary>
        private ValueList GetMessaggiTipiEvento(int index)
        {
            ValueList getMessaggiTipiEvento;

            // Substring(0, 3) throws ArgumentOutOfRangeException when Firmware has fewer than
            // three characters, and a null Firmware throws before any builder runs.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Any prefix not listed below, for example "7.0", gets the 2.x ranges, not the
                // newest ones. The default label can sit first because C# matches case labels
                // regardless of their order.
                default:
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_2(index);
                        break;
                    }
                // Firmware 1.0 is the only case whose keys are block positions rather than message
                // numbers in the block branch.
                case "1.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_1(index);
                        break;
                    }
                case "2.0":
                case "2.1":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_2(index);
                        break;
                    }
                case "3.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_3(index);
                        break;
                    }
                case "4.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_4(index);
                        break;
                    }
                // 5.0, 5.1 and 6.0 share the 4.0 builder, including its use of grid column 39.
                case "5.0":
                case "5.1":
                case "6.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_4(index);
                        break;
                    }
            }

            return getMessaggiTipiEvento;

        }
        /// <summary>
        /// Same as the row-based 1.0 builder, but the caller passes bAuto instead of having column
        /// 29 read. This makes it usable when the flag does not come from the grid.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_1(int index, bool bAuto)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            // A true bAuto gives the 'E' block with keys 1..MESS_EVENTO. A false one gives the
            // whole-table list with keys 1–110 and 121–219.
            if (bAuto)
            {
                for (byte i = 0; i < general.MESS_EVENTO; i++)
                {
                    getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                }
            }
            else
            {
                for (byte i = 0; i < 255; i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;
        }
        /// <summary>
        /// bAuto counterpart of the 2.x event builder. It uses the same ranges and the same
        /// absolute-number keys, so it produces the same list the row-based version would if the
        /// cell held bAuto.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_2(int index, bool bAuto)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            // The caller's flag takes the place of the column-29 test, so this list does not
            // depend on the grid's current contents.
            if (bAuto)
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;
        }
        /// <summary>
        /// bAuto counterpart of the 3.0 event builder, with index 231 and the 477–482 range
        /// included.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_3(int index, bool bAuto)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;
        }
        /// <summary>
        /// bAuto counterpart of the 4.0+ event builder. Because the flag is passed in, column 39 is
        /// not consulted here.
        /// </summary>
        private ValueList GetMessaggiTipiEvento_4(int index, bool bAuto)
        {
            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;
        }
        /// <summary>
        /// Firmware dispatcher for the bAuto overloads. Its mapping is the same as
        /// GetMessaggiTipiEvento(int): default and 2.x use _2, 1.0 uses _1, 3.0 uses _3, and 4.0 to
        /// 6.0 use _4.
        /// </summary>
        private ValueList GetMessaggiTipiEvento(int index, bool bAuto)
        {
            ValueList getMessaggiTipiEvento;

            // Like the other dispatchers, this throws if Firmware is shorter than three
            // characters.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                default:
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_2(index, bAuto);
                        break;
                    }
                case "1.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_1(index, bAuto);
                        break;
                    }
                case "2.0":
                case "2.1":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_2(index, bAuto);
                        break;
                    }
                case "3.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_3(index, bAuto);
                        break;
                    }
                case "4.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_4(index, bAuto);
                        break;
                    }
                case "5.0":
                case "5.1":
                case "6.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipiEvento_4(index, bAuto);
                        break;
                    }
            }

            return getMessaggiTipiEvento;

        }
        /// <summary>
        /// Message list for firmware 1.0, narrowed to the block of the message type stored in the
        /// row's _MESSAGGI_TIPO cell when column 29 is true. MessaggioPartenza returns the block's
        /// 1-based start and writes its length into iNum.
        /// </summary>
        private ValueList GetMessaggiTipoB_1(int index)
        {
            byte iInizio = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            // iInizio is a byte. Convert.ToByte throws OverflowException if the type is outside
            // 0–255, or if the start minus one is negative or above 255; a start of 0 would give
            // -1 and throw.
            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {


                // il problema era che l'intero '_MESSAGGIO_TIPO' veniva passato compresso (even se positivo
                // tra -128 e +127
                // ora uso un numero unsigned 0 - 255 e funziona.
               


                iInizio = System.Convert.ToByte(general.MessaggioPartenza(System.Convert.ToByte(ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNum, _Cliente.Firmware) - 1);

                       
                // The counter is an int, so the loop ends even when iInizio + iNum is above
                // 255.
                for (int i = iInizio; i < iInizio + iNum; i++)
                {
                    // The range filter also bounds the array access. Whatever iNum is, only
                    // indexes up to 218 are ever read. With iInizio 100 and iNum 30, only indexes
                    // 100–109 and 120–129 are added, under keys 101–110 and 121–130.
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                // When column 29 is false, the type is ignored and the whole filtered table is
                // offered, as in the 1.0 event list.
                for (byte i = 0; i < 255; i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Message list narrowed to one message type for firmware 2.0/2.1. It reads the type from
        /// the row's _MESSAGGI_TIPO cell and filters with the 2.x ranges on absolute indexes.
        /// </summary>
        private ValueList GetMessaggiTipoB_2(int index)
        {
            int iInizio = 0;

            int iFine = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {

                // MessaggioPartenza returns the 1-based first message of the type and sets iNum to
                // its count. Subtracting one gives the array index. Convert.ToInt16 throws if that
                // index does not fit in a short.
                iInizio = System.Convert.ToInt16(general.MessaggioPartenza(System.Convert.ToInt32(ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNum, _Cliente.Firmware) - 1);
                // An iNum of 255 is read as "to the end of the table". For a start of 271, iNum 20
                // walks indexes 270–289 (keys 271–290), while iNum 255 walks from 270 up to
                // MAX_NUM_MESSAGGI - 1.
                if (iNum == 255) iFine = general.MAX_NUM_MESSAGGI; else iFine = iInizio + iNum;
                for (int i = iInizio; i < iFine; i++)
                {
                    // Unlike the event builders, the ranges here apply to the absolute index i. A
                    // block that runs into 231–239, for example, loses those entries.
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                // When column 29 is false, the message type is not read and the full 2.x-filtered
                // table is returned.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Type-narrowed list for firmware 3.0, and for unlisted firmware in the row-based
        /// dispatcher. Its ranges add index 231 and 477–482 to the 2.x set.
        /// </summary>
        private ValueList GetMessaggiTipoB_3(int index)
        {
            int iInizio = 0;

            int iFine = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {
                iInizio = System.Convert.ToInt16(general.MessaggioPartenza(System.Convert.ToInt32(ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNum, _Cliente.Firmware) - 1);
                // The same 255 sentinel applies. The filter then caps the read at index 482, even
                // if MAX_NUM_MESSAGGI is larger.
                if (iNum == 255) iFine = general.MAX_NUM_MESSAGGI; else iFine = iInizio + iNum;
                for (int i = iInizio; i < iFine; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Type-narrowed list for firmware 4.0 and later. It uses the 419–482 last range and takes
        /// its switch from column 39.
        /// </summary>
        private ValueList GetMessaggiTipoB_4(int index)
        {
            int iInizio = 0;

            int iFine = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            // Only this family tests column 39. If the flag is false, the whole filtered table is
            // shown regardless of _MESSAGGI_TIPO.
            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[39].Value))
            {
                iInizio = System.Convert.ToInt16(general.MessaggioPartenza(System.Convert.ToInt32(ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNum, _Cliente.Firmware) - 1);
                // A type block whose iNum is 255 runs to the end of the table. Otherwise iFine is
                // one past its last index, so iInizio 418 with iNum 10 visits 418–427 and keeps
                // 419–427.
                if (iNum == 255) iFine = general.MAX_NUM_MESSAGGI; else iFine = iInizio + iNum;
                for (int i = iInizio; i < iFine; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Firmware dispatcher for the row-based type lists. Here unlisted prefixes fall to the 3.0
        /// builder, while the event dispatcher sends them to 2.x.
        /// </summary>
        private ValueList GetMessaggiTipoB(int index)
        {
            ValueList getMessaggiTipiEvento;

            // Prefix matching as elsewhere: "3.05" becomes "3.0". A Firmware shorter than three
            // characters throws.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                default:
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_3(index);
                        break;
                    }
                case "1.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_1(index);
                        break;
                    }
                case "2.0":
                case "2.1":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_2(index);
                        break;
                    }
                case "3.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_3(index);
                        break;
                    }
                case "4.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_4(index);
                        break;
                    }
                case "5.0":
                case "5.1":
                case "6.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_4(index);
                        break;
                    }
            }

            return getMessaggiTipiEvento;

        }
        /// <summary>
        /// Like the row-based 1.0 type list, but the message type comes from newIndex instead of
        /// the _MESSAGGI_TIPO cell. Row index still supplies the column-29 flag.
        /// </summary>
        private ValueList GetMessaggiTipoB_1(int index, int newIndex)
        {
            byte iInizio = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {

                // Convert.ToByte(newIndex) throws OverflowException for a type below 0 or above
                // 255. The start minus one must also fit in a byte.
                iInizio = System.Convert.ToByte(general.MessaggioPartenza(System.Convert.ToByte(newIndex), ref iNum, _Cliente.Firmware) - 1);

                // As in the row-based version, an int counter lets the loop end even if the block
                // ends above 255.
                for (int i = iInizio; i < iInizio + iNum; i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                // With the flag false, newIndex plays no part and the full 1.0-filtered table is
                // offered.
                for (byte i = 0; i < 255; i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// newIndex variant of the 2.x type list. It is also used for 3.0 and unlisted firmware,
        /// since this overload set has no 3.0 builder.
        /// </summary>
        private ValueList GetMessaggiTipoB_2(int index, int newIndex)
        {
            int iInizio = 0;

            int iFine = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[29].Value))
            {

                // The type passed in is sent to MessaggioPartenza, which also sets iNum. The grid
                // row is only read for column 29.
                iInizio = System.Convert.ToInt16(general.MessaggioPartenza(System.Convert.ToInt32(newIndex), ref iNum, _Cliente.Firmware) - 1);
                // The same 255 rule as the row-based builders: 255 means read through
                // MAX_NUM_MESSAGGI, anything else ends at iInizio + iNum.
                if (iNum == 255) iFine = general.MAX_NUM_MESSAGGI; else iFine = iInizio + iNum;
                for (int i = iInizio; i < iFine; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Explicit-type list for firmware 4.0 and later, with the same ranges as the row-based
        /// 4.0 list.
        /// </summary>
        private ValueList GetMessaggiTipoB_4(int index, int newIndex)
        {
            int iInizio = 0;

            int iFine = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            // Column 39 decides between the newIndex block and the whole table, as in the
            // row-based 4.0 builder.
            if (System.Convert.ToBoolean(ultraGrid1.Rows[index].Cells[39].Value))
            {
                // The type comes from newIndex, so the list can be built for a type not yet
                // written into the row's _MESSAGGI_TIPO cell.
                iInizio = System.Convert.ToInt16(general.MessaggioPartenza(System.Convert.ToInt32(newIndex), ref iNum, _Cliente.Firmware) - 1);
                if (iNum == 255) iFine = general.MAX_NUM_MESSAGGI; else iFine = iInizio + iNum;
                for (int i = iInizio; i < iFine; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;

        }
        /// <summary>
        /// Dispatcher for the newIndex overloads. Default, 2.0, 2.1 and 3.0 all use the 2.x ranges,
        /// so on 3.0 firmware this list lacks index 231 and 477–482, which GetMessaggiTipoB(int)
        /// includes.
        /// </summary>
        private ValueList GetMessaggiTipoB(int index, int newIndex)
        {
            ValueList getMessaggiTipiEvento;

            switch (_Cliente.Firmware.Substring(0, 3))
            {
                default:
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_2(index, newIndex);
                        break;
                    }
                case "1.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_1(index, newIndex);
                        break;
                    }
                case "2.0":
                case "2.1":
                // 3.0 is grouped with 2.x here. Adding a 3.0-specific newIndex builder would
                // change which messages 3.0 users see.
                case "3.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_2(index, newIndex);
                        break;
                    }
                case "4.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_4(index, newIndex);
                        break;
                    }
                case "5.0":
                case "5.1":
                case "6.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_4(index, newIndex);
                        break;
                    }
            }

            return getMessaggiTipiEvento;

        }
        /// <summary>
        /// bAuto variant of the 1.0 type list. The type still comes from the row's _MESSAGGI_TIPO
        /// cell, but the block/whole-table choice comes from bAuto.
        /// </summary>
        private ValueList GetMessaggiTipoB_1(int index, bool bAuto)
        {
            int iInizio = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            if (bAuto)
            {
                // Here iInizio is an int, so a start above 256 does not overflow as in the
                // byte-based 1.0 builders. The filter still limits reads to index 218.
                iInizio = System.Convert.ToInt32(general.MessaggioPartenza(System.Convert.ToInt32(ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNum, _Cliente.Firmware) - 1);
            
                // There is no 255 sentinel in the 1.0 builders, so iNum 255 walks 255 indexes from
                // iInizio, and only those inside the two ranges are kept.
                for (int i = iInizio; i < iInizio + iNum; i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                // The int counter covers the same indexes, 0–254, as the byte loops in the other
                // 1.0 builders.
                for (int i = 0; i < 255; i++)
                {
                    if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;
        }
        /// <summary>
        /// bAuto variant of the 2.x type list. It is also used for 3.0 and unlisted firmware by the
        /// bAuto dispatcher.
        /// </summary>
        private ValueList GetMessaggiTipoB_2(int index, bool bAuto)
        {
            int iInizio = 0;

            int iFine = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (bAuto)
            {

                // The type is still read from row index of ultraGrid1. The caller must pass a
                // valid row even though the flag is supplied directly.
                iInizio = System.Convert.ToInt16(general.MessaggioPartenza(System.Convert.ToInt32(ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNum, _Cliente.Firmware) - 1);
                // With iNum 255 the loop runs to MAX_NUM_MESSAGGI, and the 2.x ranges stop adding
                // anything after index 476.
                if (iNum == 255) iFine = general.MAX_NUM_MESSAGGI; else iFine = iInizio + iNum;
                for (int i = iInizio; i < iFine; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;
        }
        /// <summary>
        /// bAuto variant of the 4.0+ type list. It uses the 419–482 last range, and bAuto replaces
        /// the column-39 test.
        /// </summary>
        private ValueList GetMessaggiTipoB_4(int index, bool bAuto)
        {
            int iInizio = 0;

            int iFine = 0;
            byte iNum = 0;

            ValueList getMessaggiTipiEvento_1 = new ValueList();
            getMessaggiTipiEvento_1.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));


            if (bAuto)
            {
                // As in the other int-based builders, the start minus one goes through
                // Convert.ToInt16, which throws for values outside the short range.
                iInizio = System.Convert.ToInt16(general.MessaggioPartenza(System.Convert.ToInt32(ultraGrid1.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref iNum, _Cliente.Firmware) - 1);
                if (iNum == 255) iFine = general.MAX_NUM_MESSAGGI; else iFine = iInizio + iNum;
                for (int i = iInizio; i < iFine; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))
                    {
                        getMessaggiTipiEvento_1.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    }
                }
            }

            return getMessaggiTipiEvento_1;
        }
        /// <summary>
        /// Dispatcher for the bAuto type lists. Its mapping matches the newIndex dispatcher: 1.0
        /// uses _1, 4.0 through 6.0 use _4, and the rest use _2.
        /// </summary>
        private ValueList GetMessaggiTipoB(int index, bool bAuto)
        {
            ValueList getMessaggiTipiEvento;

            switch (_Cliente.Firmware.Substring(0, 3))
            {
                default:
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_2(index, bAuto);
                        break;
                    }
                case "1.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_1(index, bAuto);
                        break;
                    }
                case "2.0":
                case "2.1":
                // 3.0 falls to the 2.x ranges here as well, unlike the row-based
                // GetMessaggiTipoB(int).
                case "3.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_2(index, bAuto);
                        break;
                    }
                case "4.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_4(index, bAuto);
                        break;
                    }
                case "5.0":
                case "5.1":
                case "6.0":
                    {
                        getMessaggiTipiEvento = GetMessaggiTipoB_4(index, bAuto);
                        break;
                    }
            }

            return getMessaggiTipiEvento;

        }
    }
}
