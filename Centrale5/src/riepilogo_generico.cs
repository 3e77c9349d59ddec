/*
 * Lists the voice messages of one category as rows in ultraDataSource1, reading them from the
 * shared _ram.MessaggiVocali.messaggi array. Both methods take the same path. They empty the data
 * source, ask DeterminaOrdinaleMsg for the category's first index, then walk a count taken from a
 * general constant and add one ten-value row per message. The count and the offset must match the
 * layout of messaggi, because the loops index it directly. Case 28 joins two blocks by fetching a
 * second offset between its loops. For any tipo, the two methods build the same rows.
 */
using System.Drawing;
using System.Windows.Forms;

using System.Timers;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;


using DbManager;

using FirebirdSql.Data.FirebirdClient;


using Personal;

using myLib;

using Talmenex.Linear;


using static Centrale5.general;

using TALMENEX.Multislider;

using Talmenex.LinearLR;


namespace Centrale5
    {
    public partial class riepilogo_generico : Form
        {
        /// <summary>
        /// Fills ultraDataSource1 with one row per voice message of category tipo, read from
        /// _ram.MessaggiVocali. Every case builds the same row and differs only in its count
        /// constant, apart from case 28, which loads two blocks. A new category needs its own case
        /// here and in CaricaRigheMessaggi_2.
        /// </summary>
        private void CaricaRigheMessaggi_1(byte tipo)
            {
            // t is a byte, so every count used as a loop bound must be at most 255. At 256 or
            // more, t would wrap from 255 back to 0 and the loop would never end. In t + ordinale
            // the byte is promoted to int, so the index itself does not wrap.
            byte t;
            // Every loop body sets this on both branches before it is used. So a row never picks
            // up the icon chosen for the row before it, even though one variable serves all cases.
            Image immagine;
            // The grid is emptied first, so choosing a category replaces the previous list rather
            // than adding to it. A tipo outside 25 to 40 matches no case and leaves the grid
            // empty.
            ultraDataSource1.Rows.Clear();
            // The result is used as the index in messaggi of the category's first message. Each
            // loop reads ordinale through ordinale + count - 1, so that range must lie inside
            // messaggi. With ordinale 100 and a count of 3, indexes 100, 101 and 102 are read.
            int ordinale = DeterminaOrdinaleMsg(tipo);
            // Every case reads messaggi only through t + ordinale and writes only to
            // ultraDataSource1. A case can therefore be edited on its own, as long as the
            // ten-value row layout stays the same in all of them.
            switch(tipo)
                {
                // The rows start at the tipo 25 offset. With a count of 0, the loop adds nothing
                // and the grid stays empty for this category.
                case 25:    // MESS_LIBERI
                    // The loop bound is the category size. The last message read is
                    // messaggi[ordinale + general.MESS_LIBERI - 1].
                    for (t = 0; t < general.MESS_LIBERI; t++)
                        {
                        // Any nonzero TipoCodifica shows the same image, whatever the coding. A
                        // zero leaves the icon cell null. imageList1 must hold at least one image,
                        // or Images[0] throws.
                        if (_ram.MessaggiVocali.messaggi[t+ordinale].TipoCodifica!=0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Rows.Add takes the values by position, so this order must match the
                        // column order of ultraDataSource1: number, a flag that starts false,
                        // number again, description, coding, quality, duration, notes, TTS text,
                        // icon. The number is the zero-based index plus one. With ordinale 100, t
                        // = 0 reads messaggi[100] and shows 101. DurataMessaggio gets the
                        // zero-based index, not the shown number.
                        ultraDataSource1.Rows.Add(new object[] {
                                t+ordinale+1,
                                false,
                                t+ordinale+1,
                                _ram.MessaggiVocali.messaggi[t+ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_LIBERI listing. C# does not let a non-empty case section fall
                    // through into the next one, so each case needs its own break.
                    break;
                // Builds rows exactly as case 25 does, but over the MESS_MODIINS messages,
                // starting at the index that DeterminaOrdinaleMsg returned for 26.
                case 26:    // MESS_MODIINS
                    // Produces MESS_MODIINS rows. With ordinale 50 and a count of 4, messaggi[50]
                    // to messaggi[53] are read, and the rows are numbered 51 to 54.
                    for (t = 0; t < general.MESS_MODIINS; t++)
                        {
                        // The coding value only decides whether the icon is set. The coding itself
                        // still goes unchanged into its own column in the row below.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The first and third values are the same number. The second is a boolean
                        // that starts false for every row, whatever the message holds.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Leaves the switch. The grid now holds exactly MESS_MODIINS rows, because it
                    // was emptied before the switch.
                    break;
                // Lists the MESS_MACRO messages, starting at the index returned for 27.
                case 27:    // MESS_MACRO
                    // If MESS_MACRO is 0, the condition fails at once and no row is added. The
                    // offset was still looked up before the switch.
                    for (t = 0; t < general.MESS_MACRO; t++)
                        {
                        // TipoCodifica is read from the same element the row below describes, so
                        // the icon and the coding column agree for every row.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The description, notes and TTS text go into the row as read from
                        // messaggi. Only the quality and duration positions pass through a helper
                        // first.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_MACRO listing after MESS_MACRO rows.
                    break;
                // Case 28 lists two blocks: MESS_BASE from its own offset, then MESS_BASE2 from
                // the tipo 37 offset. The grid ends up with MESS_BASE + MESS_BASE2 rows.
                case 28:    // MESS_BASE & MESS_BASE2
                    // First block of case 28: the MESS_BASE rows, starting at the offset for tipo
                    // 28. With ordinale 10 and MESS_BASE 3, messaggi[10], [11] and [12] are read
                    // and shown as 11, 12 and 13.
                    for (t = 0; t < general.MESS_BASE; t++)
                        {
                        // Same icon test as in the single-block cases, applied here to the
                        // MESS_BASE messages.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // These rows are added first. The MESS_BASE2 rows from the second loop
                        // follow after them in the same data source.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Move the offset to the start of the tipo 37 block before the second loop.
                    // Without this, t restarts at 0 on the MESS_BASE offset, and the MESS_BASE2
                    // rows would repeat the first MESS_BASE messages. No Clear happens between the
                    // two loops, so these rows are appended after the MESS_BASE rows in the same
                    // grid.
                    ordinale = DeterminaOrdinaleMsg(37);
                    // The numbers in these rows come from the tipo 37 offset, not from the row
                    // position. So the grid numbering follows the layout of messaggi, and the
                    // number does not simply continue from the last MESS_BASE row.
                    for (t = 0; t < general.MESS_BASE2; t++)
                        {
                        // At this point ordinale holds the tipo 37 offset, so t + ordinale reaches
                        // the MESS_BASE2 messages and not the MESS_BASE ones.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // To continue the example: with a tipo 37 offset of 80 and MESS_BASE2 at
                        // 2, these rows show 81 and 82. The grid then reads 11, 12, 13, 81, 82.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // After this break the grid holds MESS_BASE + MESS_BASE2 rows. ordinale keeps
                    // the tipo 37 value, but it is local to this call.
                    break;
                // Lists the MESS_CASELLAVOCALE messages, starting at the index returned for 29.
                case 29:    // MESS_CASELLAVOCALE
                    // The rows are numbered from ordinale + 1 through ordinale +
                    // MESS_CASELLAVOCALE, one per message in order.
                    for (t = 0; t < general.MESS_CASELLAVOCALE; t++)
                        {
                        // A zero coding leaves this message's icon cell empty. Any other value
                        // shows image 0.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // DurataMessaggio receives both the array index and the coding of the same
                        // message. Its result fills the duration position as returned.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_CASELLAVOCALE listing.
                    break;
                // Lists the MESS_ZONE messages, starting at the index returned for 30.
                case 30:        // MESS_ZONE:
                    // Reads MESS_ZONE consecutive entries. The last one read is messaggi[ordinale
                    // + MESS_ZONE - 1].
                    for (t = 0; t < general.MESS_ZONE; t++)
                        {
                        // The icon is chosen per row from that row's own coding value.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The shown number is the array index plus one. With ordinale 0, the first
                        // row reads messaggi[0] and shows 1.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_ZONE listing.
                    break;
                // Lists the MESS_PARTIZIONI messages, starting at the index returned for 31.
                case 31:        // MESS_PARTIZIONI
                    // One row per message, MESS_PARTIZIONI rows in all, in the order they sit in
                    // messaggi.
                    for (t = 0; t < general.MESS_PARTIZIONI; t++)
                        {
                        // The same nonzero test as every other case, so a message with no coding
                        // shows no icon.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // CodificaQualita gets only the coding value, so messages with equal
                        // codings get the same quality entry.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_PARTIZIONI listing.
                    break;
                // Lists the MESS_CODICI messages, starting at the index returned for 32.
                case 32:        // MESS_CODICI
                    // With a count of 2 and ordinale 200, the loop reads messaggi[200] and
                    // messaggi[201], then stops when t reaches 2.
                    for (t = 0; t < general.MESS_CODICI; t++)
                        {
                        // The icon depends only on whether the coding is zero, not on its value.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Positional row values. If the data source gains a column, this array has
                        // to grow in the same place in every case.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_CODICI listing.
                    break;
                // Lists the MESS_CHIAVI messages, starting at the index returned for 33.
                case 33:        // MESS_CHIAVI
                    // MESS_CHIAVI sets the row count for this category. The grid gets exactly that
                    // many rows.
                    for (t = 0; t < general.MESS_CHIAVI; t++)
                        {
                        // Image 0 of imageList1 marks a message with a nonzero coding. A zero
                        // coding gets no image.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Every row reads its fields from messaggi[t + ordinale], the same element
                        // for all ten values.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_CHIAVI listing.
                    break;
                // Lists the MESS_TASTIERE messages, starting at the index returned for 34.
                case 34:        // MESS_TASTIERE
                    // Walks MESS_TASTIERE entries from ordinale. ordinale + MESS_TASTIERE must not
                    // pass the length of messaggi, or the last reads throw.
                    for (t = 0; t < general.MESS_TASTIERE; t++)
                        {
                        // The icon rule is unchanged for this category.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The duplicated number fills the first and third positions. Both come
                        // from the same expression, so they always match.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_TASTIERE listing.
                    break;
                // Lists the MESS_PROXI messages, starting at the index returned for 35.
                case 35:        // MESS_PROXI
                    // With ordinale 300 and MESS_PROXI 5, the rows show 301 to 305 from
                    // messaggi[300] to [304].
                    for (t = 0; t < general.MESS_PROXI; t++)
                        {
                        // A nonzero coding sets the icon, and zero clears it, for each proximity
                        // entry as for the rest.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Quality and duration come from helpers. The other message fields are
                        // placed in the row as stored.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_PROXI listing.
                    break;
                // Lists the MESS_SUPERTASTI messages, starting at the index returned for 36.
                case 36:        // MESS_SUPERTASTI:
                    // MESS_SUPERTASTI rows in all, numbered from ordinale + 1.
                    for (t = 0; t < general.MESS_SUPERTASTI; t++)
                        {
                        // The icon decision uses this row's element, messaggi[t + ordinale].
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The column order matches every other case, so the grid layout does not
                        // change between categories.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_SUPERTASTI listing.
                    break;
                // Case 37 lists MESS_BASE2 on its own. These are the same messages case 28 shows
                // as its second block, read from the same offset.
                case 37:    // MESS_BASE2
                    // Reads MESS_BASE2 entries from the tipo 37 offset. The row count equals the
                    // size of case 28's second block.
                    for (t = 0; t < general.MESS_BASE2; t++)
                        {
                        // Same icon test as in case 28's second loop, so these messages show the
                        // same icons in both listings.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Because the numbers come from the offset, a message shows the same
                        // number here as it does in the case 28 listing.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                    }
                    // Ends the MESS_BASE2 listing.
                    break;
                // The count is general.MESS_UTENTE, and the offset comes from
                // DeterminaOrdinaleMsg(38), as in the other single-block cases.
                case 38:
                    // Reads MESS_UTENTE entries. With ordinale 400 and a count of 3, messaggi[400]
                    // to [402] become rows 401 to 403.
                    for (t = 0; t < general.MESS_UTENTE; t++)
                        {
                        // A zero coding gives no icon, and anything else gives image 0.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The same ten positional values as in every other case.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends this category's listing after MESS_UTENTE rows.
                    break;
                // The count is general.MESS_EVENTO, starting at the offset for tipo 39.
                case 39:
                    // Reads MESS_EVENTO consecutive entries from the tipo 39 offset. The last
                    // index read is ordinale + MESS_EVENTO - 1.
                    for (t = 0; t < general.MESS_EVENTO; t++)
                        {
                        // The icon is set from this entry's coding, as in the other cases.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The shown number follows the array position. A message's number is the
                        // same whichever way the grid is loaded.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_EVENTO listing.
                    break;
                // The count is general.MESS_LIBERI2, starting at the offset for tipo 40. It is a
                // separate block from case 25, with its own offset.
                case 40:
                    // Reads MESS_LIBERI2 entries from the tipo 40 offset, which is separate from
                    // the MESS_LIBERI offset used by case 25.
                    for (t = 0; t < general.MESS_LIBERI2; t++)
                        {
                        // The icon rule applies per row here too.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // These rows follow the same column order as case 25, so both blocks of
                        // this kind of message look alike in the grid.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the last case. After the switch, the grid holds only the rows for the
                    // tipo passed in.
                    break;
                }
            }

        /// <summary>
        /// Builds the rows exactly as CaricaRigheMessaggi_1 does, case for case and column for
        /// column. Keep the two methods in step so both produce the same grid for the same tipo.
        /// </summary>
        private void CaricaRigheMessaggi_2(byte tipo)
            {
            // t is a byte here too, so each category count must stay at or below 255 or the loop
            // never ends. The index t + ordinale is computed as an int.
            byte t;
            // Set on every iteration before use, as in CaricaRigheMessaggi_1, so no icon carries
            // over between rows.
            Image immagine;
            // Cleared before the switch, so an unmatched tipo leaves an empty grid rather than the
            // previous category's rows.
            ultraDataSource1.Rows.Clear();
            // Computed from tipo before the switch, so it is evaluated even for a tipo that
            // matches no case. Case 28 replaces it with the tipo 37 offset partway through.
            int ordinale = DeterminaOrdinaleMsg(tipo);
            // The same tipo values, counts and offsets as in CaricaRigheMessaggi_1. A change to
            // one case needs the matching change in the other method.
            switch(tipo)
                {
                // Matches case 25 of CaricaRigheMessaggi_1: MESS_LIBERI messages from the tipo 25
                // offset.
                case 25: // MESS_LIBERI
                    // With ordinale 0 and MESS_LIBERI 3, messaggi[0] to [2] become rows numbered 1
                    // to 3.
                    for (t = 0; t < general.MESS_LIBERI; t++)
                        {
                        // Icon rule as in CaricaRigheMessaggi_1: a nonzero coding shows image 0
                        // and zero shows no icon.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica!=0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Same ten values in the same order as in CaricaRigheMessaggi_1. A new or
                        // moved column in the data source needs this array changed in every case
                        // of both methods.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends MESS_LIBERI. C# needs the break because a non-empty case section cannot
                    // fall through.
                    break;
                // MESS_MODIINS messages from the tipo 26 offset, as in the first method.
                case 26: // MESS_MODIINS
                    // Adds exactly MESS_MODIINS rows to the grid, which was just emptied.
                    for (t = 0; t < general.MESS_MODIINS; t++)
                        {
                        // The icon is image 0 when the coding is nonzero, and null otherwise.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The boolean in the second position starts false here too, so a reload
                        // sets every row's flag back to false.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_MODIINS listing.
                    break;
                // MESS_MACRO messages from the tipo 27 offset.
                case 27: // MESS_MACRO
                    // The last element read is messaggi[ordinale + MESS_MACRO - 1].
                    for (t = 0; t < general.MESS_MACRO; t++)
                        {
                        // Same icon test on the coding of the element being listed.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The ten values go in the same order as in the first method's matching
                        // case.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_MACRO listing.
                    break;
                // Loads MESS_BASE and then MESS_BASE2 into one list, for MESS_BASE + MESS_BASE2
                // rows in all.
                case 28: // MESS BASE & MESS_BASE2
                    // First block: MESS_BASE messages from the tipo 28 offset, added before any
                    // MESS_BASE2 row.
                    for (t = 0; t < general.MESS_BASE; t++)
                        {
                        // The icon test runs the same way in both blocks of this case.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Row numbers in this block run from ordinale + 1 through ordinale +
                        // MESS_BASE.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // As in CaricaRigheMessaggi_1, the offset must switch to the tipo 37 block
                    // here, or the second loop would read the MESS_BASE messages again from their
                    // start. The rows are appended, so both blocks end up in one list.
                    ordinale = DeterminaOrdinaleMsg(37);
                    // Second block: MESS_BASE2 messages read from the tipo 37 offset. With that
                    // offset at 80 and a count of 2, rows 81 and 82 are appended.
                    for (t = 0; t < general.MESS_BASE2; t++)
                        {
                        // The coding is read from the tipo 37 block now, because ordinale was
                        // reassigned just above.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // These rows are appended after the MESS_BASE rows, not in place of them,
                        // because nothing clears the grid between the loops.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends case 28. The grid holds MESS_BASE + MESS_BASE2 rows, the same as the
                    // first method produces.
                    break;
                // MESS_CASELLAVOCALE messages from the tipo 29 offset.
                case 29:    // MESS_CASELLAVOCALE
                    // Loops MESS_CASELLAVOCALE times, one row per message.
                    for (t = 0; t < general.MESS_CASELLAVOCALE; t++)
                        {
                        // A message with coding zero shows no icon.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Quality and duration come from CodificaQualita and DurataMessaggio. The
                        // remaining fields come straight from the element.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_CASELLAVOCALE listing.
                    break;
                // MESS_ZONE messages from the tipo 30 offset.
                case 30:    // MESS_ZONE:
                    // With ordinale 120 and MESS_ZONE 4, messaggi[120] to [123] show as rows 121
                    // to 124.
                    for (t = 0; t < general.MESS_ZONE; t++)
                        {
                        // The icon is set per row from that row's coding.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The shown number appears in both the first and third positions.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_ZONE listing.
                    break;
                // MESS_PARTIZIONI messages from the tipo 31 offset.
                case 31:    // MESS_PARTIZIONI
                    // Adds MESS_PARTIZIONI rows in array order.
                    for (t = 0; t < general.MESS_PARTIZIONI; t++)
                        {
                        // The same nonzero test as in every other case.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The index passed to DurataMessaggio is zero-based, one less than the
                        // number shown in the row.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_PARTIZIONI listing.
                    break;
                // MESS_CODICI messages from the tipo 32 offset.
                case 32:    // MESS_CODICI
                    // The loop stops when t equals MESS_CODICI, so the index t + ordinale never
                    // reaches ordinale + MESS_CODICI.
                    for (t = 0; t < general.MESS_CODICI; t++)
                        {
                        // A zero coding gets no image, and any other coding gets image 0.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The same positional layout as the first method's case 32.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_CODICI listing.
                    break;
                // MESS_CHIAVI messages from the tipo 33 offset.
                case 33:    // MESS_CHIAVI
                    // One row per MESS_CHIAVI entry, starting at messaggi[ordinale].
                    for (t = 0; t < general.MESS_CHIAVI; t++)
                        {
                        // The icon follows the coding of the same element.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // Every value in the row comes from the same element, so the row describes
                        // exactly one message.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_CHIAVI listing.
                    break;
                // MESS_TASTIERE messages from the tipo 34 offset.
                case 34:    // MESS_TASTIERE:
                    // Reads MESS_TASTIERE entries, so the range that must exist in messaggi runs
                    // from ordinale to ordinale + MESS_TASTIERE - 1.
                    for (t = 0; t < general.MESS_TASTIERE; t++)
                        {
                        // The same icon rule again.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The ten values go in the shared column order.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_TASTIERE listing.
                    break;
                // MESS_PROXI messages from the tipo 35 offset.
                case 35:    // MESS_PROXI
                    // Adds MESS_PROXI rows, numbered from ordinale + 1.
                    for (t = 0; t < general.MESS_PROXI; t++)
                        {
                        // A nonzero coding means image 0.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // This case matches case 35 of the first method value for value.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_PROXI listing.
                    break;
                // MESS_SUPERTASTI messages from the tipo 36 offset.
                case 36:    // MESS_SUPERTASTI
                    // With ordinale 500 and MESS_SUPERTASTI 2, rows 501 and 502 come from
                    // messaggi[500] and [501].
                    for (t = 0; t < general.MESS_SUPERTASTI; t++)
                        {
                        // The icon is chosen per message from its coding.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The same row layout as every other case.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_SUPERTASTI listing.
                    break;
                // MESS_BASE2 alone, the same messages that form the second block of case 28.
                case 37: // MESS_BASE2
                    // The count and offset are the same as in case 28's second loop, so the rows
                    // match that block one for one.
                    for (t = 0; t < general.MESS_BASE2; t++)
                        {
                        // Same icon test as in case 28's second block.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The numbers follow the tipo 37 offset, as they do when these messages
                        // appear under case 28.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_BASE2 listing.
                    break;
                // The count is general.MESS_UTENTE from the tipo 38 offset, as in
                // CaricaRigheMessaggi_1.
                case 38:
                    // Walks MESS_UTENTE entries. The last index read is ordinale + MESS_UTENTE -
                    // 1.
                    for (t = 0; t < general.MESS_UTENTE; t++)
                        {
                        // The icon comes from this entry's coding.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The ten values in the shared order.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_UTENTE listing.
                    break;
                // The count is general.MESS_EVENTO from the tipo 39 offset.
                case 39:
                    // With ordinale 600 and MESS_EVENTO 3, rows 601 to 603 come from messaggi[600]
                    // to [602].
                    for (t = 0; t < general.MESS_EVENTO; t++)
                        {
                        // A zero coding gives no icon.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The same layout as case 39 of the first method.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the MESS_EVENTO listing.
                    break;
                // The count is general.MESS_LIBERI2 from the tipo 40 offset.
                case 40:
                    // Reads MESS_LIBERI2 entries from the tipo 40 offset, separate from the block
                    // listed by case 25.
                    for (t = 0; t < general.MESS_LIBERI2; t++)
                        {
                        // The icon rule is the same as in every case above.
                        if (_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica != 0)
                            immagine = imageList1.Images[0];
                        else
                            immagine = null;

                        // The row values go in the same column order as the first method's case
                        // 40.
                        ultraDataSource1.Rows.Add(new object[] {
                                t + ordinale + 1,
                                false,
                                t + ordinale + 1,
                                _ram.MessaggiVocali.messaggi[t + ordinale].Descrizione,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica,
                                CodificaQualita(_ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                DurataMessaggio(t + ordinale, _ram.MessaggiVocali.messaggi[t + ordinale].TipoCodifica),
                                _ram.MessaggiVocali.messaggi[t + ordinale].Note,
                                _ram.MessaggiVocali.messaggi[t + ordinale].TTS,
                                immagine
                            });
                        }
                    // Ends the last case. Only the rows for the requested tipo remain in the grid.
                    break;
                }
            }
        }
    }
